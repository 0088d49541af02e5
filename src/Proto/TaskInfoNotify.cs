/*
 * Encodes and decodes a message that wraps one nested TaskInfo at field 1, carried
 * length-delimited in protocol buffer wire format. Its read loops match the other messages except
 * at key 10. There the stream goes to TaskInfo.DeserializeLengthDelimited, which reads the nested
 * length prefix. Serialize needs Info to be set. It encodes TaskInfo into a MemoryStream borrowed
 * from ProtocolParser.Stack so the byte count can be written before the bytes.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	//通知客户任务
  [global::System.Serializable]
	public class TaskInfoNotify
	{		
	  public TaskInfoNotify() {}

		/// <summary>
		/// Null until it is set or decoded, and Serialize throws ArgumentNullException while it is
		/// null.
		/// </summary>
		public TaskInfo Info { get; set; } //D = 1 Required

		public static TaskInfoNotify Deserialize(System.IO.Stream stream)
		{
			var instance = new TaskInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
    public static TaskInfoNotify DeserializeLengthDelimited(System.IO.Stream stream)
    {
      TaskInfoNotify instance = new TaskInfoNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TaskInfoNotify DeserializeLength(System.IO.Stream stream, int length)
    {
      TaskInfoNotify instance = new TaskInfoNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

		public static TaskInfoNotify Deserialize(byte[] buffer)
		{
			var instance = new TaskInfoNotify();
      using (var ms = new System.IO.MemoryStream(buffer))
  			Deserialize(ms, instance);
			return instance;
		}
				
		/// <summary>
		/// When Info is already set, the decoded TaskInfo is merged into that object instead of
		/// replacing it.
		/// </summary>
		public static TaskInfoNotify Deserialize(byte[] buffer, TaskInfoNotify instance)
		{
		  using (var ms = new System.IO.MemoryStream(buffer))
			  Deserialize(ms, instance);
			return instance;
		}

    public static TaskInfoNotify Deserialize(System.IO.Stream stream, TaskInfoNotify instance)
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
					// 10 is field 1 with wire type 2. An existing Info is updated in place through
					// the overload that takes an instance; otherwise a new TaskInfo is created.
					case 10:
					if (instance.Info == null) instance.Info = TaskInfo.DeserializeLengthDelimited(stream);
					else TaskInfo.DeserializeLengthDelimited(stream, instance.Info);
					continue;
				}
	        }
				
			
			return instance;
		}
	
    public static TaskInfoNotify DeserializeLengthDelimited(System.IO.Stream stream, TaskInfoNotify instance)
    {
      // The varint byte count plus the current position gives the end offset that the loop and the
      // final check measure against.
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
          case 10:
            if (instance.Info == null) instance.Info = TaskInfo.DeserializeLengthDelimited(stream);
            else TaskInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
        }
      }
				
      // A nested TaskInfo that runs past the end leaves Position beyond it, and this check rejects
      // it.
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static TaskInfoNotify DeserializeLength(System.IO.Stream stream, int length, TaskInfoNotify instance)
    {
      // Same loop, with the limit given by the caller instead of read from the stream.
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
          case 10:
            if (instance.Info == null) instance.Info = TaskInfo.DeserializeLengthDelimited(stream);
            else TaskInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
        }
      }
				
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
		
		public static void Serialize(System.IO.Stream stream, TaskInfoNotify instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// The required field is checked before any byte is written, so a missing Info leaves
			// the output stream untouched.
			if (instance.Info == null)
				throw new ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			//Info
			msField.SetLength(0);
			// The key byte is already written; TaskInfo is encoded into the cleared msField so its
			// length can be written ahead of its bytes.
			TaskInfo.Serialize(msField, instance.Info);
			uint sizeField1 = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, sizeField1);
			// Only sizeField1 bytes are copied, because GetBuffer can return an array longer than
			// the data.
			stream.Write(msField.GetBuffer(), 0, (int)sizeField1);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(TaskInfoNotify instance)
		{
		  using (var ms = new System.IO.MemoryStream())
		  {
			  Serialize(ms, instance);
			  return ms.ToArray();
      }
		}
		
    public static void SerializeLengthDelimited(System.IO.Stream stream, TaskInfoNotify instance)
    {
      // The outer prefix counts the key byte, the inner TaskInfo prefix and the TaskInfo bytes
      // together.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

}
