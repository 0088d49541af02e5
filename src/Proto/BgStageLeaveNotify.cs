/*
 * Encodes and decodes a message carrying a single unsigned 64-bit Id as field 1, in the protocol
 * buffers wire format. The overloads without an instance build one and hand it to the stream-based
 * versions. Those loop over key bytes until end of stream, a length prefix, or a length the caller
 * supplies. Serialize writes key 8 and the varint Id, and SerializeLengthDelimited puts the
 * resulting byte count in front.
 */
using System;
using System.Collections.Generic;
using System.IO;
using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class BgStageLeaveNotify
	{
		public BgStageLeaveNotify() {}
		
		public ulong Id
		{
			get;
			set;
		}

		public static BgStageLeaveNotify Deserialize(Stream stream)
		{
			BgStageLeaveNotify instance = new BgStageLeaveNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static BgStageLeaveNotify DeserializeLengthDelimited(Stream stream)
		{
			BgStageLeaveNotify instance = new BgStageLeaveNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgStageLeaveNotify DeserializeLength(Stream stream, int length)
		{
			BgStageLeaveNotify instance = new BgStageLeaveNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BgStageLeaveNotify Deserialize(byte[] buffer)
		{
			BgStageLeaveNotify instance = new BgStageLeaveNotify();
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static BgStageLeaveNotify Deserialize(byte[] buffer, BgStageLeaveNotify instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static BgStageLeaveNotify Deserialize(Stream stream, BgStageLeaveNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				if (keyByte == 8)
				{
					// ReadUInt64 accepts the full 64-bit range, which can take up to ten varint
					// bytes.
					instance.Id = pb.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				// A key whose field number decodes to 0 cannot belong to any valid field, so it is
				// treated as a corrupt stream rather than skipped.
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BgStageLeaveNotify DeserializeLengthDelimited(Stream stream, BgStageLeaveNotify instance)
		{
			// The prefix is read as a 32-bit varint and held in a long, so adding Position is done
			// in long arithmetic.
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
				// Running out of bytes before the limit throws EndOfStreamException, though the
				// instance may already hold fields read before that point.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				if (keyByte == 8)
				{
					instance.Id = pb.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BgStageLeaveNotify DeserializeLength(Stream stream, int length, BgStageLeaveNotify instance)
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
				if (keyByte == 8)
				{
					instance.Id = pb.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, BgStageLeaveNotify instance)
		{
			MemoryStream msField = pb.ProtocolParser.Stack.Pop();
			// An Id of 1 serializes as 08 01; the largest Id takes eleven bytes including the key.
			stream.WriteByte(8);
			pb.ProtocolParser.WriteUInt64(stream, instance.Id);
			pb.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BgStageLeaveNotify instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgStageLeaveNotify instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The prefix is the varint byte count of the body, so Id 1 is framed as 02 08 01.
			pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
