/*
 * Converts a record of fifteen numbered fields, including a repeated list of MapKey32Value32
 * entries, to and from the protocol buffer wire format. Every reading entry point ends in one of
 * three loops. The loops share the same key dispatch and differ only in where they stop: at end of
 * stream, at a length prefix read from the stream, or at a length given by the caller. Serialize
 * writes the fields in ascending id order. SerializeToBytes and SerializeLengthDelimited wrap it,
 * and the latter produces exactly the prefix-plus-body layout that DeserializeLengthDelimited
 * reads back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class StaticTuanGouModel
	{
		public StaticTuanGouModel() {}
		
		public uint Version { get; set; } // (field id 1)
		public uint Id { get; set; } // (field id 2)
		public string Name { get; set; } // (field id 3)
		public string SellRes { get; set; } // (field id 4)
		public string CostRes { get; set; } // (field id 5)
		public string DiscountRule { get; set; } // (field id 6)
		public uint ResetKind { get; set; } // (field id 7)
		public uint Pos { get; set; } // (field id 8)
		/// <summary>
		/// Carried as a 4-byte fixed32 value under key byte 77, which is (9 &lt;&lt; 3) | 5, rather
		/// than as a varint like the other numeric fields.
		/// </summary>
		public float TicketLimit { get; set; } // (field id 9, Float)
		public uint BuyStartTm { get; set; } // (field id 10)
		public uint BuyEndTm { get; set; } // (field id 11)
		public uint Langid { get; set; } // (field id 12)
		/// <summary>
		/// Repeated field: each entry is a separately length-prefixed MapKey32Value32 under key
		/// 106. The readers append to this list, so reading into an instance that already holds
		/// entries keeps those entries.
		/// </summary>
		public List<MapKey32Value32> Vip { get; set; } // (field id 13)
		public string BuyStartDate { get; set; } // (field id 14)
		public string BuyEndDate { get; set; } // (field id 15)
		
		/// <summary>
		/// Reads until the stream ends, so any bytes after the message are parsed as further fields
		/// of it.
		/// </summary>
		public static StaticTuanGouModel Deserialize(System.IO.Stream stream)
		{
			var instance = new StaticTuanGouModel();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message, as written by SerializeLengthDelimited.
		/// </summary>
		public static StaticTuanGouModel DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new StaticTuanGouModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the byte count when it is already known rather than stored in the
		/// stream.
		/// </summary>
		public static StaticTuanGouModel DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new StaticTuanGouModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static StaticTuanGouModel Deserialize(byte[] buffer)
		{
			var instance = new StaticTuanGouModel();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance: strings and numbers present in the buffer overwrite, absent
		/// ones keep their earlier values, and Vip entries are appended.
		/// </summary>
		public static StaticTuanGouModel Deserialize(byte[] buffer, StaticTuanGouModel instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static StaticTuanGouModel Deserialize(System.IO.Stream stream, StaticTuanGouModel instance)
		{
			// The reader is used only for the fixed 4-byte float of field 9; every other field is
			// read from the stream directly.
			System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
			// Created up front so the case for key 106 can call Add without a null check.
			if(instance.Vip == null)
				instance.Vip = new List<MapKey32Value32>();
			while(true)
			{
				// In this loop a clean end of stream between fields is the normal way the message
				// ends.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				// Each case is a whole one-byte key, (field id << 3) | wire type: 8 is field 1 as
				// a varint, 26 is field 3 length-delimited, 77 is field 9 fixed32 and 106 is field
				// 13 length-delimited. Every id here is at most 15, so each key fits in one byte
				// and is matched without decoding; 15 gives 122 at most.
				switch(keyByte)
				{
					case 8:
						// For example, bytes 08 AC 02 set Version to 300, because the varint AC 02
						// is 0x2C + (0x02 << 7) = 44 + 256.
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.SellRes = ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.CostRes = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.DiscountRule = ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.ResetKind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Pos = ProtocolParser.ReadUInt32(stream);
						continue;
					case 77:
						instance.TicketLimit = br.ReadSingle();
						continue;
					case 80:
						instance.BuyStartTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.BuyEndTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 96:
						instance.Langid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 106:
						// The entry carries its own length prefix, which lets the nested reader
						// stop at the entry's end instead of consuming the rest of this message.
						instance.Vip.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
						continue;
					case 114:
						instance.BuyStartDate = ProtocolParser.ReadString(stream);
						continue;
					case 122:
						instance.BuyEndDate = ProtocolParser.ReadString(stream);
						continue;
					default:
						// Any other key is decoded here from the byte already read plus any
						// further varint bytes. That includes ids above 15, and known ids sent
						// with an unexpected wire type, such as 9 for field 1. Such fields are
						// skipped by their wire type rather than rejected.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							// No valid field has id 0, so a zero here means the bytes are
							// misaligned or corrupt.
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						continue;
				}
			}
			return instance;
		}
		
		public static StaticTuanGouModel DeserializeLengthDelimited(System.IO.Stream stream, StaticTuanGouModel instance)
		{
			System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
			if(instance.Vip == null)
				instance.Vip = new List<MapKey32Value32>();
			long limit = ProtocolParser.ReadUInt32(stream);
			// Turns the prefix into an absolute end position, which needs a stream that reports
			// Position. For example, prefix 05 read ending at position 11 gives limit 16, so
			// exactly five bytes of fields are consumed.
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on the limit ends the message; overshooting it means a field ran
				// past the declared length, which is rejected.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				// Unlike the unbounded loop, running out of data before the limit is an error,
				// since the prefix promised more bytes.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.SellRes = ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.CostRes = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.DiscountRule = ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.ResetKind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Pos = ProtocolParser.ReadUInt32(stream);
						continue;
					case 77:
						instance.TicketLimit = br.ReadSingle();
						continue;
					case 80:
						instance.BuyStartTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.BuyEndTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 96:
						instance.Langid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 106:
						instance.Vip.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
						continue;
					case 114:
						instance.BuyStartDate = ProtocolParser.ReadString(stream);
						continue;
					case 122:
						instance.BuyEndDate = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						continue;
				}
			}
			return instance;
		}
		
		public static StaticTuanGouModel DeserializeLength(System.IO.Stream stream, int length, StaticTuanGouModel instance)
		{
			System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
			if(instance.Vip == null)
				instance.Vip = new List<MapKey32Value32>();
			// Same bounds rules as the length-prefixed reader, but the byte count comes from the
			// caller and no prefix is read.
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
				switch(keyByte)
				{
					case 8:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.SellRes = ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.CostRes = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.DiscountRule = ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.ResetKind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Pos = ProtocolParser.ReadUInt32(stream);
						continue;
					case 77:
						instance.TicketLimit = br.ReadSingle();
						continue;
					case 80:
						instance.BuyStartTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.BuyEndTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 96:
						instance.Langid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 106:
						instance.Vip.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
						continue;
					case 114:
						instance.BuyStartDate = ProtocolParser.ReadString(stream);
						continue;
					case 122:
						instance.BuyEndDate = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						continue;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// The seven varint fields and the float are always written, even when zero. The strings
		/// and the Vip list are written only when non-null, so a null string reads back as null,
		/// while every number reads back as a value.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, StaticTuanGouModel instance)
		{
			System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
			// A scratch MemoryStream taken from ProtocolParser.Stack is used to measure each Vip
			// entry before it is written.
			var msTmp = ProtocolParser.Stack.Pop();
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Version);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			if(instance.Name != null)
			{
				stream.WriteByte((byte)26);
				// Strings go out as UTF-8 bytes preceded by their byte count, which exceeds the
				// character count for non-ASCII text.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
			}
			if(instance.SellRes != null)
			{
				stream.WriteByte((byte)34);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.SellRes));
			}
			if(instance.CostRes != null)
			{
				stream.WriteByte((byte)42);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.CostRes));
			}
			if(instance.DiscountRule != null)
			{
				stream.WriteByte((byte)50);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.DiscountRule));
			}
			stream.WriteByte((byte)56);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ResetKind);
			stream.WriteByte((byte)64);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Pos);
			stream.WriteByte((byte)77);
			// BinaryWriter writes the float as four little-endian bytes, matching wire type 5 in
			// key 77 and ReadSingle on the reading side.
			bw.Write(instance.TicketLimit);
			stream.WriteByte((byte)80);
			ProtocolParser.WriteUInt32(stream, (uint)instance.BuyStartTm);
			stream.WriteByte((byte)88);
			ProtocolParser.WriteUInt32(stream, (uint)instance.BuyEndTm);
			stream.WriteByte((byte)96);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Langid);
			if(instance.Vip != null)
			{
				foreach(MapKey32Value32 element in instance.Vip)
				{
					stream.WriteByte((byte)106);
					// Cleared before each entry so that no bytes of the previous entry remain. The
					// entry's length must be written before its body, which is why it is
					// serialized into the scratch stream first.
					msTmp.SetLength(0);
					MapKey32Value32.Serialize(msTmp, element);
					ProtocolParser.WriteUInt32(stream, (uint)msTmp.Length);
					// GetBuffer returns the underlying array, which can be longer than the data,
					// so only Length bytes are copied.
					stream.Write(msTmp.GetBuffer(), 0, (int)msTmp.Length);
				}
			}
			if(instance.BuyStartDate != null)
			{
				stream.WriteByte((byte)114);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.BuyStartDate));
			}
			if(instance.BuyEndDate != null)
			{
				stream.WriteByte((byte)122);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.BuyEndDate));
			}
			// Puts the scratch stream back on the stack so later calls can take it again.
			ProtocolParser.Stack.Push(msTmp);
		}
		
		public static byte[] SerializeToBytes(StaticTuanGouModel instance)
		{
			using(var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, unlike GetBuffer.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, StaticTuanGouModel instance)
		{
			// The whole message is built first because its byte count must be written as a varint
			// ahead of the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
