/*
 * Reads and writes a protocol-buffer message that has no fields of its own. Every deserializer
 * walks the wire keys, rejects field number 0 and skips everything else, so the returned instance
 * carries no data. The overloads that take only a stream or a byte array create a fresh instance
 * or wrap the bytes in a MemoryStream, then forward to the stream-plus-instance versions.
 * Serialize writes nothing, so SerializeToBytes returns an empty array and
 * SerializeLengthDelimited writes only a zero length.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class FamilyBossAttackReq
	{
		public FamilyBossAttackReq()
		{
		}
		public static FamilyBossAttackReq Deserialize(Stream stream)
		{
			FamilyBossAttackReq instance = new FamilyBossAttackReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyBossAttackReq DeserializeLengthDelimited(Stream stream)
		{
			FamilyBossAttackReq instance = new FamilyBossAttackReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyBossAttackReq DeserializeLength(Stream stream, int length)
		{
			FamilyBossAttackReq instance = new FamilyBossAttackReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyBossAttackReq Deserialize(byte[] buffer)
		{
			FamilyBossAttackReq instance = new FamilyBossAttackReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyBossAttackReq Deserialize(byte[] buffer, FamilyBossAttackReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyBossAttackReq Deserialize(Stream stream, FamilyBossAttackReq instance)
		{
			// Reads until the stream ends, so this message must be the last data in the stream;
			// the length-bounded overloads are for streams where more data follows.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				// Any field is skipped according to its wire type, so input from a message with
				// more fields still parses without error.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static FamilyBossAttackReq DeserializeLengthDelimited(Stream stream, FamilyBossAttackReq instance)
		{
			// The varint prefix is the body length, and adding Position turns it into an absolute
			// end offset. For example, a prefix of 5 read when Position becomes 10 gives a limit
			// of 15; the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit ends the message. Landing past it means a skipped
				// value crossed the declared length, and running out of stream first throws
				// EndOfStreamException.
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
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static FamilyBossAttackReq DeserializeLength(Stream stream, int length, FamilyBossAttackReq instance)
		{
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
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, FamilyBossAttackReq instance)
		{
			// The pooled stream is taken and handed straight back, since there are no fields to
			// measure or write.
			var ms = ProtocolParser.Stack.Pop();
		ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(FamilyBossAttackReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FamilyBossAttackReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
