/*
 * Reads and writes a flat message of four varint fields: an unsigned 64-bit Id (field 1), the int
 * values X and Y (fields 2 and 3) and a bool Legal (field 4). The three Deserialize loops differ
 * only in where they stop, and they share the same key matching and unknown-field skipping.
 * Serialize writes all four keys in field order, and SerializeLengthDelimited adds the length
 * prefix that DeserializeLengthDelimited expects.
 */
#region Designer generated code

using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CrossSceneMoveNotify
	{
		public CrossSceneMoveNotify()
		{
		}
		
		/// <summary>
		/// Field 1 uses key byte 8 (1 shifted left by 3, wire type 0). It is read and written as a
		/// full 64-bit varint with no cast.
		/// </summary>
		public ulong Id { get; set; }
		
		public int X { get; set; }
		
		public int Y { get; set; }
		
		/// <summary>
		/// Field 4 uses key byte 32. It is written by WriteBool and read back by ReadBool.
		/// </summary>
		public bool Legal { get; set; }
		#region Deprecated
		#endregion
	
		#region Serialize code
		public static CrossSceneMoveNotify Deserialize(Stream stream)
		{
			CrossSceneMoveNotify instance = new CrossSceneMoveNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CrossSceneMoveNotify DeserializeLengthDelimited(Stream stream)
		{
			CrossSceneMoveNotify instance = new CrossSceneMoveNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CrossSceneMoveNotify DeserializeLength(Stream stream, int length)
		{
			CrossSceneMoveNotify instance = new CrossSceneMoveNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CrossSceneMoveNotify Deserialize(byte[] buffer)
		{
			CrossSceneMoveNotify instance = new CrossSceneMoveNotify();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CrossSceneMoveNotify Deserialize(byte[] buffer, CrossSceneMoveNotify instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must end where this message ends. A field
		/// seen twice keeps its last value.
		/// </summary>
		public static CrossSceneMoveNotify Deserialize(Stream stream, CrossSceneMoveNotify instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					// X and Y are read as 64-bit values and cast to int, which restores negative
					// values written through a ulong cast.
					case 16:
instance.X = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
instance.Y = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
instance.Legal = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Other bytes start an unknown key, which is fully decoded and skipped; field
				// number 0 is treated as a corrupt stream.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}	
		
		public static CrossSceneMoveNotify DeserializeLengthDelimited(Stream stream, CrossSceneMoveNotify instance)
		{
			// The varint length is added to Position to give an absolute end; for example, prefix
			// 9 at Position 2 gives a limit of 11.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
instance.X = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
instance.Y = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
instance.Legal = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			// A value that ran past the limit leaves Position beyond it, which this reports as an
			// error.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static CrossSceneMoveNotify DeserializeLength(Stream stream, int length, CrossSceneMoveNotify instance)
		{
			// The caller supplies the byte count, so no prefix is read from the stream.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
instance.X = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
instance.Y = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
instance.Legal = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, CrossSceneMoveNotify instance)
		{
var msField = ProtocolParser.Stack.Pop();
			// Every field is written, even when it is zero or false. A default instance therefore
			// encodes as 8 bytes: four key bytes, each followed by a one-byte zero varint.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.X);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Y);
			stream.WriteByte(32);
			ProtocolParser.WriteBool(stream, instance.Legal);

			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CrossSceneMoveNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, unlike GetBuffer.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CrossSceneMoveNotify instance)
		{
			// The message is serialized first so that its byte length can be written as a varint
			// ahead of the data.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}

}
#endregion
