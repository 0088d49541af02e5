/*
 * Converts GoddessVotePanelRes and its nested GoddessTicket between objects and protocol buffer
 * wire bytes. The single-argument Deserialize overloads create an instance and pass it to one of
 * three read loops. One loop reads to end of stream, one reads a varint length prefix, and one
 * takes a byte count from the caller. Each loop matches one-byte keys to fields, reads nested
 * tickets and drop models through their own DeserializeLengthDelimited, and skips unknown keys.
 * Serialize writes fields in field-number order and encodes nested messages into a MemoryStream
 * borrowed from ProtocolParser.Stack so it can prefix each with its byte count.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
  /// <summary>
  /// The six properties map to protocol buffer fields 1 to 6 in declaration order: two repeated
  /// nested messages around four varint uint scalars.
  /// </summary>
  [global::System.Serializable]
  public class GoddessVotePanelRes
  {
    public GoddessVotePanelRes() {}

    /// <summary>
    /// 女神列表
    /// </summary>
    public List<GoddessVotePanelRes.GoddessTicket> Tickets { get; set; }

    /// <summary>
    /// 我的门票数
    /// </summary>
    public uint MyTickets { get; set; }

    /// <summary>
    /// 我的积分
    /// </summary>
    public uint MyScore { get; set; }

    /// <summary>
    /// 投票开始后端时间戳
    /// </summary>
    public uint VoteStartStamp { get; set; }

    /// <summary>
    /// 投票结束后端时间戳
    /// </summary>
    public uint VoteEndStamp { get; set; }

    /// <summary>
    /// 前三名女神对应的掉落
    /// </summary>
    public List<StaticGoddesDropModel> DropInfo { get; set; }

    #region Deserialize

    /// <summary>
    /// Reads until the stream ends, so the stream must hold exactly this message; use
    /// DeserializeLengthDelimited when more data follows it.
    /// </summary>
    public static GoddessVotePanelRes Deserialize(Stream stream)
    {
    	GoddessVotePanelRes instance = new GoddessVotePanelRes();
    	Deserialize(stream, instance);
    	return instance;
    }

    public static GoddessVotePanelRes DeserializeLengthDelimited(Stream stream)
    {
    	GoddessVotePanelRes instance = new GoddessVotePanelRes();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }

    public static GoddessVotePanelRes DeserializeLength(Stream stream, int length)
    {
    	GoddessVotePanelRes instance = new GoddessVotePanelRes();
    	DeserializeLength(stream, length, instance);
    	return instance;
    }

    /// <summary>
    /// The whole array is treated as one message, and the MemoryStream wrapping it is disposed once
    /// reading finishes.
    /// </summary>
    public static GoddessVotePanelRes Deserialize(byte[] buffer)
    {
    	GoddessVotePanelRes instance = new GoddessVotePanelRes();
    	using (var ms = new MemoryStream(buffer))
    		Deserialize(ms, instance);
    	return instance;
    }

    /// <summary>
    /// Fills a caller-supplied instance, so entries already in its lists are kept and new ones
    /// appended, while scalar fields present in the buffer overwrite old values.
    /// </summary>
    public static GoddessVotePanelRes Deserialize(byte[] buffer, GoddessVotePanelRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GoddessVotePanelRes Deserialize(Stream stream, GoddessVotePanelRes instance)
    {
    	// Lists are created only when null, so decoding into an existing instance merges repeated
    	// entries instead of discarding them; the Add calls below need a non-null list.
    	if(instance.Tickets == null)
    		instance.Tickets = new List<GoddessVotePanelRes.GoddessTicket>();
      
    	if(instance.DropInfo == null)
    		instance.DropInfo = new List<StaticGoddesDropModel>();

    	while (true)
    	{
    		// Every key of this message fits in one byte, because field numbers 1 to 6 shifted
    		// left by three plus a wire type stay below 128. That lets the raw byte be matched
    		// directly before falling back to the general key reader.
    		int keyByte = stream.ReadByte();
    		// Here end of stream is the normal end of an undelimited message, not an error.
    		if (keyByte == -1)
    			break;
    		
            switch (keyByte)
            {
                // 10 is (1 << 3) | 2: field 1 with wire type 2, one length-prefixed GoddessTicket
                // per repeated entry.
                case 10:
                    instance.Tickets.Add(GoddessVotePanelRes.GoddessTicket.DeserializeLengthDelimited(stream));
                    continue;
                // 16, 24, 32 and 40 are fields 2 to 5 with wire type 0, each a varint uint; if a
                // field occurs twice, the later value wins.
                case 16:
                    instance.MyTickets = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.MyScore = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 32:
                    instance.VoteStartStamp = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 40:
                    instance.VoteEndStamp = ProtocolParser.ReadUInt32(stream);
                    continue;
                // 50 is (6 << 3) | 2, a length-prefixed StaticGoddesDropModel appended to
                // DropInfo.
                case 50:
                    instance.DropInfo.Add(StaticGoddesDropModel.DeserializeLengthDelimited(stream));
                    continue;
              }
    		
    		
    		// Any other byte begins a key that may span several bytes; ReadKey completes it so
    		// SkipKey can step over the unknown field according to its wire type.
    		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
    		// Field number 0 is never valid in protocol buffers, so reaching it means the reader
    		// is out of step with the data.
    		if (key.Field == 0)
    			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    		
    		ProtocolParser.SkipKey(stream, key);
    	}
        
    	return instance;
    }
        
    public static GoddessVotePanelRes DeserializeLengthDelimited(Stream stream, GoddessVotePanelRes instance)
    {
    	if(instance.Tickets == null)
    		instance.Tickets = new List<GoddessVotePanelRes.GoddessTicket>();
      
    	if(instance.DropInfo == null)
    		instance.DropInfo = new List<StaticGoddesDropModel>();

    	// The varint prefix counts the bytes after itself, and adding the current position turns
    	// it into an absolute end: a prefix of 7 read ending at position 100 gives an end of 107.
    	// The stream must support Position.
    	long length = (long)ProtocolParser.ReadUInt32(stream);
    	length += stream.Position;
    	while (stream.Position < length)
    	{
    		int keyByte = stream.ReadByte();
    		// Inside a declared length, running out of bytes is an error rather than a normal end.
    		if(keyByte == -1)
    			throw new System.IO.EndOfStreamException();
    		
            switch (keyByte)
            {
                case 10:
                    instance.Tickets.Add(GoddessVotePanelRes.GoddessTicket.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.MyTickets = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.MyScore = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 32:
                    instance.VoteStartStamp = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 40:
                    instance.VoteEndStamp = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 50:
                    instance.DropInfo.Add(StaticGoddesDropModel.DeserializeLengthDelimited(stream));
                    continue;
              }
    		
    		
    		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
    		if (key.Field == 0)
    			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    		
    		ProtocolParser.SkipKey(stream, key);
    	}
 
    	// A nested read or skip that ran beyond the declared end leaves Position past it, and that
    	// case is rejected here.
    	if(stream.Position != length)
    		throw new ProtocolBufferException("Read past max limit");
    	return instance;
    }
    
  
    /// <summary>
    /// Works like the length-delimited reader, except that the byte count comes from the caller
    /// instead of a prefix in the stream.
    /// </summary>
    public static GoddessVotePanelRes DeserializeLength(Stream stream, int length, GoddessVotePanelRes instance)
    {
    	if(instance.Tickets == null)
    		instance.Tickets = new List<GoddessVotePanelRes.GoddessTicket>();
      
    	if(instance.DropInfo == null)
    		instance.DropInfo = new List<StaticGoddesDropModel>();

    	long limit = stream.Position + length;
    	while (stream.Position < limit)
    	{
    		int keyByte = stream.ReadByte();
    		if(keyByte == -1)
    			throw new System.IO.EndOfStreamException();
    		
            switch (keyByte)
            {
                case 10:
                    instance.Tickets.Add(GoddessVotePanelRes.GoddessTicket.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.MyTickets = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.MyScore = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 32:
                    instance.VoteStartStamp = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 40:
                    instance.VoteEndStamp = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 50:
                    instance.DropInfo.Add(StaticGoddesDropModel.DeserializeLengthDelimited(stream));
                    continue;
              }
    		
    		
    		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
    		if (key.Field == 0)
    			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    		
    		ProtocolParser.SkipKey(stream, key);
    	}
 
    	if(stream.Position != limit)
    		throw new ProtocolBufferException("Read past max limit");
    	return instance;
    }
    
    
    #endregion //Deserialize
    
    #region Serialize
    
    /// <summary>
    /// A nested message must be preceded by its byte count, which is known only after encoding. So
    /// each one is first encoded into a MemoryStream borrowed from ProtocolParser.Stack and then
    /// copied to the output.
    /// </summary>
    public static void Serialize(Stream stream, GoddessVotePanelRes instance)
    {
      MemoryStream ms = ProtocolParser.Stack.Pop();

      if(instance.Tickets != null)
        foreach(var item in instance.Tickets)
        {
        	stream.WriteByte(10);
          // Clearing the length lets one buffer serve every list item; without it, each item's
          // bytes would follow the previous ones and the counts would grow.
          ms.SetLength(0);
          GoddessVotePanelRes.GoddessTicket.Serialize(ms, item);
          uint count = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, count);
          // GetBuffer returns the underlying array, which can be longer than the data, so only
          // count bytes are copied.
          stream.Write(ms.GetBuffer(), 0, (int)count);
        }
    
      // Scalars are written even when zero, so the output always carries fields 2 to 5.
      stream.WriteByte(16);
    
      ProtocolParser.WriteUInt32(stream, instance.MyTickets);
    
      stream.WriteByte(24);
    
      ProtocolParser.WriteUInt32(stream, instance.MyScore);
    
      stream.WriteByte(32);
    
      ProtocolParser.WriteUInt32(stream, instance.VoteStartStamp);
    
      stream.WriteByte(40);
    
      ProtocolParser.WriteUInt32(stream, instance.VoteEndStamp);
      // A null list writes nothing, and an empty one writes nothing as well; both read back as an
      // empty list.
      if(instance.DropInfo != null)
        foreach(var item in instance.DropInfo)
        {
        	stream.WriteByte(50);
          ms.SetLength(0);
          StaticGoddesDropModel.Serialize(ms, item);
          uint count = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, count);
          stream.Write(ms.GetBuffer(), 0, (int)count);
        }
    
      // Returns the borrowed stream to the shared pool for later Serialize calls.
      ProtocolParser.Stack.Push(ms);
    }


    /// <summary>
    /// Encodes into a fresh MemoryStream and returns a copy of its bytes with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(GoddessVotePanelRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a varint byte count and then the body, which is the framing
    /// DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GoddessVotePanelRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
  
    /// <summary>
    /// Nested message with two varint uint fields, Id as field 1 and Tickets as field 2, matched as
    /// key bytes 8 and 16.
    /// </summary>
    [global::System.Serializable]
    public class GoddessTicket
    {
      public GoddessTicket() {}

      public uint Id { get; set; }

      public uint Tickets { get; set; }

      #region Deserialize

      public static GoddessTicket Deserialize(Stream stream)
      {
        GoddessTicket instance = new GoddessTicket();
        Deserialize(stream, instance);
        return instance;
      }

      public static GoddessTicket DeserializeLengthDelimited(Stream stream)
      {
        GoddessTicket instance = new GoddessTicket();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static GoddessTicket DeserializeLength(Stream stream, int length)
      {
        GoddessTicket instance = new GoddessTicket();
        DeserializeLength(stream, length, instance);
        return instance;
      }

      public static GoddessTicket Deserialize(byte[] buffer)
      {
        GoddessTicket instance = new GoddessTicket();
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static GoddessTicket Deserialize(byte[] buffer, GoddessTicket instance)
      {
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static GoddessTicket Deserialize(Stream stream, GoddessTicket instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;

          switch (keyByte)
          {
            case 8:
              instance.Id = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Tickets = ProtocolParser.ReadUInt32(stream);
              continue;
          }

          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

          ProtocolParser.SkipKey(stream, key);
        }

        return instance;
      }

      /// <summary>
      /// The outer reader calls this for each key-10 entry; the prefix bounds the ticket so the
      /// loop stops before the next outer key.
      /// </summary>
      public static GoddessTicket DeserializeLengthDelimited(Stream stream, GoddessTicket instance)
      {
        long length = (long)ProtocolParser.ReadUInt32(stream);
        length += stream.Position;
        while (stream.Position < length)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            throw new System.IO.EndOfStreamException();

          switch (keyByte)
          {
            case 8:
              instance.Id = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Tickets = ProtocolParser.ReadUInt32(stream);
              continue;
          }

          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

          ProtocolParser.SkipKey(stream, key);
        }

        if(stream.Position != length)
          throw new ProtocolBufferException("Read past max limit");
        return instance;
      }

      public static GoddessTicket DeserializeLength(Stream stream, int length, GoddessTicket instance)
      {
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            throw new System.IO.EndOfStreamException();

          switch (keyByte)
          {
            case 8:
              instance.Id = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Tickets = ProtocolParser.ReadUInt32(stream);
              continue;
          }

          Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

          ProtocolParser.SkipKey(stream, key);
        }

        if(stream.Position != limit)
          throw new ProtocolBufferException("Read past max limit");
        return instance;
      }

      #endregion //Deserialize

      #region Serialize

      public static void Serialize(Stream stream, GoddessTicket instance)
      {
        MemoryStream ms = ProtocolParser.Stack.Pop();

        // Output is two key bytes plus two varints of 1 to 5 bytes each: Id 3 and Tickets 300 give
        // 08 03 10 AC 02, five bytes.
        stream.WriteByte(8);

        ProtocolParser.WriteUInt32(stream, instance.Id);

        stream.WriteByte(16);

        ProtocolParser.WriteUInt32(stream, instance.Tickets);
        ProtocolParser.Stack.Push(ms);
      }

      public static byte[] SerializeToBytes(GoddessTicket instance)
      {
        using (var ms = new MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      public static void SerializeLengthDelimited(Stream stream, GoddessTicket instance)
      {
        byte[] buffer = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      #endregion
    }
  }
  
}
