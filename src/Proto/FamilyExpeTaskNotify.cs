/*
 * Carries a five-field message of unsigned integers and converts it to and from protocol buffer
 * wire format with the ProtocolParser helpers. Deserialize overloads that take no instance build a
 * new one and pass it to the filling overloads, which stop at end of stream, at a varint length
 * prefix, or at a length the caller gives. Every field is a varint whose key fits in one byte, so
 * the switches decode known fields directly and pass anything else to ReadKey and SkipKey.
 * Serialize always writes all five fields in field-number order.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	/// <summary>
	/// All five properties start at 0, and Serialize still writes a field whose value is 0.
	/// </summary>
	[global::System.Serializable]
	public class FamilyExpeTaskNotify
	{
		public FamilyExpeTaskNotify() {
		}
		
		/// <summary>
		/// These are fields 1 to 5 in declaration order, all varints, so each key byte is the field
		/// number times 8: 8, 16, 24, 32, 40.
		/// </summary>
		public uint TaskId { get; set; }
		
		public uint TaskState { get; set; }
		
		public uint TaskFinishNum { get; set; }
		
		public uint TaskToalNum { get; set; }
		
		public uint EndStamp { get; set; }
		
		/// <summary>
		/// Reads until the stream ends, so nothing may follow the message in the stream.
		/// </summary>
		public static Proto.FamilyExpeTaskNotify Deserialize(global::System.IO.Stream stream) {
			Proto.FamilyExpeTaskNotify instance = new Proto.FamilyExpeTaskNotify();
			Proto.FamilyExpeTaskNotify.Deserialize(stream, instance);
			return instance;
		}
		
		public static Proto.FamilyExpeTaskNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			Proto.FamilyExpeTaskNotify instance = new Proto.FamilyExpeTaskNotify();
			Proto.FamilyExpeTaskNotify.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Proto.FamilyExpeTaskNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			Proto.FamilyExpeTaskNotify instance = new Proto.FamilyExpeTaskNotify();
			Proto.FamilyExpeTaskNotify.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static Proto.FamilyExpeTaskNotify Deserialize(byte[] buffer)
		{
			Proto.FamilyExpeTaskNotify instance = new Proto.FamilyExpeTaskNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Proto.FamilyExpeTaskNotify.Deserialize(ms, instance);
			return instance;
		}
		
	/// <summary>
	/// Fills the caller's instance, so fields missing from the buffer keep their earlier values.
	/// </summary>
	public static Proto.FamilyExpeTaskNotify Deserialize(byte[] buffer, Proto.FamilyExpeTaskNotify instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Proto.FamilyExpeTaskNotify.Deserialize(ms, instance);
		return instance;
	}
		
		/// <summary>
		/// End of stream (ReadByte returning -1) is the normal way out of this loop.
		/// </summary>
		public static Proto.FamilyExpeTaskNotify Deserialize(global::System.IO.Stream stream, Proto.FamilyExpeTaskNotify instance)
		{

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// A field that occurs twice keeps the later value.
				switch (keyByte)
				{
					
					case 8:
					instance.TaskId  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 16:
					instance.TaskState  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 24:
					instance.TaskFinishNum  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 32:
					instance.TaskToalNum  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 40:
					instance.EndStamp  = ProtocolParser.ReadUInt32(stream);
					continue;
				}

				
				// Keys not matched above, including multi-byte keys of larger field numbers, are
				// decoded and their values skipped by wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is invalid in protocol buffers, so it means the data is corrupt
				// or misaligned.
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			

			
			return instance;
		}
		
		public static Proto.FamilyExpeTaskNotify DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyExpeTaskNotify instance)
		{
			// The varint prefix becomes an absolute limit, so the stream must support Position; a
			// prefix of 10 read up to position 4 stops the loop at position 14.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				
				// Landing exactly on the limit ends the message; going past it means a value
				// crossed the boundary.
				if (
				stream.Position >= limit)
				{
					if (
				stream.Position == limit)
						break; //all is well
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				//Read the next field header
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is an error here, unlike in the unbounded
				// reader.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
					instance.TaskId  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 16:
					instance.TaskState  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 24:
					instance.TaskFinishNum  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 32:
					instance.TaskToalNum  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 40:
					instance.EndStamp  = ProtocolParser.ReadUInt32(stream);
					continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			

			
			return instance;
		}
		
		public static Proto.FamilyExpeTaskNotify DeserializeLength(global::System.IO.Stream stream, int length, Proto.FamilyExpeTaskNotify instance)
		{
			// The caller gives the byte count instead of it being read from a prefix.
			long limit = stream.Position + length;
			while (true)
			{
				
				if (
				stream.Position >= limit)
				{
					if (
				stream.Position == limit)
						break; //all is well
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				//Read the next field header
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
					instance.TaskId  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 16:
					instance.TaskState  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 24:
					instance.TaskFinishNum  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 32:
					instance.TaskToalNum  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 40:
					instance.EndStamp  = ProtocolParser.ReadUInt32(stream);
					continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			

			
			return instance;
		}
		/// <summary>
		/// With every value 0 the output is exactly 10 bytes: 08 00 10 00 18 00 20 00 28 00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, Proto.FamilyExpeTaskNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.TaskId);
			
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.TaskState);
			
			stream.WriteByte((byte)24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.TaskFinishNum);
			
			stream.WriteByte((byte)32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.TaskToalNum);
			
			stream.WriteByte((byte)40);
			// A uint32 varint takes at most five bytes, so the whole message never exceeds 30
			// bytes.
			ProtocolParser.WriteUInt32(stream, (uint)instance.EndStamp);
			ProtocolParser.Stack.Push(msField);
			

		}
		
		/// <summary>
		/// Serializes into a new MemoryStream and returns a copy of its bytes.
		/// </summary>
		public static byte[] SerializeToBytes(Proto.FamilyExpeTaskNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Proto.FamilyExpeTaskNotify.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Buffers the message first so its length can be written in front of it as a varint, the
		/// layout DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyExpeTaskNotify instance)
		{
			byte[] buffer = Proto.FamilyExpeTaskNotify.SerializeToBytes( instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
