/*
 * Encodes and decodes a list of unsigned level values as repeated protocol buffer field 1, written
 * as one key byte and one varint per value. The readers create Levels when it is null and then
 * append, so their result depends on what the instance already held. They stop at end of stream,
 * at a varint length prefix, or after a given length. SerializeToBytes buffers Serialize's output
 * so that SerializeLengthDelimited can write the size before the body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class PriviLevelInfoData
	{
		public PriviLevelInfoData() {}
		
		public List<uint> Levels { get; set; }
		
		public static PriviLevelInfoData Deserialize(Stream stream)
		{
			PriviLevelInfoData instance = new PriviLevelInfoData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PriviLevelInfoData DeserializeLengthDelimited(Stream stream)
		{
			PriviLevelInfoData instance = new PriviLevelInfoData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PriviLevelInfoData DeserializeLength(Stream stream, int length)
		{
			PriviLevelInfoData instance = new PriviLevelInfoData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PriviLevelInfoData Deserialize(byte[] buffer)
		{
			PriviLevelInfoData instance = new PriviLevelInfoData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decoded values are appended to any entries the given instance already holds. The list is
		/// not cleared first.
		/// </summary>
		public static PriviLevelInfoData Deserialize(byte[] buffer, PriviLevelInfoData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PriviLevelInfoData Deserialize(Stream stream, PriviLevelInfoData instance)
		{
			// Because of this, the result always has a non-null list, even for an empty stream.
			if(instance.Levels == null)
				instance.Levels = new List<uint>();
			while (true)
			{
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
					// One element per key 8 (field 1, varint). A list of n values takes n key
					// bytes on the wire.
					case 8:
						instance.Levels.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					// The rest of the key is read from the stream starting from this first byte.
					// Field 0 means the data is corrupt; every other unrecognised field is
					// skipped.
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
		}

		public static PriviLevelInfoData DeserializeLengthDelimited(Stream stream, PriviLevelInfoData instance)
		{
			if(instance.Levels == null)
				instance.Levels = new List<uint>();
			// The varint prefix is added to the current position, so the stream must report
			// Position.
			long len = ProtocolParser.ReadUInt32(stream);
			len += stream.Position;
			while (true)
			{
				// Stopping at exactly len ends normally. Overshooting it throws, because some
				// value crossed the end of the message.
				if (stream.Position >= len)
				{
					if (stream.Position == len)
						break;
					
					throw new ProtocolBufferException("Read past max limit");
				}
				// Running out of input before len is reached is reported as end of stream, not as
				// a short message.
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				
				switch (key)
				{
					case 8:
						instance.Levels.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static PriviLevelInfoData DeserializeLength(Stream stream, int length, PriviLevelInfoData instance)
		{
			if(instance.Levels == null)
				instance.Levels = new List<uint>();
			// Here the caller supplies the body length, because no prefix is read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					
					throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				
				switch (key)
				{
					case 8:
						instance.Levels.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, PriviLevelInfoData instance)
		{
			MemoryStream msField = ProtocolParser.Stack.Pop();
			// When the list is null, nothing is written, so the message is zero bytes long.
			if(instance.Levels != null)
			{
				foreach (var i in instance.Levels)
				{
					// For [1, 2] this writes 08 01 08 02, four bytes.
					stream.WriteByte((byte)8);
					ProtocolParser.WriteUInt32(stream, i);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PriviLevelInfoData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, PriviLevelInfoData instance)
		{
			// The body is serialized completely first, because its length has to come before it on
			// the wire.
			byte[] packet = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)packet.Length);
			stream.Write(packet, 0, packet.Length);
		}

	}
	
}
