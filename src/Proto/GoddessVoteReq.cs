/*
 * Converts a GoddessVoteReq, a two-field message holding a goddess id and a ticket count, to and
 * from protocol buffer wire bytes. The one-argument Deserialize overloads create an instance and
 * delegate to one of three loops. One loop reads to end of stream, one is bounded by a varint
 * length prefix, and one is bounded by a caller-given length. Serialize always writes both fields
 * as varints under key bytes 8 and 16.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
  /// <summary>
  /// Both properties are uint, so a default instance serializes as 08 00 10 00.
  /// </summary>
  [global::System.Serializable]
  public class GoddessVoteReq
  {
    public GoddessVoteReq() {}

    /// <summary>
    /// 女神Id
    /// </summary>
    public uint GoddessId { get; set; }

    /// <summary>
    /// 门票数
    /// </summary>
    public uint TicketNum { get; set; }

    #region Deserialize

    /// <summary>
    /// Consumes the stream to its end, so nothing else may follow the message in it.
    /// </summary>
    public static GoddessVoteReq Deserialize(Stream stream)
    {
      GoddessVoteReq instance = new GoddessVoteReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static GoddessVoteReq DeserializeLengthDelimited(Stream stream)
    {
      GoddessVoteReq instance = new GoddessVoteReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GoddessVoteReq DeserializeLength(Stream stream, int length)
    {
      GoddessVoteReq instance = new GoddessVoteReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GoddessVoteReq Deserialize(byte[] buffer)
    {
      GoddessVoteReq instance = new GoddessVoteReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into the given instance, so fields missing from the buffer keep their earlier
    /// values.
    /// </summary>
    public static GoddessVoteReq Deserialize(byte[] buffer, GoddessVoteReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GoddessVoteReq Deserialize(Stream stream, GoddessVoteReq instance)
    {
      while (true)
      {
        // Keys 8 and 16 are fields 1 and 2 with wire type 0; they fit in one byte and are matched
        // directly, and other keys are parsed and skipped.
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
    		}
    		
    		
    		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
    		if (key.Field == 0)
    			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    		
    		ProtocolParser.SkipKey(stream, key);
    	}
        
    	return instance;
    }
        
    public static GoddessVoteReq DeserializeLengthDelimited(Stream stream, GoddessVoteReq instance)
    {
    	// The absolute end is the prefix value plus the position after the prefix; for example, a
    	// prefix of 4 read ending at position 20 stops the loop at 24.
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
                    instance.GoddessId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    instance.TicketNum = ProtocolParser.ReadUInt32(stream);
                    continue;
              }
    		
    		
    		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
    		if (key.Field == 0)
    			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    		
    		ProtocolParser.SkipKey(stream, key);
    	}
 
    	// Fails if a skipped field ran past the declared end instead of stopping exactly on it.
    	if(stream.Position != length)
    		throw new ProtocolBufferException("Read past max limit");
    	return instance;
    }
    
  
    /// <summary>
    /// Same bounded loop as above, but the caller supplies the byte count instead of a prefix in
    /// the stream.
    /// </summary>
    public static GoddessVoteReq DeserializeLength(Stream stream, int length, GoddessVoteReq instance)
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
    /// Writes field 1 then field 2, each as a key byte followed by a varint; a GoddessId of 5 and a
    /// TicketNum of 2 give 08 05 10 02.
    /// </summary>
    public static void Serialize(Stream stream, GoddessVoteReq instance)
    {
      MemoryStream ms = ProtocolParser.Stack.Pop();

      stream.WriteByte(8);
    
    		ProtocolParser.WriteUInt32(stream, instance.GoddessId);

      stream.WriteByte(16);
    
    		ProtocolParser.WriteUInt32(stream, instance.TicketNum);
      ProtocolParser.Stack.Push(ms);
    }


    public static byte[] SerializeToBytes(GoddessVoteReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is fully built by SerializeToBytes first, because its varint length prefix must be
    /// written before it.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GoddessVoteReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
  }
  
}
