/*
 * Converts a message holding two unsigned numbers, Star and Result, and a repeated list of nested
 * Reward messages between protocol buffer wire form and an object. Each parsing loop sets fields 1
 * and 2 directly and appends one Reward per field-3 record, reading each through Reward's
 * length-delimited reader. Serialize writes the scalars and then each Reward with a length prefix,
 * using a MemoryStream borrowed from ProtocolParser.Stack as scratch space. The list property
 * shares its name with its element type, which is why nested calls name the type through
 * global::Proto.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class SpringFightBossEndRes
	{
		public SpringFightBossEndRes()
		{
		}
		public static SpringFightBossEndRes Deserialize(Stream stream)
		{
			SpringFightBossEndRes springFightBossEndRes = new SpringFightBossEndRes();
			SpringFightBossEndRes.Deserialize(stream, springFightBossEndRes);
			return springFightBossEndRes;
		}
		public static SpringFightBossEndRes DeserializeLengthDelimited(Stream stream)
		{
			SpringFightBossEndRes springFightBossEndRes = new SpringFightBossEndRes();
			SpringFightBossEndRes.DeserializeLengthDelimited(stream, springFightBossEndRes);
			return springFightBossEndRes;
		}
		public static SpringFightBossEndRes DeserializeLength(Stream stream, int length)
		{
			SpringFightBossEndRes springFightBossEndRes = new SpringFightBossEndRes();
			SpringFightBossEndRes.DeserializeLength(stream, length, springFightBossEndRes);
			return springFightBossEndRes;
		}
		public static SpringFightBossEndRes Deserialize(byte[] buffer)
		{
			SpringFightBossEndRes springFightBossEndRes = new SpringFightBossEndRes();
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				SpringFightBossEndRes.Deserialize(memoryStream, springFightBossEndRes);
			}
			return springFightBossEndRes;
		}
		public static SpringFightBossEndRes Deserialize(byte[] buffer, SpringFightBossEndRes instance)
		{
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				SpringFightBossEndRes.Deserialize(memoryStream, instance);
			}
			return instance;
		}
		public static SpringFightBossEndRes Deserialize(Stream stream, SpringFightBossEndRes instance)
		{
			// The list is created only when missing, so a reused instance keeps its earlier
			// rewards and new ones are appended after them.
			if (instance.Reward == null)
			{
				instance.Reward = new List<Reward>();
			}
			for (;;)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				uint field;
				// Key 8 is field 1 (Star) and 16 is field 2 (Result), both varint; 26 is field 3
				// with the length-delimited wire type (3 << 3 | 2).
				if (keyByte != 8)
				{
					if (keyByte != 16)
					{
						if (keyByte != 26)
						{
							// Unrecognised keys, including multi-byte ones, are skipped by wire
							// type; field number 0 cannot be a real field and raises an exception.
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							field = key.Field;
							if (field == 0u)
							{
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
						else
						{
							// Inside this class the bare name Reward binds to the List<Reward>
							// property, which has no DeserializeLengthDelimited, so the
							// global::Proto qualifier is needed to reach the Reward type.
							instance.Reward.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
							continue;
						}
					}
					else
					{
						instance.Result = ProtocolParser.ReadUInt32(stream);
					}
				}
				else
				{
					instance.Star = ProtocolParser.ReadUInt32(stream);
					continue;
				}
			}
			return instance;
		}
		public static SpringFightBossEndRes DeserializeLengthDelimited(Stream stream, SpringFightBossEndRes instance)
		{
			if (instance.Reward == null)
			{
				instance.Reward = new List<Reward>();
			}
			// The prefix is read before Position is added, so e.g. a prefix of 6 ending at
			// position 2 stops the loop at position 8.
			long limit = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				uint field;
				if (keyByte != 8)
				{
					if (keyByte != 16)
					{
						if (keyByte != 26)
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							field = key.Field;
							if (field == 0u)
							{
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
						else
						{
							instance.Reward.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
							continue;
						}
					}
					else
					{
						instance.Result = ProtocolParser.ReadUInt32(stream);
					}
				}
				else
				{
					instance.Star = ProtocolParser.ReadUInt32(stream);
					continue;
				}
			}
			// A value that runs past the limit ends the loop with Position beyond it, and this
			// check turns that into an exception.
			if (stream.Position != limit)
			{
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		public static SpringFightBossEndRes DeserializeLength(Stream stream, int length, SpringFightBossEndRes instance)
		{
			if (instance.Reward == null)
			{
				instance.Reward = new List<Reward>();
			}
			// The length comes from the caller, so no prefix is read; a length of 0 leaves Star
			// and Result unchanged and only sets up the list.
			long limit = stream.Position + (long)length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				uint field;
				if (keyByte != 8)
				{
					if (keyByte != 16)
					{
						if (keyByte != 26)
						{
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							field = key.Field;
							if (field == 0u)
							{
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
						else
						{
							instance.Reward.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
							continue;
						}
					}
					else
					{
						instance.Result = ProtocolParser.ReadUInt32(stream);
					}
				}
				else
				{
					instance.Star = ProtocolParser.ReadUInt32(stream);
					continue;
				}
			}
			if (stream.Position != limit)
			{
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		public static void Serialize(Stream stream, SpringFightBossEndRes instance)
		{
			// Worked case: Star 3, Result 1 and one Reward that serializes to 2 bytes give 08 03
			// 10 01 1A 02 followed by those 2 bytes; the scalars are written even when 0.
			MemoryStream memoryStream = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Star);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Result);
			// A null list writes no field-3 records, which parses back the same as an empty list.
			if (instance.Reward != null)
			{
				using (List<Reward>.Enumerator enumerator = instance.Reward.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						Reward current = enumerator.Current;
						stream.WriteByte(26);
						// Resetting the length before each Reward keeps earlier bytes out of this
						// element's measured length.
						memoryStream.SetLength(0L);
						global::Proto.Reward.Serialize(memoryStream, current);
						uint length = (uint)memoryStream.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer exposes the whole underlying array, which can be larger than
						// the data, so the copy is limited to the measured length.
						stream.Write(memoryStream.GetBuffer(), 0, (int)length);
					}
				}
			}
			ProtocolParser.Stack.Push(memoryStream);
		}
		public static byte[] SerializeToBytes(SpringFightBossEndRes instance)
		{
			byte[] result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				SpringFightBossEndRes.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}
		/// <summary>
		/// The body is built in full first so its byte count can be written ahead of it as a
		/// varint.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SpringFightBossEndRes instance)
		{
			byte[] array = SpringFightBossEndRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
		public uint Star
		{
			get;
			set;
		}
		public uint Result
		{
			get;
			set;
		}
		public List<Reward> Reward
		{
			get;
			set;
		}
	}
}
