/*
 * Encodes and decodes a request message in the protocol buffers wire format, with Kind as field 1
 * and Page as field 2, both unsigned varints. The static Deserialize overloads differ only in
 * where input ends: at end of stream or buffer, at a varint length prefix, or at a length the
 * caller gives. The overloads without an instance create one and delegate to the ones that fill an
 * existing instance. SerializeLengthDelimited wraps Serialize's output in the prefix that
 * DeserializeLengthDelimited expects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class BgGetRankInfoReq
	{
		public BgGetRankInfoReq() {}
		
		public uint Kind
		{
			get;
			set;
		}
		public uint Page
		{
			get;
			set;
		}

		public static BgGetRankInfoReq Deserialize(Stream stream)
		{
			BgGetRankInfoReq instance = new BgGetRankInfoReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static BgGetRankInfoReq DeserializeLengthDelimited(Stream stream)
		{
			BgGetRankInfoReq instance = new BgGetRankInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgGetRankInfoReq DeserializeLength(Stream stream, int length)
		{
			BgGetRankInfoReq instance = new BgGetRankInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BgGetRankInfoReq Deserialize(byte[] buffer)
		{
			BgGetRankInfoReq instance = new BgGetRankInfoReq();
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static BgGetRankInfoReq Deserialize(byte[] buffer, BgGetRankInfoReq instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte reports end of stream, so the stream must hold this message alone.
		/// A field that never appears keeps the instance's earlier value, and a field that repeats
		/// keeps the last value read.
		/// </summary>
		public static BgGetRankInfoReq Deserialize(Stream stream, BgGetRankInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Keys 8 and 16 are fields 1 and 2 with varint wire type, and each fits in one
					// byte. Any other byte is parsed as a full key and its value is skipped, while
					// field 0 is rejected as a corrupt stream.
					case 8:
						instance.Kind = pb.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Page = pb.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BgGetRankInfoReq DeserializeLengthDelimited(Stream stream, BgGetRankInfoReq instance)
		{
			// The limit is the prefix value plus the position just after the prefix: a prefix of 4
			// read from position 0 leaves Position at 1, so the limit is 5. Reading exactly to the
			// limit ends the loop, overshooting it throws, and reading Position needs a seekable
			// stream.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new pb.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = pb.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Page = pb.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BgGetRankInfoReq DeserializeLength(Stream stream, int length, BgGetRankInfoReq instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new pb.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = pb.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Page = pb.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, BgGetRankInfoReq instance)
		{
			MemoryStream msField = pb.ProtocolParser.Stack.Pop();
			// Both fields are written even when zero, so Kind 1 and Page 2 come out as 08 01 10
			// 02.
			stream.WriteByte(8);
			pb.ProtocolParser.WriteUInt32(stream, instance.Kind);
			stream.WriteByte(16);
			pb.ProtocolParser.WriteUInt32(stream, instance.Page);
			pb.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BgGetRankInfoReq instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgGetRankInfoReq instance)
		{
			// The body is built in a separate buffer first because its length has to be written as
			// the prefix before it.
			byte[] data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
