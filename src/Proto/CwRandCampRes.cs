/*
 * Converts a message carrying one unsigned 32-bit value, Camp, to and from protobuf wire bytes.
 * Decoding reads tags one byte at a time and stores field 1 into Camp, and every other field is
 * skipped. The three read loops share that body and differ only in how they find the end: stream
 * exhaustion, a varint length prefix, or a supplied length. Encoding always emits the field, and
 * the array and prefixed forms wrap Serialize.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class CwRandCampRes
	{
		public static CwRandCampRes Deserialize(Stream stream)
		{
			var instance = new CwRandCampRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CwRandCampRes DeserializeLengthDelimited(Stream stream)
		{
			CwRandCampRes instance = new CwRandCampRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CwRandCampRes DeserializeLength(Stream stream, int length)
		{
			CwRandCampRes instance = new CwRandCampRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CwRandCampRes Deserialize(byte[] buffer)
		{
			var instance = new CwRandCampRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CwRandCampRes Deserialize(byte[] buffer, CwRandCampRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CwRandCampRes Deserialize(Stream stream, CwRandCampRes instance)
		{
			// This overload fits a buffer holding exactly one message. If field 1 appears twice,
			// the later value wins because each match overwrites Camp.
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					case 8:
						instance.Camp = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			// Field number 0 is not valid in protobuf, so it aborts decoding. Any other unknown
			// field is skipped whole according to its wire type, which keeps the stream aligned on
			// the next tag.
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CwRandCampRes DeserializeLengthDelimited(Stream stream, CwRandCampRes instance)
		{
			// Reads the varint byte count and turns it into an absolute end offset. With a prefix
			// of 2 read from position 10, Position becomes 11 and limit becomes 13.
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
				// Running out of data before limit is an error here, unlike the open-ended loop,
				// which treats -1 as the normal end.
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Camp = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CwRandCampRes DeserializeLength(Stream stream, int length, CwRandCampRes instance)
		{
			// No prefix is read, so length must be exactly the message's byte count or one of the
			// checks below fails.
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
						instance.Camp = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}



		public static void Serialize(Stream stream, CwRandCampRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Field 1 is written as a varint. Camp = 2 encodes as 08 02, and Camp = 0 still takes
			// two bytes, 08 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Camp);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CwRandCampRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CwRandCampRes instance)
		{
			// The prefix comes before the body, so for Camp = 2 the stream receives 02 08 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public uint Camp { get; set; }
	}
	
}
