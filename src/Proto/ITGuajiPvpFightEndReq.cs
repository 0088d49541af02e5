/*
 * Encodes and decodes a protocol-buffer request with five scalar values and a repeated list of
 * SkillTimePoint messages. The three deserializers share one loop. A key byte that matches the
 * single-byte key of fields 1 to 6 reads that value directly; any other key is decoded by
 * ProtocolParser.ReadKey, checked against field 0 and skipped. The loops differ only in where
 * reading stops. Serialize always writes every scalar, even zero, and borrows a MemoryStream from
 * ProtocolParser.Stack to measure each nested SkillTimePoint before writing it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class ITGuajiPvpFightEndReq
	{
		public ITGuajiPvpFightEndReq()
		{
		}
		public static ITGuajiPvpFightEndReq Deserialize(Stream stream)
		{
			ITGuajiPvpFightEndReq instance = new ITGuajiPvpFightEndReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static ITGuajiPvpFightEndReq DeserializeLengthDelimited(Stream stream)
		{
			ITGuajiPvpFightEndReq instance = new ITGuajiPvpFightEndReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ITGuajiPvpFightEndReq DeserializeLength(Stream stream, int length)
		{
			ITGuajiPvpFightEndReq instance = new ITGuajiPvpFightEndReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ITGuajiPvpFightEndReq Deserialize(byte[] buffer)
		{
			ITGuajiPvpFightEndReq instance = new ITGuajiPvpFightEndReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ITGuajiPvpFightEndReq Deserialize(byte[] buffer, ITGuajiPvpFightEndReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ITGuajiPvpFightEndReq Deserialize(Stream stream, ITGuajiPvpFightEndReq instance)
		{
			// The list is created only when it is null. On a reused instance, the decoded entries
			// are appended after the existing ones.
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each case is a whole key byte, which is the field number times 8 plus the wire
				// type. So 8 is field 1 varint, 26 is field 3 length-delimited (3*8+2) and 48 is
				// field 6 varint. A known field sent with another wire type gives a different byte
				// and is skipped below.
				switch (keyByte)
				{
					case 8:
						// Scalars are overwritten, so a field that appears twice keeps its last
						// value.
						instance.BtlInfoId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PlayMode = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.TotalStealCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.CRet = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.CDamage = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Only keys the switch did not handle reach here, including multi-byte keys for
				// field numbers above 15.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ITGuajiPvpFightEndReq DeserializeLengthDelimited(Stream stream, ITGuajiPvpFightEndReq instance)
		{
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			// The limit is the varint body length plus Position after the prefix. For example, a
			// length of 12 with Position 4 stops reading at offset 16.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.BtlInfoId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PlayMode = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.TotalStealCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.CRet = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.CDamage = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ITGuajiPvpFightEndReq DeserializeLength(Stream stream, int length, ITGuajiPvpFightEndReq instance)
		{
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			// The caller gives the body length directly. Reading must end exactly at Position +
			// length, or the loop throws.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.BtlInfoId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PlayMode = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.TotalStealCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.CRet = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.CDamage = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, ITGuajiPvpFightEndReq instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			// This is written even when 0. BtlInfoId 300 becomes key 8 followed by the varint
			// bytes 0xAC 0x02, and 0 still costs two bytes.
			ProtocolParser.WriteUInt64(stream, instance.BtlInfoId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.PlayMode);
			// A null list writes nothing. An empty list also writes nothing, and decoding that
			// output yields an empty list, not null.
			if (instance.Stp != null)
			{
				foreach (var i in instance.Stp)
				{
					stream.WriteByte(26);
					// Resetting the borrowed buffer makes each element's measured size cover only
					// its own bytes.
					ms.SetLength(0);
					SkillTimePoint.Serialize(ms, i);

					uint sizeOfSkillTimePoint = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, sizeOfSkillTimePoint);
					// GetBuffer exposes the whole internal array, which may be longer than the
					// data, so only the measured number of bytes is copied.
					stream.Write(ms.GetBuffer(), 0, (int)sizeOfSkillTimePoint);
				}
			}
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.TotalStealCount);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.CRet);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, instance.CDamage);
		// Returns the borrowed stream to the shared stack so later Serialize calls can take it
		// again.
		ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(ITGuajiPvpFightEndReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ITGuajiPvpFightEndReq instance)
		{
			// The body is built first because its length prefix must come before it and is known
			// only after encoding.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public ulong BtlInfoId { get; set; }
		
		public uint PlayMode { get; set; }
		
		public List<SkillTimePoint> Stp { get; set; }
		
		public uint TotalStealCount { get; set; }
		
		public uint CRet { get; set; }
		
		public uint CDamage { get; set; }
	}
	
}
