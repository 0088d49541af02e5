/*
 * Reads and writes a protobuf message with two scalar fields: field 1 as an unsigned varint in
 * Kind and field 2 as a bool in Value. All three decoders use the same loop. It matches single key
 * bytes, overwrites the property each time its field appears, and skips any other key unless it
 * decodes to field 0. The decoders differ only in where they stop: at the end of the stream, after
 * a varint length prefix, or after a length given by the caller. Serialize always writes both
 * fields, even when they hold default values.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[Serializable]
	public class WorldBossModelSetReq
	{
		public WorldBossModelSetReq()
		{
		}
		
		public static WorldBossModelSetReq Deserialize(Stream stream)
		{
			WorldBossModelSetReq instance = new WorldBossModelSetReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static WorldBossModelSetReq DeserializeLengthDelimited(Stream stream)
		{
			WorldBossModelSetReq instance = new WorldBossModelSetReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static WorldBossModelSetReq DeserializeLength(Stream stream, int length)
		{
			WorldBossModelSetReq instance = new WorldBossModelSetReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static WorldBossModelSetReq Deserialize(byte[] buffer)
		{
			WorldBossModelSetReq instance = new WorldBossModelSetReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static WorldBossModelSetReq Deserialize(byte[] buffer, WorldBossModelSetReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static WorldBossModelSetReq Deserialize(Stream stream, WorldBossModelSetReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// Key bytes 8 and 16 are fields 1 and 2 with wire type 0 (varint): (1 << 3) | 0
				// and (2 << 3) | 0. The same field numbers arriving with another wire type take
				// the default branch and are skipped.
				switch (keyByte)
				{
				case 8:
					// A repeated field 1 overwrites Kind, so the last occurrence in the input
					// wins.
					instance.Kind = ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.Value = ProtocolParser.ReadBool(stream);
					continue;
				
				// Fields missing from the input leave Kind and Value unchanged. They are 0 and
				// false only when the instance is new, not when a caller passes an existing one.
				default:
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

		public static WorldBossModelSetReq DeserializeLengthDelimited(Stream stream, WorldBossModelSetReq instance)
		{
			// Example: prefix byte 4 read at position 0 leaves Position at 1, so limit is 5, which
			// is room for both one-byte keys and one-byte values.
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
			// A field whose value runs past the prefixed length leaves Position beyond limit and
			// is reported here instead of being accepted.
			if (stream.Position != limit)
			    throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static WorldBossModelSetReq DeserializeLength(Stream stream, int length, WorldBossModelSetReq instance)
		{
			// Same bounded loop as the length-delimited form, with the byte count supplied by the
			// caller instead of read from a prefix.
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
		
		public static void Serialize(Stream stream, WorldBossModelSetReq instance)
		{
			var ms = ProtocolParser.Stack.Pop();

			// Both fields are written unconditionally. Kind 0 with Value false still produces 4
			// bytes: 8, 0, 16, 0. Kind 300 needs two varint bytes, giving 5 bytes in all.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.Value);
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(WorldBossModelSetReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, WorldBossModelSetReq instance)
		{
			// Encodes into an array first because the varint length has to precede the body.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Encoded as a varint, so values below 128 take one byte and the largest uint takes five.
		/// </summary>
		public uint Kind { get; set; }

		public bool Value { get; set; }
	}
}
