/*
 * Reads and writes a flat protocol-buffer message of five unsigned varint fields, numbered 1 to 5,
 * with key bytes 8, 16, 24, 32 and 40. The three instance deserializers differ only in where they
 * stop: at the end of the stream, at a varint length prefix, or at a length the caller gives. The
 * other overloads create an instance or wrap a byte array and pass it on to them. Serialize writes
 * every field in field order, whether it is zero or not.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{	
	[global::System.Serializable]
	public class StaticLuckTreeLevelModel
	{
		public StaticLuckTreeLevelModel () {}
		
		public static StaticLuckTreeLevelModel Deserialize(Stream stream)
		{
			StaticLuckTreeLevelModel instance = new StaticLuckTreeLevelModel();
			Deserialize(stream, instance);
			return instance;
		}

		public static StaticLuckTreeLevelModel DeserializeLengthDelimited(Stream stream)
		{
			StaticLuckTreeLevelModel instance = new StaticLuckTreeLevelModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static StaticLuckTreeLevelModel DeserializeLength(Stream stream, int length)
		{
			StaticLuckTreeLevelModel instance = new StaticLuckTreeLevelModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static StaticLuckTreeLevelModel Deserialize(byte[] buffer)
		{
			StaticLuckTreeLevelModel instance = new StaticLuckTreeLevelModel();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static StaticLuckTreeLevelModel Deserialize(byte[] buffer, StaticLuckTreeLevelModel instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to the end of the stream, so the stream must hold exactly one message. Fields
		/// missing from the input keep their earlier values on a reused instance.
		/// </summary>
		public static StaticLuckTreeLevelModel Deserialize(Stream stream, StaticLuckTreeLevelModel instance)
		{	
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Known keys are matched on their single key byte. If a field appears twice, the
				// later value wins.
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Exp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Any other key is fully decoded and its payload skipped, so field numbers this
				// class does not know do not stop the read.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;

			}
			return instance;
		}
		
		public static StaticLuckTreeLevelModel DeserializeLengthDelimited(Stream stream, StaticLuckTreeLevelModel instance)
		{
			// If the prefix reads 6 and leaves Position at 1, the limit is 7 and the loop stops
			// there.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Exp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// Throws when the last field read ran past the stated length instead of ending exactly
			// at it.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static StaticLuckTreeLevelModel DeserializeLength(Stream stream, int length, StaticLuckTreeLevelModel instance)
		{
			// The caller supplies the body length, and no prefix is read from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Exp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// For example, Id 2, Version 1, Level 3, Exp 150 and Num 0 give 08 02 10 01 18 03 20 96 01
		/// 28 00, eleven bytes. Exp 150 takes two varint bytes, and Num 0 is still written.
		/// </summary>
		public static void Serialize(Stream stream, StaticLuckTreeLevelModel instance)
		{
			// Borrowed from the shared stack and pushed back untouched, since no field is a nested
			// message.
			var msField = ProtocolParser.Stack.Pop();
			
			stream.WriteByte(8);ProtocolParser.WriteUInt32(stream, instance.Id);
			
			stream.WriteByte(16);ProtocolParser.WriteUInt32(stream, instance.Version);
			
			stream.WriteByte(24);ProtocolParser.WriteUInt32(stream, instance.Level);
			
			stream.WriteByte(32);ProtocolParser.WriteUInt32(stream, instance.Exp);
			
			stream.WriteByte(40);ProtocolParser.WriteUInt32(stream, instance.Num);

			ProtocolParser.Stack.Push(msField);
		}
		
		public  static byte[] SerializeToBytes(StaticLuckTreeLevelModel instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is serialized to an array first so that its length can be written as a varint
		/// prefix before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, StaticLuckTreeLevelModel instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public uint Id { get; set; }
		
		public uint Version { get; set; }
		
		public uint Level { get; set; }
		
		public uint Exp { get; set; }
		
		public uint Num { get; set; }
	}
	
}
