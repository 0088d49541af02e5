/*
 * Encodes a request carrying two unsigned integers, GroupId as field 1 and ItemId as field 2, both
 * as varints. The three Deserialize paths share one loop that matches the single-byte keys 8 and
 * 16 directly and falls back to general key decoding to skip anything else. They differ only in
 * how the end of the message is found. Serialize always writes both fields, even when they are
 * zero, and the byte-array and length-delimited helpers build on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class ShenYuanGetLuckyBoxReq
	{
		public ShenYuanGetLuckyBoxReq()
		{
		}
		
		public uint GroupId { get; set; }
		public uint ItemId { get; set; }
		/// <summary>Deserialize the instance from the stream.</summary>
		public static ShenYuanGetLuckyBoxReq Deserialize(Stream stream)
		{
			ShenYuanGetLuckyBoxReq instance = new ShenYuanGetLuckyBoxReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static ShenYuanGetLuckyBoxReq DeserializeLengthDelimited(Stream stream)
		{
			ShenYuanGetLuckyBoxReq instance = new ShenYuanGetLuckyBoxReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShenYuanGetLuckyBoxReq DeserializeLength(Stream stream, int length)
		{
			ShenYuanGetLuckyBoxReq instance = new ShenYuanGetLuckyBoxReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenYuanGetLuckyBoxReq Deserialize(byte[] buffer)
		{
			ShenYuanGetLuckyBoxReq instance = new ShenYuanGetLuckyBoxReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenYuanGetLuckyBoxReq Deserialize(byte[] buffer, ShenYuanGetLuckyBoxReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// A field repeated in the input overwrites the earlier value, so the last occurrence wins.
		/// Fields absent from the input keep whatever value the passed instance already held.
		/// </summary>
		public static ShenYuanGetLuckyBoxReq Deserialize(Stream stream, ShenYuanGetLuckyBoxReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), the varint form.
					case 8:
						instance.GroupId = ProtocolParser.ReadUInt32(stream);
						continue;
					// Key byte 16 is field 2 with wire type 0 (2 << 3 | 0).
					case 16:
						instance.ItemId = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Any other first byte, including the first byte of a multi-byte key for a
						// higher field number, is decoded in full and its value is skipped.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static ShenYuanGetLuckyBoxReq DeserializeLengthDelimited(Stream stream, ShenYuanGetLuckyBoxReq instance)
		{
			// The limit is absolute: if the prefix 4 is read and Position becomes 1, reading stops
			// at Position 5.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.GroupId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.ItemId = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static ShenYuanGetLuckyBoxReq DeserializeLength(Stream stream, int length, ShenYuanGetLuckyBoxReq instance)
		{
			// The caller supplies the body length directly, so no prefix is read. A length of 0
			// reads nothing and returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.GroupId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.ItemId = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, ShenYuanGetLuckyBoxReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
	
			// Example: GroupId 3 and ItemId 300 encode as 08 03 10 AC 02, because 300 needs two
			// varint bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.GroupId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.ItemId);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ShenYuanGetLuckyBoxReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a separate buffer first, because the length prefix must be known before
		/// the body is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, ShenYuanGetLuckyBoxReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
