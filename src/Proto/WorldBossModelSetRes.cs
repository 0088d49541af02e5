/*
 * Reads and writes a protobuf message carrying the same two scalar fields as the request: field 1
 * as an unsigned varint in Kind and field 2 as a bool in Value. Each decoder loops over key bytes
 * and assigns whichever field the key names. It skips unrecognised keys by wire type and throws on
 * field number 0. The stopping rule depends on the entry point: end of stream, a leading varint
 * length, or a length given by the caller. The byte-array overloads wrap the buffer in a
 * MemoryStream and use the run-to-end form.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[Serializable]
	public class WorldBossModelSetRes
	{
		public WorldBossModelSetRes()
		{
		}
		
		public static WorldBossModelSetRes Deserialize(Stream stream)
		{
			WorldBossModelSetRes instance = new WorldBossModelSetRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static WorldBossModelSetRes DeserializeLengthDelimited(Stream stream)
		{
			WorldBossModelSetRes instance = new WorldBossModelSetRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static WorldBossModelSetRes DeserializeLength(Stream stream, int length)
		{
			WorldBossModelSetRes instance = new WorldBossModelSetRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static WorldBossModelSetRes Deserialize(byte[] buffer)
		{
			WorldBossModelSetRes instance = new WorldBossModelSetRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static WorldBossModelSetRes Deserialize(byte[] buffer, WorldBossModelSetRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static WorldBossModelSetRes Deserialize(Stream stream, WorldBossModelSetRes instance)
		{
			while (true)
			{
				// A clean end of stream before a key ends the message here. In the bounded forms
				// below, the same condition throws EndOfStreamException because bytes were still
				// expected.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// 8 and 16 are the one-byte keys for fields 1 and 2 with varint wire type. A key
				// using another wire type for these numbers is skipped rather than read.
				switch (keyByte)
				{
				case 8:
					instance.Kind = ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					// Repeated occurrences overwrite each other, so the last Value in the input is
					// kept.
					instance.Value = ProtocolParser.ReadBool(stream);
					continue;
				
				default:
					// Multi-byte keys, from field numbers 16 and up, also land here; ReadKey reads
					// their remaining bytes before the field is skipped.
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
					    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}

		public static WorldBossModelSetRes DeserializeLengthDelimited(Stream stream, WorldBossModelSetRes instance)
		{
			// Example: prefix 2 read at position 10 leaves Position at 11, so limit is 13 and only
			// a single key and value, such as 8 then 5, fit.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 8:
					instance.Kind = ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.Value = ProtocolParser.ReadBool(stream);
					continue;
				
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
					    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			// Catches a field that consumed bytes beyond the prefixed length, instead of letting
			// it eat into the data that follows.
			if (stream.Position != limit)
			    throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static WorldBossModelSetRes DeserializeLength(Stream stream, int length, WorldBossModelSetRes instance)
		{
			// The caller-supplied length sets the limit directly, with no prefix read from the
			// stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 8:
					instance.Kind = ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.Value = ProtocolParser.ReadBool(stream);
					continue;
				
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
					    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != limit)
			    throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, WorldBossModelSetRes instance)
		{
			var ms = ProtocolParser.Stack.Pop();

			// Writes key then value for each field, with both always present. Kind 1 with Value
			// true gives 8, 1, 16, 1.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.Value);
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(WorldBossModelSetRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, WorldBossModelSetRes instance)
		{
			// Builds the body first so that its byte count can be written as the varint prefix
			// ahead of it.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Stored as a varint on the wire, from one byte for values below 128 up to five for the
		/// largest uint.
		/// </summary>
		public uint Kind { get; set; }

		public bool Value { get; set; }
	}
}
