/*
 * Converts a request between object form and the protocol buffer wire format. The request holds
 * Hero and Item ids, a repeated Cost list of MapKey64Value32 pairs, and a Flag. Hero, Item and
 * Flag travel as varints under fields 1, 2 and 4. Each Cost entry is field 3, a length-prefixed
 * nested message whose bytes come from MapKey64Value32. The readers stop at the end of the stream,
 * at a prefix-given limit or at a caller-given length, and all three share the same field
 * dispatch. Serialize writes fields in number order, using a scratch stream from
 * ProtocolParser.Stack for the nested entries and pushing it back at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class BaoWuStrengthReq
	{
		public BaoWuStrengthReq()
		{
		}
		public static BaoWuStrengthReq Deserialize(Stream stream)
		{
			BaoWuStrengthReq instance = new BaoWuStrengthReq();
			BaoWuStrengthReq.Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuStrengthReq DeserializeLengthDelimited(Stream stream)
		{
			BaoWuStrengthReq instance = new BaoWuStrengthReq();
			BaoWuStrengthReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuStrengthReq DeserializeLength(Stream stream, int length)
		{
			BaoWuStrengthReq instance = new BaoWuStrengthReq();
			BaoWuStrengthReq.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuStrengthReq Deserialize(byte[] buffer)
		{
			BaoWuStrengthReq instance = new BaoWuStrengthReq();
			using (var ms = new MemoryStream(buffer))
				BaoWuStrengthReq.Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuStrengthReq Deserialize(byte[] buffer, BaoWuStrengthReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				BaoWuStrengthReq.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Cost is created only when it is null, so a reused instance accumulates entries across
		/// calls while Hero, Item and Flag are overwritten.
		/// </summary>
		public static BaoWuStrengthReq Deserialize(Stream stream, BaoWuStrengthReq instance)
		{
			if(instance.Cost == null)
				instance.Cost = new List<MapKey64Value32>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// 26 is field 3 with wire type 2 (3 × 8 + 2), and 32 is field 4 as a varint.
				switch (keyByte)
				{
					case 8:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						// The nested reader consumes the entry's own length prefix, so the outer
						// loop resumes right after the entry.
						instance.Cost.Add(MapKey64Value32.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.Flag = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Any other key, including a multi-byte one, is decoded in full and then either
				// rejected or skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static BaoWuStrengthReq DeserializeLengthDelimited(Stream stream, BaoWuStrengthReq instance)
		{
			if(instance.Cost == null)
				instance.Cost = new List<MapKey64Value32>();
			// The outer prefix bounds the whole message, nested Cost entries included, so an entry
			// running past it trips the limit check below.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Hitting the end of the stream before the limit throws rather than returning a
				// partially filled request.
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.Cost.Add(MapKey64Value32.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.Flag = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static BaoWuStrengthReq DeserializeLength(Stream stream, int length, BaoWuStrengthReq instance)
		{
			if(instance.Cost == null)
				instance.Cost = new List<MapKey64Value32>();
			// The limit is the current position plus the caller's length. With a length of 0 the
			// loop exits at once, and only Cost has been initialized.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.Cost.Add(MapKey64Value32.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.Flag = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuStrengthReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			// Hero and Item are written unconditionally, so zero values still take two bytes each.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.Hero);

			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.Item);

			// A null Cost writes nothing for field 3, which is the same output as an empty list.
			if(instance.Cost != null)
			{
				foreach(var instanceCostItem in instance.Cost)
				{
					stream.WriteByte(26);
					// The reused scratch is cleared before each entry so the previous entry's
					// bytes do not count toward the new length. For example, a 4-byte entry emits
					// 26, 4, then those 4 bytes.
					msField.SetLength(0);
					MapKey64Value32.Serialize(msField, instanceCostItem);
					var lengthCostItem = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, lengthCostItem);
					// Only the written length is copied, since GetBuffer exposes the whole
					// internal array.
					stream.Write(msField.GetBuffer(), 0, (int)lengthCostItem);
				}
			}

			// Flag is written after Cost, keeping fields in ascending number order; the readers
			// here accept the fields in any order.
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Flag);

			// Pushing the scratch back onto the shared stack lets later serializations take it
			// again.
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BaoWuStrengthReq instance)
		{
			using (var ms = new MemoryStream())
			{
				BaoWuStrengthReq.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuStrengthReq instance)
		{
			// Serializes the body to a separate array first so its size can be written as the
			// prefix.
			byte[] buffer = BaoWuStrengthReq.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public ulong Hero { get; set; }
		public ulong Item { get; set; }
		public List<MapKey64Value32> Cost { get; set; }
		public uint Flag { get; set; }
	}
	
}
