/*
 * Converts a message with one unsigned 32-bit field, Kind, between protobuf wire bytes and an
 * object. All the Deserialize overloads end in one of three read loops, which differ only in where
 * they stop: at end of stream, at a length taken from a varint prefix, or at a length the caller
 * gives. Serialize writes the tag byte and the varint value. The byte-array and length-prefixed
 * helpers build on Serialize, so SerializeLengthDelimited pairs with DeserializeLengthDelimited,
 * and Serialize pairs with Deserialize.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class CwCampListReq
	{
		public static CwCampListReq Deserialize(Stream stream)
		{
			var instance = new CwCampListReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CwCampListReq DeserializeLengthDelimited(Stream stream)
		{
			CwCampListReq instance = new CwCampListReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CwCampListReq DeserializeLength(Stream stream, int length)
		{
			CwCampListReq instance = new CwCampListReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CwCampListReq Deserialize(byte[] buffer)
		{
			var instance = new CwCampListReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CwCampListReq Deserialize(byte[] buffer, CwCampListReq instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CwCampListReq Deserialize(Stream stream, CwCampListReq instance)
		{
			// This loop reads until ReadByte returns -1, so the message must be the last thing in
			// the stream. An empty stream leaves Kind unchanged.
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					// Tag byte 8 is field 1 with the varint wire type (1 << 3 | 0). Any other byte
					// goes to the generic key reader and is skipped, including field 1 sent with
					// another wire type.
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CwCampListReq DeserializeLengthDelimited(Stream stream, CwCampListReq instance)
		{
			// The prefix counts only the bytes after itself. For 02 08 03 read from position 0,
			// the prefix is 2 and Position is then 1, so limit is 3. One field is read and the
			// loop stops exactly at 3. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Overshooting limit means a field ran past the declared length, and this is
					// thrown rather than accepted.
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
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CwCampListReq DeserializeLength(Stream stream, int length, CwCampListReq instance)
		{
			// The caller supplies the length, so no prefix is read. A length of 0 returns at once
			// with Kind untouched.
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
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}



		public static void Serialize(Stream stream, CwCampListReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Kind is written even when it is zero. Kind = 3 gives 08 03, and Kind = 300 gives 08
			// AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CwCampListReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CwCampListReq instance)
		{
			// The body is built in a temporary array because its varint length must be written
			// before it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public uint Kind { get; set; }
	}
	
}
