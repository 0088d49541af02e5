/*
 * Encodes and decodes a message holding a single uint at field 1, in protocol buffer wire format.
 * The Deserialize overloads create or take an instance and run one of three read loops: to end of
 * stream, to a varint length prefix, or to a byte count the caller gives. Unknown fields are
 * skipped. Serialize always writes key byte 8 followed by the varint value, and SerializeToBytes
 * and SerializeLengthDelimited wrap it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
	public class TaskFinishReq
	{		
	  public TaskFinishReq() {}

		/// <summary>
		/// Written even when 0, so an encoded message is never empty: Id 0 encodes as the two bytes
		/// 08 00.
		/// </summary>
		public uint Id { get; set; } //D = 1 Required

		public static TaskFinishReq Deserialize(System.IO.Stream stream)
		{
			var instance = new TaskFinishReq();
			Deserialize(stream, instance);
			return instance;
		}
		
    public static TaskFinishReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      TaskFinishReq instance = new TaskFinishReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TaskFinishReq DeserializeLength(System.IO.Stream stream, int length)
    {
      TaskFinishReq instance = new TaskFinishReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

		public static TaskFinishReq Deserialize(byte[] buffer)
		{
			var instance = new TaskFinishReq();
      using (var ms = new System.IO.MemoryStream(buffer))
  			Deserialize(ms, instance);
			return instance;
		}
				
		public static TaskFinishReq Deserialize(byte[] buffer, TaskFinishReq instance)
		{
		  using (var ms = new System.IO.MemoryStream(buffer))
			  Deserialize(ms, instance);
			return instance;
		}

    /// <summary>
    /// Reads to end of stream, and a later key 8 overwrites an earlier one, so the last value wins.
    /// </summary>
    public static TaskFinishReq Deserialize(System.IO.Stream stream, TaskFinishReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				    if (key.Field == 0)
					    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
            ProtocolParser.SkipKey(stream, key);
						continue;
					// 8 is field 1 (1 shifted left three bits) with wire type 0, varint.
					case 8:
					instance.Id = ProtocolParser.ReadUInt32(stream);
					continue;
				}
	        }
				
			
			return instance;
		}
	
    public static TaskFinishReq DeserializeLengthDelimited(System.IO.Stream stream, TaskFinishReq instance)
    {
      // The varint prefix is cast to long before the current position is added, which gives the
      // absolute end offset; the stream must expose Position.
      long length = (long)ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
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
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
				
      // Rejects a field whose value ended past the declared length.
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static TaskFinishReq DeserializeLength(System.IO.Stream stream, int length, TaskFinishReq instance)
    {
      // The caller supplies the byte count, so no prefix is read.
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
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
				
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
		
		public static void Serialize(System.IO.Stream stream, TaskFinishReq instance)
		{
			// Taken from the shared stack and returned untouched, because this message has no
			// nested fields.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			//Id
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(TaskFinishReq instance)
		{
		  using (var ms = new System.IO.MemoryStream())
		  {
			  Serialize(ms, instance);
			  return ms.ToArray();
      }
		}
		
    public static void SerializeLengthDelimited(System.IO.Stream stream, TaskFinishReq instance)
    {
      // Example: Id 300 serializes to 08 AC 02, which is three bytes, so the stream receives 03 08
      // AC 02.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

}
