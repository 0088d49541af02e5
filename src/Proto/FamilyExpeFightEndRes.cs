/*
 * Converts a message of three unsigned integer fields, BtlResult, Con and Coin, to and from
 * protocol buffer wire format. The read overloads either wrap a byte array in a MemoryStream or
 * create a new instance, then hand off to one of three loops that differ only in where they stop:
 * at the end of the stream, at a length taken from a varint prefix, or at a length the caller
 * passes. Unrecognised keys are decoded and skipped, so input carrying extra fields still parses.
 * Serialize writes all three fields in field-number order, and SerializeLengthDelimited adds the
 * prefix that DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
	[global::System.Serializable]
	public class FamilyExpeFightEndRes
	{
		public FamilyExpeFightEndRes() {}
		public static FamilyExpeFightEndRes Deserialize(Stream stream)
		{
			FamilyExpeFightEndRes instance = new FamilyExpeFightEndRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyExpeFightEndRes DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeFightEndRes instance = new FamilyExpeFightEndRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyExpeFightEndRes DeserializeLength(Stream stream, int length)
		{
			FamilyExpeFightEndRes instance = new FamilyExpeFightEndRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyExpeFightEndRes Deserialize(byte[] buffer)
		{
			FamilyExpeFightEndRes instance = new FamilyExpeFightEndRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyExpeFightEndRes Deserialize(byte[] buffer, FamilyExpeFightEndRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Stops cleanly only when the stream runs out, so the stream must hold exactly one
		/// message. Fields may arrive in any order, and a repeated key overwrites the earlier
		/// value.
		/// </summary>
		public static FamilyExpeFightEndRes Deserialize(Stream stream, FamilyExpeFightEndRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Keys 8, 16 and 24 are fields 1, 2 and 3, each with varint wire type (field
					// << 3 | 0); any field missing from the input stays 0.
					case 8:
						instance.BtlResult = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Con = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Coin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// A field number of 0 can only come from malformed input, so it aborts the
						// read instead of being skipped like other unknown keys.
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

		public static FamilyExpeFightEndRes DeserializeLengthDelimited(Stream stream, FamilyExpeFightEndRes instance)
		{
			// Example: starting at position 0, the prefix 06 followed by 08 01 10 0A 18 64 gives
			// limit 6 + 1 = 7. The three key/value pairs bring Position to 7 and decode BtlResult
			// 1, Con 10 and Coin 100.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				// Reaching the limit exactly is the normal exit; passing it means a value ran
				// across the boundary, and hitting end of stream first raises
				// EndOfStreamException.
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
						instance.BtlResult = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Con = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Coin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

		public static FamilyExpeFightEndRes DeserializeLength(Stream stream, int length, FamilyExpeFightEndRes instance)
		{
			// The caller supplies the length: 0 returns the instance untouched, and a negative
			// value fails the first limit check.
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
						instance.BtlResult = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Con = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Coin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

			public static void Serialize(Stream stream, FamilyExpeFightEndRes instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// All three fields are written even when zero, so the smallest output is six bytes: 08
			// 00 10 00 18 00.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BtlResult);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Con);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Coin);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FamilyExpeFightEndRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FamilyExpeFightEndRes instance)
		{
			// The message is buffered first so its varint length can go in front of the body.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public uint BtlResult { get; set; }

		public uint Con { get; set; }

		public uint Coin { get; set; }

	}

}
