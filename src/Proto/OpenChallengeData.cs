/*
 * Converts one challenge entry to and from protocol buffer bytes. The entry holds a nested
 * PlayerBaseInfo message as field 1, two unsigned integers as fields 2 and 3, and a flag as field
 * 4. The three stream readers share one field switch and differ only in where they stop: at the
 * end of the stream, at a varint length prefix read from the stream, or after a byte count the
 * caller gives. Keys the switch does not know are decoded in full and skipped. Serialize borrows a
 * scratch stream from ProtocolParser.Stack to measure the nested message before writing it, then
 * hands the stream back.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
  [global::System.Serializable]
  public class OpenChallengeData
  {
    public OpenChallengeData() {}
    
    public static OpenChallengeData Deserialize(System.IO.Stream stream)
    {
      OpenChallengeData instance = new OpenChallengeData();
      Deserialize(stream, instance);
      return instance;
    }

    public static OpenChallengeData DeserializeLengthDelimited(System.IO.Stream stream)
    {
      OpenChallengeData instance = new OpenChallengeData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static OpenChallengeData DeserializeLength(System.IO.Stream stream, int length)
    {
      OpenChallengeData instance = new OpenChallengeData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static OpenChallengeData Deserialize(byte[] buffer)
    {
      OpenChallengeData instance = new OpenChallengeData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance. Scalars found in the buffer overwrite the old values, and
    /// a Baseinfo that is already present is updated in place rather than replaced.
    /// </summary>
    public static OpenChallengeData Deserialize(byte[] buffer, OpenChallengeData instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads keys until ReadByte returns -1, so it consumes the whole stream. When more data
    /// follows this message in the same stream, use one of the length-bounded readers instead.
    /// </summary>
    public static OpenChallengeData Deserialize(System.IO.Stream stream, OpenChallengeData instance)
    {
      while (true)
      {
      	var b = stream.ReadByte();
        if (b == -1)
          break;
		
		// Each case matches a one-byte key, (field << 3) | wire type. 10 is field 1 with the
		// length-delimited wire type, and 16, 24 and 32 are fields 2 to 4 as varints.
		switch (b)
		{
			case 10:
				// If Baseinfo already exists, the nested message is merged into it, so a repeated
				// field 1 combines with the earlier one instead of replacing it.
				if (instance.Baseinfo == null)
					 instance.Baseinfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
				else
					PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
				continue;
			case 16:
				instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			case 24:
				instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				continue;
			case 32:
				instance.Ischaoji = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
		}
        // Reached only for keys outside the switch, including multi-byte keys. ReadKey continues
        // from the byte already consumed.
        var key = ProtocolParser.ReadKey((byte)b, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          // SkipKey moves past the value according to its wire type, which keeps the reader
          // aligned on the next key.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static OpenChallengeData DeserializeLengthDelimited(System.IO.Stream stream, OpenChallengeData instance)
    {
      // The prefix counts bytes from the position just after itself. For example, a one-byte
      // prefix of 12 read at Position 5 leaves Position at 6, so the message ends at 18.
      long len = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      len += stream.Position;
      while (true)
      {
        if (stream.Position >= len)
        {
          // Landing exactly on the end is the only normal exit. Overshooting means a value ran
          // past the declared length, and that throws.
          if (stream.Position == len)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
		switch (b)
		{
			case 10:
				if (instance.Baseinfo == null)
					 instance.Baseinfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
				else
					PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
				continue;
			case 16:
				instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			case 24:
				instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				continue;
			case 32:
				instance.Ischaoji = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
		}

        var key = ProtocolParser.ReadKey((byte)b, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static OpenChallengeData DeserializeLength(Stream stream, int length, OpenChallengeData instance)
    {
      long len = stream.Position + length;
      while (true)
      {
        if (stream.Position >= len)
        {
          if (stream.Position == len)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
		switch (b)
		{
			case 10:
				if (instance.Baseinfo == null)
					 instance.Baseinfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
				else
					PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
				continue;
			case 16:
				instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			case 24:
				instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				continue;
			case 32:
				instance.Ischaoji = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
		}

        var key = ProtocolParser.ReadKey((byte)b, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(System.IO.Stream stream, OpenChallengeData instance)
    {
      // The borrowed stream holds the nested message so that its byte length can be written before
      // its body.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // Baseinfo is required, and a null value throws before any byte reaches stream.
      if (instance.Baseinfo == null)
        throw new global::System.ArgumentNullException("Baseinfo", "Required by proto specification.");
      stream.WriteByte(10);
      // The stream is reused, so its old contents are cleared first.
      msField.SetLength(0);
      PlayerBaseInfo.Serialize(msField, instance.Baseinfo);
      // Length gives the payload size. GetBuffer can return a longer backing array, so only
      // field_pos bytes are copied from it.
      var field_pos = (uint)msField.Length;
      ProtocolParser.WriteUInt32(stream, field_pos);
      stream.Write(msField.GetBuffer(), 0, (int)field_pos);
      stream.WriteByte(16);
      
      // Scalars are always written, even when they are zero or false. For example, Rank 300
      // becomes key 24 followed by the varint bytes 0xAC 0x02.
      ProtocolParser.WriteUInt64(stream, instance.Ability);
      stream.WriteByte(24);
      
      ProtocolParser.WriteUInt32(stream, instance.Rank);
      stream.WriteByte(32);
      
      ProtocolParser.WriteBool(stream, instance.Ischaoji);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(OpenChallengeData instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, OpenChallengeData instance)
    {
      // The whole message is encoded first so that its length is known for the prefix.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
	public PlayerBaseInfo Baseinfo { get; set; }
    
	public ulong Ability { get; set; }
    
	public uint Rank { get; set; }
    
	public bool Ischaoji { get; set; }
  }
}
