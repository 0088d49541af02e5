/*
 * Encodes and decodes a two-field protobuf request: EnemyId as a varint in field 1 and Kind as a
 * varint in field 2. Three readers share one field switch and differ only in where they stop: at
 * end of stream, at a varint length prefix, or after a length from the caller. Serialize writes
 * both fields every time, so a zero value still takes two bytes on the wire.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class FamilyExpeFightReq
	{
		
		public FamilyExpeFightReq() {}
		
		/// <summary>
		///  对手玩家id
		/// </summary>
		public ulong EnemyId { get; set; }
		
		public uint Kind { get; set; }

		public static FamilyExpeFightReq Deserialize(Stream stream)
		{
			FamilyExpeFightReq instance = new FamilyExpeFightReq();
			Deserialize(stream, instance);
			return instance;
		}
		public static FamilyExpeFightReq DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeFightReq instance = new FamilyExpeFightReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static FamilyExpeFightReq DeserializeLength(Stream stream, int length)
		{
			FamilyExpeFightReq instance = new FamilyExpeFightReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static FamilyExpeFightReq Deserialize(byte[] buffer)
		{
			FamilyExpeFightReq instance = new FamilyExpeFightReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fields missing from the buffer keep the values the given instance already had.
		/// </summary>
		public static FamilyExpeFightReq Deserialize(byte[] buffer, FamilyExpeFightReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static FamilyExpeFightReq Deserialize(Stream stream, FamilyExpeFightReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
				{
					break;
				}
				
				switch(keyByte)
				{
					// Key 8 is field 1 with wire type 0 (1 << 3 | 0); the varint is read as a full
					// 64-bit value.
					case 8:
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 16 is field 2 with wire type 0; if the field appears more than once, the
					// last value wins.
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// Multi-byte keys and unknown fields land here and are skipped by wire
						// type, so extra fields from another sender are ignored.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		public static FamilyExpeFightReq DeserializeLengthDelimited(Stream stream, FamilyExpeFightReq instance)
		{
			// The limit is counted from the position just after the prefix, and reading must end
			// exactly there.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static FamilyExpeFightReq DeserializeLength(Stream stream, int length, FamilyExpeFightReq instance)
		{
			// Example: at position 4 with length 6, reading stops once the position reaches 10,
			// and it throws if the last field ends at 11.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, FamilyExpeFightReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Example: EnemyId 300 and Kind 2 produce 08 AC 02 10 02, five bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.EnemyId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FamilyExpeFightReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Length-prefixed form for placing this request inside a larger stream;
		/// DeserializeLengthDelimited reads it back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, FamilyExpeFightReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
