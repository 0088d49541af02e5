/*
 * Holds a one-field protobuf request whose only field, EnemyId, is sent as a varint under field 1.
 * The three readers use the same switch and stop at end of stream, at a varint length prefix, or
 * after a given byte count; unknown fields are skipped, not rejected. Writing always emits the
 * field, so even EnemyId 0 produces the two bytes 08 00, and the length-delimited form adds one
 * prefix byte in front.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class FamilyExpeFightStartReq
	{
		
		public FamilyExpeFightStartReq() {}
		
		/// <summary>
		///  对手玩家id
		/// </summary>
		public ulong EnemyId { get; set; }

		public static FamilyExpeFightStartReq Deserialize(Stream stream)
		{
			FamilyExpeFightStartReq instance = new FamilyExpeFightStartReq();
			Deserialize(stream, instance);
			return instance;
		}
		public static FamilyExpeFightStartReq DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeFightStartReq instance = new FamilyExpeFightStartReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static FamilyExpeFightStartReq DeserializeLength(Stream stream, int length)
		{
			FamilyExpeFightStartReq instance = new FamilyExpeFightStartReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static FamilyExpeFightStartReq Deserialize(byte[] buffer)
		{
			FamilyExpeFightStartReq instance = new FamilyExpeFightStartReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads into an existing instance; if the buffer has no field 1, its EnemyId is left
		/// unchanged.
		/// </summary>
		public static FamilyExpeFightStartReq Deserialize(byte[] buffer, FamilyExpeFightStartReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static FamilyExpeFightStartReq Deserialize(Stream stream, FamilyExpeFightStartReq instance)
		{
			// With no length bound, every byte up to the end of the stream is treated as part of
			// this message, so the stream must hold only this request.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
				{
					break;
				}
				
				
				switch (keyByte)
				{
					// Key 8 is field 1 with wire type 0, so the ID is a plain varint of up to ten
					// bytes.
					case 8:
					{
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					default:
					{
						// Any other key, such as a field this request does not define, is decoded
						// and its value skipped according to its wire type.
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
		public static FamilyExpeFightStartReq DeserializeLengthDelimited(Stream stream, FamilyExpeFightStartReq instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
					throw new EndOfStreamException();
				
				
				switch (keyByte)
				{
					case 8:
					{
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					}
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
			// A skipped unknown field whose value runs past the prefixed size also ends up here.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static FamilyExpeFightStartReq DeserializeLength(Stream stream, int length, FamilyExpeFightStartReq instance)
		{
			// Example: at position 0 with length 3, the bytes 08 AC 02 set EnemyId to 300 and end
			// exactly at 3.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
					throw new EndOfStreamException();
				
				
				switch (keyByte)
				{
					case 8:
					{
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					}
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
		public static void Serialize(Stream stream, FamilyExpeFightStartReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.EnemyId);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FamilyExpeFightStartReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Example: EnemyId 300 serializes to 08 AC 02, so this writes 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, FamilyExpeFightStartReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
