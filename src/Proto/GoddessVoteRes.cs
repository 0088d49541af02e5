/*
 * Converts a GoddessVoteRes, with three varint uint fields for goddess id, ticket count and added
 * score, to and from protocol buffer wire bytes. Creating overloads build a new instance and call
 * a filling overload. The stream reader stops at end of stream, while the length-delimited and
 * explicit-length readers stop at a computed absolute position and throw if they end anywhere
 * else. Serialize writes fields 1 to 3 in order under key bytes 8, 16 and 24, zeros included.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
  /// <summary>
  /// The three properties are fields 1, 2 and 3; the score field uses the same key byte, 24, as the
  /// score field of GoddessVotePanelRes.
  /// </summary>
  [global::System.Serializable]
  public class GoddessVoteRes
  {
    public GoddessVoteRes() {}

    /// <summary>
    /// 女神Id
    /// </summary>
    public uint GoddessId { get; set; }

    /// <summary>
    /// 投票票数
    /// </summary>
    public uint TicketNum { get; set; }

    /// <summary>
    /// 增加的积分
    /// </summary>
    public uint MyScore { get; set; }

    #region Deserialize

    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must contain only this message.
    /// </summary>
    public static GoddessVoteRes Deserialize(Stream stream)
    {
      GoddessVoteRes instance = new GoddessVoteRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static GoddessVoteRes DeserializeLengthDelimited(Stream stream)
    {
      GoddessVoteRes instance = new GoddessVoteRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GoddessVoteRes DeserializeLength(Stream stream, int length)
    {
      GoddessVoteRes instance = new GoddessVoteRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GoddessVoteRes Deserialize(byte[] buffer)
    {
      GoddessVoteRes instance = new GoddessVoteRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reuses the given instance, so a field absent from the buffer keeps whatever value it already
    /// had.
    /// </summary>
    public static GoddessVoteRes Deserialize(byte[] buffer, GoddessVoteRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GoddessVoteRes Deserialize(Stream stream, GoddessVoteRes instance)
    {
      while (true)
      {
        // Known keys 8, 16 and 24 are single bytes for fields 1 to 3 with varint wire type; any
        // other byte goes to ReadKey and SkipKey so unknown fields are passed over.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
    		
        switch (keyByte)
        {
          case 8:
            instance.GoddessId = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.TicketNum = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.MyScore = ProtocolParser.ReadUInt32(stream);
            continue;
    		}
    		
    		
    		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
    		// A key with field number 0 is invalid in protocol buffers and stops decoding with an
    		// exception.
    		if (key.Field == 0)
    			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    		
    		ProtocolParser.SkipKey(stream, key);
    	}
        
    	return instance;
    }
        
    public static GoddessVoteRes DeserializeLengthDelimited(Stream stream, GoddessVoteRes instance)
    {
    	// The prefix counts the bytes that follow it, so adding Position gives the absolute offset
    	// where this message ends.
    	long length = (long)ProtocolParser.ReadUInt32(stream);
    	length += stream.Position;
    	while (stream.Position < length)
    	{
    		int keyByte = stream.ReadByte();
    		// Within a declared length, end of stream means truncated data and throws.
    		if(keyByte == -1)
    			throw new System.IO.EndOfStreamException();
    		
            switch (keyByte)
            {
                case 8:
                    instance.GoddessId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    instance.TicketNum = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.MyScore = ProtocolParser.ReadUInt32(stream);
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
    
  
    /// <summary>
    /// Same as the prefixed reader, but the length is passed in; a length of 0 reads nothing and
    /// returns the instance unchanged.
    /// </summary>
    public static GoddessVoteRes DeserializeLength(Stream stream, int length, GoddessVoteRes instance)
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
                    instance.GoddessId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    instance.TicketNum = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.MyScore = ProtocolParser.ReadUInt32(stream);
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
    /// Each field is a key byte and a varint; TicketNum 1 and MyScore 150 encode as 10 01 18 96 01,
    /// because 150 needs two varint bytes.
    /// </summary>
    public static void Serialize(Stream stream, GoddessVoteRes instance)
    {
      MemoryStream ms = ProtocolParser.Stack.Pop();

      stream.WriteByte(8);
    
    		ProtocolParser.WriteUInt32(stream, instance.GoddessId);

      stream.WriteByte(16);
    
    		ProtocolParser.WriteUInt32(stream, instance.TicketNum);

      stream.WriteByte(24);
    
    		ProtocolParser.WriteUInt32(stream, instance.MyScore);
      ProtocolParser.Stack.Push(ms);
    }


    public static byte[] SerializeToBytes(GoddessVoteRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Length-prefixed framing lets several messages share one stream and be read back with
    /// DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GoddessVoteRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
  }
  
}
