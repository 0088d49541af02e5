/*
 * Reads and writes a protocol buffer message carrying one unsigned FightCount under field 1. The
 * three read loops differ only in where they stop: at end of stream, after a varint length prefix,
 * or after a caller-given length. In each loop, keys other than 8 are parsed in full and skipped.
 * Serialize writes the key and the varint value. SerializeLengthDelimited and SerializeToBytes
 * wrap it for nested or byte-array use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class MjtxSomeCountNotify
	{
		public MjtxSomeCountNotify ()
		{
		}
		public static MjtxSomeCountNotify Deserialize(Stream stream)
		{
			var instance = new MjtxSomeCountNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static MjtxSomeCountNotify DeserializeLengthDelimited(Stream stream)
		{
			var instance = new MjtxSomeCountNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static MjtxSomeCountNotify DeserializeLength(Stream stream, int length)
		{
			var instance = new MjtxSomeCountNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static MjtxSomeCountNotify Deserialize(byte[] buffer)
		{
			var instance = new MjtxSomeCountNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static MjtxSomeCountNotify Deserialize(byte[] buffer, MjtxSomeCountNotify instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Stops when ReadByte returns -1. If field 1 appears more than once, the last value wins.
		/// If it never appears, FightCount keeps its prior value, which is 0 for a new instance.
		/// </summary>
		public static MjtxSomeCountNotify Deserialize(Stream stream, MjtxSomeCountNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Unknown keys, including multi-byte ones, are skipped by wire type. A field
					// number of 0 means a corrupt stream and throws.
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					// Key 8 is field 1 with wire type 0 (1 << 3 | 0), a varint.
					case 8:
					{
						instance.FightCount = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				
			}
			
			
			return instance;
		}
		
		public static MjtxSomeCountNotify DeserializeLengthDelimited(Stream stream, MjtxSomeCountNotify instance)
		{
			// The varint prefix is added to the position after it to get the end. For example, a
			// prefix of 2 whose read ends at position 10 means reading stops at 12.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the declared end is an error here, unlike the
				// end-of-stream loop.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						instance.FightCount = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				
			}
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static MjtxSomeCountNotify DeserializeLength(Stream stream, int length, MjtxSomeCountNotify instance)
		{
			// The given length is counted from the current position, and no prefix is read.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						instance.FightCount = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				
			}
			
			// Position beyond limit means a value overran the declared length.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static void Serialize(Stream stream, MjtxSomeCountNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			// Id = 1, Type = Varint, Modifier = Required
			stream.WriteByte(8);
			// FightCount is always written, even when it is 0. For example, a count of 5 encodes
			// as the two bytes 8 and 5.
			ProtocolParser.WriteUInt32(stream, instance.FightCount);
			
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(MjtxSomeCountNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is encoded to an array first so its length can be written as the varint prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, MjtxSomeCountNotify instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		// Id = 1, Local name: FightCount
		public uint FightCount
		{
			get;
			set;
		}
	}
	
}
