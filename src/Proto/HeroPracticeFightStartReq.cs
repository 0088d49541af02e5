/*
 * Reads and writes a protocol buffer message with two unsigned varint fields, Nanduid as field 1
 * and Typeid as field 2. The Deserialize overloads share one key-byte switch and differ only in
 * where reading stops: at end of stream, at the end given by a varint length prefix, or after a
 * byte count from the caller. Unknown fields are skipped. Serialize writes both fields
 * unconditionally, so zeros are sent too, and the byte-array and length-prefixed writers build on
 * it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Proto
{
	[global::System.Serializable]
	public class HeroPracticeFightStartReq
	{
		
		public HeroPracticeFightStartReq(){}
		
		
		public static Proto.HeroPracticeFightStartReq Deserialize(Stream stream)
		{
			Proto.HeroPracticeFightStartReq instance = new Proto.HeroPracticeFightStartReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartReq DeserializeLengthDelimited(Stream stream)
		{
			Proto.HeroPracticeFightStartReq instance = new Proto.HeroPracticeFightStartReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartReq DeserializeLength(Stream stream, int length)
		{
			Proto.HeroPracticeFightStartReq instance = new Proto.HeroPracticeFightStartReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartReq Deserialize(byte[] buffer)
		{
			Proto.HeroPracticeFightStartReq instance = new Proto.HeroPracticeFightStartReq();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance, and any field absent from the buffer keeps its earlier
		/// value.
		/// </summary>
		public static Proto.HeroPracticeFightStartReq Deserialize(byte[] buffer, Proto.HeroPracticeFightStartReq instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Bytes are consumed until the stream ends. If a field number repeats, the later value
		/// overwrites the earlier one.
		/// </summary>
		public static Proto.HeroPracticeFightStartReq Deserialize(Stream stream, Proto.HeroPracticeFightStartReq instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// 8 is field 1 with the varint wire type and 16 is field 2 with the varint wire
				// type. Every other key byte goes to default.
				switch (keyByte)
				{
					
					case 8:
						instance.Nanduid = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16:
						instance.Typeid = ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						// Unknown keys are decoded in full and their values skipped. A field
						// number of 0 cannot occur in valid input, so it is treated as a broken
						// stream.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartReq DeserializeLengthDelimited(Stream stream, Proto.HeroPracticeFightStartReq instance)
		{
			// Converts the prefix into an absolute end position measured from just after the
			// prefix.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// A stream that ends inside the declared length is an error, unlike in the
				// unbounded reader above.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.Nanduid = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16:
						instance.Typeid = ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Only an overshoot reaches this, because the loop runs only while the position is
			// below the end.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartReq DeserializeLength(Stream stream, int length, Proto.HeroPracticeFightStartReq instance)
		{
			// For example, position 10 with a length of 5 gives a limit of 15, which is exactly
			// enough for the five-byte example below.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.Nanduid = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16:
						instance.Typeid = ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		
		public static void Serialize(Stream stream, Proto.HeroPracticeFightStartReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			//type is uint

				
			stream.WriteByte(8);
			// Nanduid 5 encodes as 08 05.
			ProtocolParser.WriteUInt32(stream, instance.Nanduid);
				
			//type is uint

				
			stream.WriteByte(16);
			// Typeid 300 encodes as 10 AC 02. A value above 127 needs a second varint byte, so the
			// whole message is five bytes.
			ProtocolParser.WriteUInt32(stream, instance.Typeid);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.HeroPracticeFightStartReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns only the written bytes, not the stream's spare capacity.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, Proto.HeroPracticeFightStartReq instance)
		{
			byte[] data = SerializeToBytes(instance);
			// For the example above, the prefix 05 is written before the five message bytes, and
			// DeserializeLengthDelimited reads it back as the end marker.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		
		#region Getter / Setters
		
		
		public uint Nanduid { get; set; }
		
		public uint Typeid { get; set; }
		
		#endregion
		
		
	}
	
}
