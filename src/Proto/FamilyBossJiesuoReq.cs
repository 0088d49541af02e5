/*
 * Reads and writes a protocol-buffer message with no declared fields, so decoding yields an
 * instance with no data and encoding yields no bytes. The stream-plus-instance deserializers hold
 * the parsing loop and the other overloads delegate to them. Each loop reads a key, throws on
 * field number 0 and skips the value; the loops differ only in where reading stops. That point is
 * the end of the stream, a varint length prefix, or a length the caller passes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class FamilyBossJiesuoReq
	{
		public FamilyBossJiesuoReq()
		{
		}
		public static FamilyBossJiesuoReq Deserialize(Stream stream)
		{
			FamilyBossJiesuoReq instance = new FamilyBossJiesuoReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyBossJiesuoReq DeserializeLengthDelimited(Stream stream)
		{
			FamilyBossJiesuoReq instance = new FamilyBossJiesuoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyBossJiesuoReq DeserializeLength(Stream stream, int length)
		{
			FamilyBossJiesuoReq instance = new FamilyBossJiesuoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyBossJiesuoReq Deserialize(byte[] buffer)
		{
			FamilyBossJiesuoReq instance = new FamilyBossJiesuoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyBossJiesuoReq Deserialize(byte[] buffer, FamilyBossJiesuoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyBossJiesuoReq Deserialize(Stream stream, FamilyBossJiesuoReq instance)
		{
			while (true)
			{
				// A byte array or a stream with nothing left gives -1 at once, which returns the
				// instance unchanged.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				// The skip advances past the value by its wire type, so the next loop pass starts
				// on the next key.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static FamilyBossJiesuoReq DeserializeLengthDelimited(Stream stream, FamilyBossJiesuoReq instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// The limit is relative to where the body starts, after the prefix has been consumed.
			// A prefix of 0 makes the limit equal Position, and the loop ends before reading
			// anything.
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
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static FamilyBossJiesuoReq DeserializeLength(Stream stream, int length, FamilyBossJiesuoReq instance)
		{
			// The caller supplies the byte count instead of it being read from the stream. A
			// length of 0 returns immediately.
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

		public static void Serialize(Stream stream, FamilyBossJiesuoReq instance)
		{
			// The borrowed stream goes back onto the shared stack at once; no bytes reach the
			// output stream.
			var ms = ProtocolParser.Stack.Pop();
		ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(FamilyBossJiesuoReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FamilyBossJiesuoReq instance)
		{
			// An empty body makes this write just a zero length, which DeserializeLengthDelimited
			// reads back as an instance with no data.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
