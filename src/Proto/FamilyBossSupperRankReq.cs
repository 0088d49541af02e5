/*
 * Reads and writes a protobuf message that has no fields of its own. Each decoder walks the wire
 * keys, rejects field number 0 and skips everything else, so a decoded instance matches a freshly
 * constructed one. The decoders differ only in how they find the end of input: Deserialize runs to
 * the end of the stream, DeserializeLengthDelimited reads a varint length prefix first, and
 * DeserializeLength takes the byte count from the caller. Serialize writes no bytes, so
 * SerializeToBytes returns an empty array and SerializeLengthDelimited writes only the prefix 0.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[Serializable]
	public class FamilyBossSupperRankReq
	{
		public FamilyBossSupperRankReq()
		{
		}
		
		public static FamilyBossSupperRankReq Deserialize(Stream stream)
		{
			FamilyBossSupperRankReq instance = new FamilyBossSupperRankReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyBossSupperRankReq DeserializeLengthDelimited(Stream stream)
		{
			FamilyBossSupperRankReq instance = new FamilyBossSupperRankReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyBossSupperRankReq DeserializeLength(Stream stream, int length)
		{
			FamilyBossSupperRankReq instance = new FamilyBossSupperRankReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyBossSupperRankReq Deserialize(byte[] buffer)
		{
			FamilyBossSupperRankReq instance = new FamilyBossSupperRankReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyBossSupperRankReq Deserialize(byte[] buffer, FamilyBossSupperRankReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the message must fill the rest of the stream; any
		/// bytes after it would be read as further fields of this message.
		/// </summary>
		public static FamilyBossSupperRankReq Deserialize(Stream stream, FamilyBossSupperRankReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// ReadKey receives the first key byte, already consumed, and reads any remaining
				// varint bytes of the key from the stream.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Protobuf field numbers start at 1, so a key that decodes to 0 means the stream
				// is not positioned at a key.
				if (field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				// Unknown fields are skipped according to their wire type, so input from a sender
				// that defines more fields still parses.
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static FamilyBossSupperRankReq DeserializeLengthDelimited(Stream stream, FamilyBossSupperRankReq instance)
		{
			// Example: prefix byte 3 read at position 0 leaves Position at 1, so limit is 4 and
			// exactly three bytes belong to this message; the stream must be able to report
			// Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			// A skipped field whose body runs past the limit leaves Position beyond it; this turns
			// that into an exception instead of quietly consuming the following bytes.
			if (stream.Position != limit)
			    throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static FamilyBossSupperRankReq DeserializeLength(Stream stream, int length, FamilyBossSupperRankReq instance)
		{
			// Same bounded loop as the length-delimited form, with the byte count supplied by the
			// caller instead of read from a varint prefix.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			if (stream.Position != limit)
			    throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, FamilyBossSupperRankReq instance)
		{
			var ms = ProtocolParser.Stack.Pop();

			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(FamilyBossSupperRankReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FamilyBossSupperRankReq instance)
		{
			// Encodes into a separate array first because the varint length must be written before
			// the body.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}
}
