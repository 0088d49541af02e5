/*
 * Converts a message with one unsigned integer field, State, to and from protocol buffer wire
 * format. Every read overload either wraps a byte array in a MemoryStream or creates a fresh
 * instance, then hands off to one of three loops that differ only in where they stop: at the end
 * of the stream, at a length read from a varint prefix, or at a length the caller passes.
 * Serialize writes the field, SerializeToBytes captures that in memory, and
 * SerializeLengthDelimited puts the byte count in front so DeserializeLengthDelimited can find the
 * end again.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
	[global::System.Serializable]
	public class FamilyExpeEndNotify
	{
		public FamilyExpeEndNotify() {}
		public static FamilyExpeEndNotify Deserialize(Stream stream)
		{
			FamilyExpeEndNotify instance = new FamilyExpeEndNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyExpeEndNotify DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeEndNotify instance = new FamilyExpeEndNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyExpeEndNotify DeserializeLength(Stream stream, int length)
		{
			FamilyExpeEndNotify instance = new FamilyExpeEndNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The buffer is read to its end, so it must hold exactly one message with no length
		/// prefix.
		/// </summary>
		public static FamilyExpeEndNotify Deserialize(byte[] buffer)
		{
			FamilyExpeEndNotify instance = new FamilyExpeEndNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyExpeEndNotify Deserialize(byte[] buffer, FamilyExpeEndNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Stops only when ReadByte returns -1, so the rest of the stream is taken as one message.
		/// An empty stream leaves the instance unchanged, and a repeated field 1 overwrites State,
		/// so the last value wins.
		/// </summary>
		public static FamilyExpeEndNotify Deserialize(Stream stream, FamilyExpeEndNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0), handled here
					// without going through ReadKey.
					case 8:
						instance.State = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// Any other byte starts a full key, which ReadKey decodes so SkipKey can
						// consume that field's payload; unknown fields are ignored, but field
						// number 0 is rejected as malformed input.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static FamilyExpeEndNotify DeserializeLengthDelimited(Stream stream, FamilyExpeEndNotify instance)
		{
			// The prefix is read first, so the limit counts from the byte after it. Example: bytes
			// 02 08 05 at position 0 give length 2 and limit 1 + 2 = 3; key 08 and value 05 bring
			// Position to 3, and the loop ends with State = 5. The stream must support Position.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				// Landing exactly on the limit is the normal exit; passing it means a value ran
				// across the boundary, and running out of bytes first raises EndOfStreamException.
				if(stream.Position == limit)
					break;
				else if(stream.Position > limit)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.State = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static FamilyExpeEndNotify DeserializeLength(Stream stream, int length, FamilyExpeEndNotify instance)
		{
			// With length 0 the method returns at once; a negative length puts the limit behind
			// Position, so the first check throws.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position == limit)
					break;
				else if(stream.Position > limit)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.State = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

			public static void Serialize(Stream stream, FamilyExpeEndNotify instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Field 1 is written even when State is 0 (bytes 08 00), so the output is never empty;
			// State 300 becomes 08 AC 02.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.State);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FamilyExpeEndNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The message is buffered first so its byte count is known before the prefix is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, FamilyExpeEndNotify instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public uint State { get; set; }

	}

}
