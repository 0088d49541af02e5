/*
 * Converts a message holding an unsigned rank and a boolean flag between its protocol buffer wire
 * form and a plain object, using ProtocolParser for varints and keys. The convenience overloads
 * create an instance, or wrap a byte array in a MemoryStream, and then hand off to one of three
 * parsing loops. The loops differ only in where they stop: at end of stream, at a varint length
 * prefix, or at a length the caller gives. Serialize writes both fields in field order, and the
 * byte-array and length-delimited writers build on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class SpringBeatBossLastRankRes
	{
		public SpringBeatBossLastRankRes()
		{
		}
		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold this message and
		/// nothing after it; use the length-delimited form when messages sit back to back.
		/// </summary>
		public static SpringBeatBossLastRankRes Deserialize(Stream stream)
		{
			SpringBeatBossLastRankRes springBeatBossLastRankRes = new SpringBeatBossLastRankRes();
			SpringBeatBossLastRankRes.Deserialize(stream, springBeatBossLastRankRes);
			return springBeatBossLastRankRes;
		}
		public static SpringBeatBossLastRankRes DeserializeLengthDelimited(Stream stream)
		{
			SpringBeatBossLastRankRes springBeatBossLastRankRes = new SpringBeatBossLastRankRes();
			SpringBeatBossLastRankRes.DeserializeLengthDelimited(stream, springBeatBossLastRankRes);
			return springBeatBossLastRankRes;
		}
		public static SpringBeatBossLastRankRes DeserializeLength(Stream stream, int length)
		{
			SpringBeatBossLastRankRes springBeatBossLastRankRes = new SpringBeatBossLastRankRes();
			SpringBeatBossLastRankRes.DeserializeLength(stream, length, springBeatBossLastRankRes);
			return springBeatBossLastRankRes;
		}
		/// <summary>
		/// An empty array parses to MyLastRank 0 and HaveGetReward false, because the first
		/// ReadByte returns -1 and the loop ends at once.
		/// </summary>
		public static SpringBeatBossLastRankRes Deserialize(byte[] buffer)
		{
			SpringBeatBossLastRankRes springBeatBossLastRankRes = new SpringBeatBossLastRankRes();
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				SpringBeatBossLastRankRes.Deserialize(memoryStream, springBeatBossLastRankRes);
			}
			return springBeatBossLastRankRes;
		}
		public static SpringBeatBossLastRankRes Deserialize(byte[] buffer, SpringBeatBossLastRankRes instance)
		{
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				SpringBeatBossLastRankRes.Deserialize(memoryStream, instance);
			}
			return instance;
		}
		public static SpringBeatBossLastRankRes Deserialize(Stream stream, SpringBeatBossLastRankRes instance)
		{
			for (;;)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				uint field;
				// Key byte 8 is field 1 with varint wire type (1 << 3 | 0), and 16 is field 2 with
				// varint wire type (2 << 3 | 0); a field that appears twice overwrites the earlier
				// value.
				if (keyByte != 8)
				{
					if (keyByte != 16)
					{
						// Any other key, including multi-byte keys for higher field numbers, is
						// decoded in full and its value skipped by wire type; field number 0 is
						// invalid in protocol buffers and means the stream is corrupt or
						// misaligned.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						field = key.Field;
						if (field == 0u)
						{
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
					}
					else
					{
						instance.HaveGetReward = ProtocolParser.ReadBool(stream);
					}
				}
				else
				{
					instance.MyLastRank = ProtocolParser.ReadUInt32(stream);
				}
			}
			return instance;
		}
		public static SpringBeatBossLastRankRes DeserializeLengthDelimited(Stream stream, SpringBeatBossLastRankRes instance)
		{
			// The length prefix is read first, so adding Position afterwards counts from the first
			// body byte; e.g. a prefix 4 that ends at position 11 gives limit 15.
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
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						field = key.Field;
						if (field == 0u)
						{
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
					}
					else
					{
						instance.HaveGetReward = ProtocolParser.ReadBool(stream);
					}
				}
				else
				{
					instance.MyLastRank = ProtocolParser.ReadUInt32(stream);
				}
			}
			// A value that runs past the limit ends the loop with Position beyond it; this check
			// reports that case and does not let it pass as a parse of the next message's bytes.
			if (stream.Position != limit)
			{
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		public static SpringBeatBossLastRankRes DeserializeLength(Stream stream, int length, SpringBeatBossLastRankRes instance)
		{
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
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						field = key.Field;
						if (field == 0u)
						{
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
					}
					else
					{
						instance.HaveGetReward = ProtocolParser.ReadBool(stream);
					}
				}
				else
				{
					instance.MyLastRank = ProtocolParser.ReadUInt32(stream);
				}
			}
			if (stream.Position != limit)
			{
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		/// <summary>
		/// Both fields are written even when they are zero or false; e.g. MyLastRank 5 and
		/// HaveGetReward true give the four bytes 08 05 10 01.
		/// </summary>
		public static void Serialize(Stream stream, SpringBeatBossLastRankRes instance)
		{
			MemoryStream memoryStream = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.MyLastRank);
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.HaveGetReward);
			ProtocolParser.Stack.Push(memoryStream);
		}
		public static byte[] SerializeToBytes(SpringBeatBossLastRankRes instance)
		{
			byte[] result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				SpringBeatBossLastRankRes.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}
		/// <summary>
		/// The body goes into its own array first because its length must be written before it; the
		/// four-byte example is emitted as 04 08 05 10 01.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SpringBeatBossLastRankRes instance)
		{
			byte[] array = SpringBeatBossLastRankRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
		public uint MyLastRank
		{
			get;
			set;
		}
		public bool HaveGetReward
		{
			get;
			set;
		}
	}
}
