/*
 * Converts a message holding two unsigned numbers and a repeated list of nested SkillTimePoint
 * messages between protocol buffer wire form and an object. Each parsing loop creates Stp when it
 * is null and appends one element per field-3 record, parsing each element with SkillTimePoint's
 * own length-delimited reader. Serialize writes Id and PlayMode, then each list element framed by
 * its length. It uses a MemoryStream taken from ProtocolParser.Stack as scratch space and pushes
 * it back at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class SpringFightBossEndReq
	{
		public SpringFightBossEndReq()
		{
		}
		public static SpringFightBossEndReq Deserialize(Stream stream)
		{
			SpringFightBossEndReq springFightBossEndReq = new SpringFightBossEndReq();
			SpringFightBossEndReq.Deserialize(stream, springFightBossEndReq);
			return springFightBossEndReq;
		}
		public static SpringFightBossEndReq DeserializeLengthDelimited(Stream stream)
		{
			SpringFightBossEndReq springFightBossEndReq = new SpringFightBossEndReq();
			SpringFightBossEndReq.DeserializeLengthDelimited(stream, springFightBossEndReq);
			return springFightBossEndReq;
		}
		public static SpringFightBossEndReq DeserializeLength(Stream stream, int length)
		{
			SpringFightBossEndReq springFightBossEndReq = new SpringFightBossEndReq();
			SpringFightBossEndReq.DeserializeLength(stream, length, springFightBossEndReq);
			return springFightBossEndReq;
		}
		public static SpringFightBossEndReq Deserialize(byte[] buffer)
		{
			SpringFightBossEndReq springFightBossEndReq = new SpringFightBossEndReq();
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				SpringFightBossEndReq.Deserialize(memoryStream, springFightBossEndReq);
			}
			return springFightBossEndReq;
		}
		public static SpringFightBossEndReq Deserialize(byte[] buffer, SpringFightBossEndReq instance)
		{
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				SpringFightBossEndReq.Deserialize(memoryStream, instance);
			}
			return instance;
		}
		public static SpringFightBossEndReq Deserialize(Stream stream, SpringFightBossEndReq instance)
		{
			// Stp is only created when null, so parsing into a reused instance appends to the list
			// it already holds and does not replace it.
			if (instance.Stp == null)
			{
				instance.Stp = new List<SkillTimePoint>();
			}
			for (;;)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				uint field;
				if (keyByte != 8)
				{
					if (keyByte != 16)
					{
						// Key 26 is field 3 with the length-delimited wire type (3 << 3 | 2); each
						// occurrence carries one SkillTimePoint, so three such records give three
						// list entries in stream order.
						if (keyByte != 26)
						{
							// Unknown fields are skipped by wire type, so input that carries extra
							// fields still parses; field number 0 cannot be a real field and stops
							// parsing with an exception.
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
							instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
							continue;
						}
					}
					else
					{
						instance.PlayMode = ProtocolParser.ReadUInt32(stream);
					}
				}
				else
				{
					instance.Id = ProtocolParser.ReadUInt32(stream);
					continue;
				}
			}
			return instance;
		}
		public static SpringFightBossEndReq DeserializeLengthDelimited(Stream stream, SpringFightBossEndReq instance)
		{
			if (instance.Stp == null)
			{
				instance.Stp = new List<SkillTimePoint>();
			}
			// The limit is absolute: prefix length plus the position just after the prefix, so the
			// loop ends at the last body byte.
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
							instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
							continue;
						}
					}
					else
					{
						instance.PlayMode = ProtocolParser.ReadUInt32(stream);
					}
				}
				else
				{
					instance.Id = ProtocolParser.ReadUInt32(stream);
					continue;
				}
			}
			if (stream.Position != limit)
			{
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		public static SpringFightBossEndReq DeserializeLength(Stream stream, int length, SpringFightBossEndReq instance)
		{
			if (instance.Stp == null)
			{
				instance.Stp = new List<SkillTimePoint>();
			}
			// A length of 0 makes the limit equal to the current position, so the loop does not
			// run and only Stp is set up.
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
							instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
							continue;
						}
					}
					else
					{
						instance.PlayMode = ProtocolParser.ReadUInt32(stream);
					}
				}
				else
				{
					instance.Id = ProtocolParser.ReadUInt32(stream);
					continue;
				}
			}
			if (stream.Position != limit)
			{
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		public static void Serialize(Stream stream, SpringFightBossEndReq instance)
		{
			// The popped stream is a reusable scratch buffer, and it must be pushed back at the
			// end so later Serialize calls can take it from the stack again.
			MemoryStream memoryStream = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.PlayMode);
			// A null Stp writes nothing for field 3, the same as an empty list, and both parse
			// back as an empty list.
			if (instance.Stp != null)
			{
				using (List<SkillTimePoint>.Enumerator enumerator = instance.Stp.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						SkillTimePoint current = enumerator.Current;
						stream.WriteByte(26);
						// Truncating before each element keeps the bytes of the previous element
						// out of this one's length and payload.
						memoryStream.SetLength(0L);
						SkillTimePoint.Serialize(memoryStream, current);
						uint length = (uint)memoryStream.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the underlying array, which can be longer than the
						// data written, so the copy stops at the measured length; e.g. a 3-byte
						// element is emitted as 1A 03 followed by those 3 bytes.
						stream.Write(memoryStream.GetBuffer(), 0, (int)length);
					}
				}
			}
			ProtocolParser.Stack.Push(memoryStream);
		}
		public static byte[] SerializeToBytes(SpringFightBossEndReq instance)
		{
			byte[] result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				SpringFightBossEndReq.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}
		/// <summary>
		/// The whole body goes into a separate array first so that its length can come before it as
		/// a varint.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SpringFightBossEndReq instance)
		{
			byte[] array = SpringFightBossEndReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
		/// <summary>
		/// Field 1, varint; written even when 0.
		/// </summary>
		public uint Id
		{
			get;
			set;
		}
		/// <summary>
		/// Field 2, varint; written even when 0.
		/// </summary>
		public uint PlayMode
		{
			get;
			set;
		}
		public List<SkillTimePoint> Stp
		{
			get;
			set;
		}
	}
}
