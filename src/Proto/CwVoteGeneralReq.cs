/*
 * Encodes a two-field message: an unsigned 64-bit Id as field 1 and an unsigned 32-bit Count as
 * field 2, both varints. Decoding switches on single tag bytes, stores the fields it recognises
 * and skips the rest. The three read loops stop at stream end, at a varint length prefix or at a
 * given length. Encoding always writes both fields in field order, and the byte-array and
 * length-prefixed helpers wrap Serialize.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class CwVoteGeneralReq
	{
		public static CwVoteGeneralReq Deserialize(Stream stream)
		{
			var instance = new CwVoteGeneralReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CwVoteGeneralReq DeserializeLengthDelimited(Stream stream)
		{
			CwVoteGeneralReq instance = new CwVoteGeneralReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CwVoteGeneralReq DeserializeLength(Stream stream, int length)
		{
			CwVoteGeneralReq instance = new CwVoteGeneralReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CwVoteGeneralReq Deserialize(byte[] buffer)
		{
			var instance = new CwVoteGeneralReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CwVoteGeneralReq Deserialize(byte[] buffer, CwVoteGeneralReq instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CwVoteGeneralReq Deserialize(Stream stream, CwVoteGeneralReq instance)
		{
			while (true)
			{
				// This loop has no length bound, so it ends only when the stream is exhausted.
				int i = stream.ReadByte();
				if (i == -1)
					break;
				Key key;
				switch (i)
				{
					// Byte 8 is field 1 as a varint, and byte 16 is field 2 as a varint (2 << 3 |
					// 0). Fields may arrive in either order, and a repeated field overwrites the
					// earlier value.
					case 8:
						// Id is read as a 64-bit varint, which can span up to ten bytes. Count
						// uses the 32-bit reader.
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CwVoteGeneralReq DeserializeLengthDelimited(Stream stream, CwVoteGeneralReq instance)
		{
			// The prefix gives the body length. Adding the Position reached after reading the
			// prefix yields the absolute offset where the loop must stop.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CwVoteGeneralReq DeserializeLength(Stream stream, int length, CwVoteGeneralReq instance)
		{
			// No prefix is read here. A length shorter than the encoded fields makes the loop
			// overshoot and throw.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}



		public static void Serialize(Stream stream, CwVoteGeneralReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Both fields are always written. Id = 1 and Count = 2 give 08 01 10 02, and zeros
			// give 08 00 10 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Count);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CwVoteGeneralReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CwVoteGeneralReq instance)
		{
			// With the example above, the length-prefixed output is 04 08 01 10 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public ulong Id { get; set; }
		public uint Count { get; set; }
	}
	
}
