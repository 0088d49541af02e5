/*
 * Carries three unsigned integers, Id, Num and Kind, as protocol buffers varint fields 1, 2 and 3.
 * Decoding matches each single-byte key to a property and skips anything else. It does so in one
 * of three loops that stop at end of stream, after a varint length prefix, or after a caller-given
 * length. Encoding writes all three fields in field order, and SerializeLengthDelimited pairs with
 * DeserializeLengthDelimited.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CharmRankShopReq
	{
		public CharmRankShopReq() {}
		
		/// <summary>
		/// A property absent from the input keeps its current value, which is 0 on a new instance.
		/// </summary>
		public uint Id { get; set; }

		public uint Num { get; set; }

		public uint Kind { get; set; }

		public static CharmRankShopReq Deserialize(Stream stream)
		{
			CharmRankShopReq instance = new CharmRankShopReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CharmRankShopReq DeserializeLengthDelimited(Stream stream)
		{
			CharmRankShopReq instance = new CharmRankShopReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CharmRankShopReq DeserializeLength(Stream stream, int length)
		{
			CharmRankShopReq instance = new CharmRankShopReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CharmRankShopReq Deserialize(byte[] buffer)
		{
            CharmRankShopReq instance = new CharmRankShopReq();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		public static CharmRankShopReq Deserialize(byte[] buffer, CharmRankShopReq instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		public static CharmRankShopReq Deserialize(Stream stream, CharmRankShopReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// A key is (field << 3) | wire type, so 8, 16 and 24 are fields 1, 2 and 3
					// with wire type 0 (varint). If a field repeats, the later value overwrites
					// the earlier one.
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// Any key not listed, such as one of these fields sent with another wire
						// type, is read in full and its value skipped. A field number of 0 is
						// rejected.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
	
		public static CharmRankShopReq DeserializeLengthDelimited(Stream stream, CharmRankShopReq instance)
		{
			// The end is the Position after the prefix plus the prefix value. For the buffer 06 08
			// 01 10 02 18 03 the end is 1 + 6 = 7, giving Id 1, Num 2 and Kind 3.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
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
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// This differs from the end only when a varint or skipped value ran past it.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;   
		}
		
		public static CharmRankShopReq DeserializeLength(Stream stream, int length, CharmRankShopReq instance)
		{
			long max = stream.Position + length;
			while (stream.Position < max)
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
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != max)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, CharmRankShopReq instance)
		{
            // Taken from the shared pool and put back unchanged; the fields are written straight
            // to stream.
            MemoryStream ms = ProtocolParser.Stack.Pop();
			// All three fields are written even when they are 0, so the smallest output is six
			// bytes. Id 300, for instance, is written as 08 AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Num);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
            ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(CharmRankShopReq instance)
		{
            using (var ms = new MemoryStream())
            {
				Serialize(ms, instance);
				return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, CharmRankShopReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
