/*
 * Encodes and decodes a message of three varint fields in protocol buffer wire format: a uint at
 * field 1 and two ulongs at fields 2 and 3. Each Deserialize entry point either builds an instance
 * or takes one, then runs one of three read loops. One loop reads to end of stream, one stops at a
 * varint length prefix, and one stops at a byte count the caller gives. Serialize writes all three
 * fields in field order, and SerializeToBytes and SerializeLengthDelimited build on it.
 * ActivityReward uses these methods for its repeated entries.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
	public class ActivityProgress
	{		
	  public ActivityProgress() {}

		/// <summary>
		/// Serialize always writes this field, even when it is 0, while decoding never checks that
		/// it arrived; a missing field keeps its prior value.
		/// </summary>
		public uint Kind { get; set; } //D = 1 Required
		public ulong Para1 { get; set; } //D = 2 Required
		public ulong Para2 { get; set; } //D = 3 Required

		public static ActivityProgress Deserialize(System.IO.Stream stream)
		{
			var instance = new ActivityProgress();
			Deserialize(stream, instance);
			return instance;
		}
		
    public static ActivityProgress DeserializeLengthDelimited(System.IO.Stream stream)
    {
      ActivityProgress instance = new ActivityProgress();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ActivityProgress DeserializeLength(System.IO.Stream stream, int length)
    {
      ActivityProgress instance = new ActivityProgress();
      DeserializeLength(stream, length, instance);
      return instance;
    }

		public static ActivityProgress Deserialize(byte[] buffer)
		{
			var instance = new ActivityProgress();
      using (var ms = new System.IO.MemoryStream(buffer))
  			Deserialize(ms, instance);
			return instance;
		}
				
		/// <summary>
		/// Fills the given instance instead of a new one, so fields found in the buffer overwrite
		/// its values and fields not found keep theirs.
		/// </summary>
		public static ActivityProgress Deserialize(byte[] buffer, ActivityProgress instance)
		{
		  using (var ms = new System.IO.MemoryStream(buffer))
			  Deserialize(ms, instance);
			return instance;
		}

    /// <summary>
    /// Reads until ReadByte reports end of stream, so the message must fill the rest of the stream;
    /// a repeated key overwrites the earlier value.
    /// </summary>
    public static ActivityProgress Deserialize(System.IO.Stream stream, ActivityProgress instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				// Each case matches a whole one-byte key, which is the field number shifted left
				// three bits plus the wire type: 8 is field 1 varint, 16 is field 2 varint and 24
				// is field 3 varint.
				switch (keyByte)
				{
					default:
            // Any other byte, including the first byte of a longer key, goes to ReadKey along with
            // the stream so the rest of the key can be read, and SkipKey then discards that
            // field's value; field number 0 is never valid.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				    if (key.Field == 0)
					    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
            ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.Kind = ProtocolParser.ReadUInt32(stream);
					continue;
					case 16:
					instance.Para1 = ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.Para2 = ProtocolParser.ReadUInt64(stream);
					continue;
				}
	        }
				
			
			return instance;
		}
	
    public static ActivityProgress DeserializeLengthDelimited(System.IO.Stream stream, ActivityProgress instance)
    {
      // The prefix is a varint byte count, and adding the position after it gives the absolute end
      // offset, so the stream must support Position. Example: a prefix of 6 that ends at position
      // 11 gives an end of 17.
      long length = (long)ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // Inside the declared length, end of stream means the input is truncated, whereas the
        // open-ended Deserialize treats it as the normal end.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
					
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
            ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Para1 = ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Para2 = ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
				
      // A field whose value runs past the declared end leaves Position beyond it, and this check
      // rejects that.
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static ActivityProgress DeserializeLength(System.IO.Stream stream, int length, ActivityProgress instance)
    {
      // Same loop as the length-delimited form, except that the caller supplies the byte count and
      // no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
					
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
            ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Para1 = ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Para2 = ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
				
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
		
		public static void Serialize(System.IO.Stream stream, ActivityProgress instance)
		{
			// msField is taken from the shared stack and pushed back at the end; this message has
			// no nested fields, so nothing is written to it here.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			//Kind
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			//Para1
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.Para1);
			//Para2
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, instance.Para2);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ActivityProgress instance)
		{
		  using (var ms = new System.IO.MemoryStream())
		  {
			  Serialize(ms, instance);
			  return ms.ToArray();
      }
		}
		
    public static void SerializeLengthDelimited(System.IO.Stream stream, ActivityProgress instance)
    {
      // Serializing into an array first gives the byte count the prefix needs. With Kind 1, Para1
      // 2 and Para2 3 the body is 08 01 10 02 18 03, so the prefix written is 6.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

}
