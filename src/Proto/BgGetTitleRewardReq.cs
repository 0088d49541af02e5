/*
 * Encodes and decodes a message with one unsigned integer, Id, as field 1 in the protocol buffers
 * wire format. Decoding runs to end of stream, to a varint length prefix, or to a length the
 * caller gives. Each loop matches key 8 directly and skips every other field after checking its
 * key. Serialize always emits the field, and SerializeLengthDelimited prefixes that output with
 * its byte count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class BgGetTitleRewardReq
	{
		public BgGetTitleRewardReq() {}
		
		public uint Id
		{
			get;
			set;
		}

		public static BgGetTitleRewardReq Deserialize(Stream stream)
		{
			BgGetTitleRewardReq instance = new BgGetTitleRewardReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static BgGetTitleRewardReq DeserializeLengthDelimited(Stream stream)
		{
			BgGetTitleRewardReq instance = new BgGetTitleRewardReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgGetTitleRewardReq DeserializeLength(Stream stream, int length)
		{
			BgGetTitleRewardReq instance = new BgGetTitleRewardReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BgGetTitleRewardReq Deserialize(byte[] buffer)
		{
			BgGetTitleRewardReq instance = new BgGetTitleRewardReq();
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Fills the caller's instance rather than a new one, so if the buffer has no field 1, Id
		/// keeps its previous value.
		/// </summary>
		public static BgGetTitleRewardReq Deserialize(byte[] buffer, BgGetTitleRewardReq instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static BgGetTitleRewardReq Deserialize(Stream stream, BgGetTitleRewardReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key 8 is field 1 with varint wire type; if it appears more than once, the last
				// value wins.
				if (keyByte == 8)
				{
					instance.Id = pb.ProtocolParser.ReadUInt32(stream);
					continue;
				}
				// ReadKey may consume more bytes when the key is longer than one byte. SkipKey
				// then moves past that field's value according to its wire type.
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BgGetTitleRewardReq DeserializeLengthDelimited(Stream stream, BgGetTitleRewardReq instance)
		{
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
				if (keyByte == 8)
				{
					instance.Id = pb.ProtocolParser.ReadUInt32(stream);
					continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BgGetTitleRewardReq DeserializeLength(Stream stream, int length, BgGetTitleRewardReq instance)
		{
			// The length is measured from the current position, so the caller must have placed the
			// stream at the message start. A value that crosses the limit is only caught at the
			// next loop check, which throws.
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
				if (keyByte == 8)
				{
					instance.Id = pb.ProtocolParser.ReadUInt32(stream);
					continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, BgGetTitleRewardReq instance)
		{
			MemoryStream msField = pb.ProtocolParser.Stack.Pop();
			// Id 0 is still written, as 08 00, so the output is never empty.
			stream.WriteByte(8);
			pb.ProtocolParser.WriteUInt32(stream, instance.Id);
			pb.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BgGetTitleRewardReq instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgGetTitleRewardReq instance)
		{
			byte[] data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
