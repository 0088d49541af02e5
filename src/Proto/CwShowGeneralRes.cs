/*
 * Carries one optional nested PlayerBaseInfo, sent as length-delimited field 1 of a protobuf
 * message. Each decode path matches tag byte 10 and hands the nested bytes to PlayerBaseInfo's own
 * length-delimited reader. It creates Info the first time and merges into it afterwards. Encoding
 * writes the nested message into a scratch stream borrowed from ProtocolParser.Stack to learn its
 * size, then copies out the tag, the size and the bytes. A null Info is simply left out.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class CwShowGeneralRes
	{
		public static CwShowGeneralRes Deserialize(Stream stream)
		{
			var instance = new CwShowGeneralRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CwShowGeneralRes DeserializeLengthDelimited(Stream stream)
		{
			CwShowGeneralRes instance = new CwShowGeneralRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CwShowGeneralRes DeserializeLength(Stream stream, int length)
		{
			CwShowGeneralRes instance = new CwShowGeneralRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CwShowGeneralRes Deserialize(byte[] buffer)
		{
			var instance = new CwShowGeneralRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CwShowGeneralRes Deserialize(byte[] buffer, CwShowGeneralRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CwShowGeneralRes Deserialize(Stream stream, CwShowGeneralRes instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				// With no length bound, the whole remaining stream is treated as this message.
				if (i == -1)
					break;
				switch (i)
				{
					case 10:
						// A repeated field 1 merges into the Info already present instead of
						// replacing it. An Info on a reused instance is merged into in the same
						// way.
						if(instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
				}
			// Any other field is skipped after its key is parsed. Key field 0 can only come from a
			// corrupt stream and throws.
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CwShowGeneralRes DeserializeLengthDelimited(Stream stream, CwShowGeneralRes instance)
		{
			// The prefix is read before the limit is fixed, so limit marks the end of the body
			// that follows the prefix.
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
					case 10:
						if(instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CwShowGeneralRes DeserializeLength(Stream stream, int length, CwShowGeneralRes instance)
		{
			// The limit comes from the caller's length. The nested Info must also end within it,
			// or the overshoot check throws.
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
					case 10:
						if(instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}



		public static void Serialize(Stream stream, CwShowGeneralRes instance)
		{
			// The scratch stream is taken from the shared stack and must be pushed back after use,
			// even when Info is null.
			var msField = ProtocolParser.Stack.Pop();
			// When Info is null nothing is written, so the message is zero bytes long and decodes
			// back with Info still null.
			if (instance.Info != null)
			{
				stream.WriteByte(10);
				// Truncating the reused scratch stream makes Length reflect only this Info.
				msField.SetLength(0);
				PlayerBaseInfo.Serialize(msField, instance.Info);
				// The size comes from Length, not from GetBuffer's array, which may be larger. A
				// 12-byte Info becomes 0A 0C followed by those 12 bytes.
				uint sizeField = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, sizeField);
				stream.Write(msField.GetBuffer(), 0, (int)sizeField);
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CwShowGeneralRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CwShowGeneralRes instance)
		{
			// For a null Info the body is empty, so only the prefix 00 is written.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public PlayerBaseInfo Info { get; set; }
	}
	
}
