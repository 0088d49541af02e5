/*
 * Carries a list of OpenChallengeData entries, a separate OpenChallengeData as field 2, and two
 * flags, all in protocol buffer form. Each reader first makes sure Members is a list, then loops
 * over keys: field 1 entries are appended, field 2 is created or merged, fields 3 and 4 set the
 * flags, and other keys are skipped. Nested entries are read through
 * OpenChallengeData.DeserializeLengthDelimited, so every reader depends on stream.Position.
 * Serialize writes the members, then Self, then both flags, reusing one pooled stream to
 * length-prefix each nested entry.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
  /// <summary>
  /// After any deserialize call, Members is not null. On a fresh instance, Self stays null only
  /// when field 2 is absent.
  /// </summary>
  [global::System.Serializable]
  public class OpenChallengeInfoRes
  {
    public OpenChallengeInfoRes() {}
    
    public static OpenChallengeInfoRes Deserialize(System.IO.Stream stream)
    {
      OpenChallengeInfoRes instance = new OpenChallengeInfoRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static OpenChallengeInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      OpenChallengeInfoRes instance = new OpenChallengeInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static OpenChallengeInfoRes DeserializeLength(System.IO.Stream stream, int length)
    {
      OpenChallengeInfoRes instance = new OpenChallengeInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static OpenChallengeInfoRes Deserialize(byte[] buffer)
    {
      OpenChallengeInfoRes instance = new OpenChallengeInfoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merging into an existing instance appends the decoded entries to the Members list it already
    /// holds. Calling this twice with the same bytes therefore doubles the list.
    /// </summary>
    public static OpenChallengeInfoRes Deserialize(byte[] buffer, OpenChallengeInfoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static OpenChallengeInfoRes Deserialize(System.IO.Stream stream, OpenChallengeInfoRes instance)
    {
      // The list is created before the loop, so input with no field 1 still yields an empty list
      // rather than null.
      if(instance.Members == null)
        instance.Members = new List<OpenChallengeData>();
      while (true)
      {
      	var b = stream.ReadByte();
        if (b == -1)
          break;
		
		switch (b)
		{
			case 10:
				 // Each occurrence of key 10 adds one entry, in order. For example, three key-10
				 // records add three items after any that are already present.
				 instance.Members.Add(OpenChallengeData.DeserializeLengthDelimited(stream));
				continue;
			case 18:
				// An existing Self is merged into in place, which also merges its Baseinfo.
				if (instance.Self == null)
					 instance.Self = OpenChallengeData.DeserializeLengthDelimited(stream);
				else
					OpenChallengeData.DeserializeLengthDelimited(stream, instance.Self);
				continue;
			case 24:
				// Key 24 is field 3 as a varint, read as a bool.
				instance.Cangetreward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
			case 32:
				instance.Hasgetreward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
		}
        // Keys outside the switch, including multi-byte ones, are parsed from the byte already
        // read and then skipped.
        var key = ProtocolParser.ReadKey((byte)b, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static OpenChallengeInfoRes DeserializeLengthDelimited(System.IO.Stream stream, OpenChallengeInfoRes instance)
    {
      if(instance.Members == null)
        instance.Members = new List<OpenChallengeData>();
      // The end position is the prefix value plus Position after the prefix.
      long len = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      len += stream.Position;
      while (true)
      {
        if (stream.Position >= len)
        {
          // The loop ends only on the exact boundary. If a nested entry's own length runs past it,
          // Position overshoots and this throws.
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
				 instance.Members.Add(OpenChallengeData.DeserializeLengthDelimited(stream));
				continue;
			case 18:
				if (instance.Self == null)
					 instance.Self = OpenChallengeData.DeserializeLengthDelimited(stream);
				else
					OpenChallengeData.DeserializeLengthDelimited(stream, instance.Self);
				continue;
			case 24:
				instance.Cangetreward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
			case 32:
				instance.Hasgetreward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
		}

        var key = ProtocolParser.ReadKey((byte)b, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static OpenChallengeInfoRes DeserializeLength(Stream stream, int length, OpenChallengeInfoRes instance)
    {
      if(instance.Members == null)
        instance.Members = new List<OpenChallengeData>();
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
				 instance.Members.Add(OpenChallengeData.DeserializeLengthDelimited(stream));
				continue;
			case 18:
				if (instance.Self == null)
					 instance.Self = OpenChallengeData.DeserializeLengthDelimited(stream);
				else
					OpenChallengeData.DeserializeLengthDelimited(stream, instance.Self);
				continue;
			case 24:
				instance.Cangetreward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
			case 32:
				instance.Hasgetreward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
		}

        var key = ProtocolParser.ReadKey((byte)b, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(System.IO.Stream stream, OpenChallengeInfoRes instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // A null Members and an empty list both write nothing for field 1, and both decode back to
      // an empty list.
      if (instance.Members != null)  {
        foreach (var i in instance.Members)
        {
          stream.WriteByte(10);
          // The stream is reset for each entry so that each length covers only that entry. Without
          // the reset, a second 5-byte entry would be written as 10 bytes that include the first.
          msField.SetLength(0);
          // While this stream is held, OpenChallengeData.Serialize takes its own pooled stream
          // from ProtocolParser.Stack for its Baseinfo.
          OpenChallengeData.Serialize(msField, i);
          var field_pos = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, field_pos);
          stream.Write(msField.GetBuffer(), 0, (int)field_pos);
        }
      }
      // Self is required, and a null value throws ArgumentNullException.
      if (instance.Self == null)
        throw new global::System.ArgumentNullException("Self", "Required by proto specification.");
      // Key 18 marks field 2 as length-delimited, matching case 18 in the readers.
      stream.WriteByte(18);
      msField.SetLength(0);
      OpenChallengeData.Serialize(msField, instance.Self);
      var field_pos1 = (uint)msField.Length;
      ProtocolParser.WriteUInt32(stream, field_pos1);
      stream.Write(msField.GetBuffer(), 0, (int)field_pos1);
      // Both flags are always written, so every encoded message states them explicitly, even when
      // they are false.
      stream.WriteByte(24);
      
      ProtocolParser.WriteBool(stream, instance.Cangetreward);
      stream.WriteByte(32);
      
      ProtocolParser.WriteBool(stream, instance.Hasgetreward);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(OpenChallengeInfoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, OpenChallengeInfoRes instance)
    {
      // The whole body is encoded first so that the prefix can carry its exact length.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
	/// <summary>
	/// Field 1, repeated. It is null on an instance that was built by hand and never given a list.
	/// </summary>
	public List<OpenChallengeData> Members { get; set; }
    
	public OpenChallengeData Self { get; set; }
    
	public bool Cangetreward { get; set; }
    
	public bool Hasgetreward { get; set; }
  }
}
