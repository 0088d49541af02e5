/*
 * Converts a message holding a bool, an unsigned integer and a repeated list of nested
 * SkillTimePoint messages to and from protocol buffer wire format. Reading uses three loops that
 * stop at end of stream, at a length read from a prefix, or at a length the caller passes; each
 * first makes sure Stp is a list so nested items can be appended. Each nested item is decoded by
 * SkillTimePoint.DeserializeLengthDelimited, which consumes its own length prefix. Serialize
 * borrows a scratch MemoryStream from ProtocolParser.Stack to measure each nested item before
 * writing it, and pushes it back at the end.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
	[global::System.Serializable]
	public class FamilyExpeFightEndReq
	{
		public FamilyExpeFightEndReq() {}
		public static FamilyExpeFightEndReq Deserialize(Stream stream)
		{
			FamilyExpeFightEndReq instance = new FamilyExpeFightEndReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyExpeFightEndReq DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeFightEndReq instance = new FamilyExpeFightEndReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyExpeFightEndReq DeserializeLength(Stream stream, int length)
		{
			FamilyExpeFightEndReq instance = new FamilyExpeFightEndReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyExpeFightEndReq Deserialize(byte[] buffer)
		{
			FamilyExpeFightEndReq instance = new FamilyExpeFightEndReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyExpeFightEndReq Deserialize(byte[] buffer, FamilyExpeFightEndReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyExpeFightEndReq Deserialize(Stream stream, FamilyExpeFightEndReq instance)
		{
			// Stp is created only when null, so deserializing into an instance that already holds
			// items appends to them rather than replacing them; IsEscaped and PlayMode are simply
			// overwritten.
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is field 1 as a varint read as a bool, 16 is field 2 as a varint, and
					// 26 is field 3 with length-delimited wire type (3 << 3 | 2).
					case 8:
						instance.IsEscaped = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.PlayMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
                                // Each occurrence of key 26 adds one element, which is how a
                                // repeated message field arrives; the element reader stops at its
                                // own length, so the outer loop resumes at the next key.
                                instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));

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

		public static FamilyExpeFightEndReq DeserializeLengthDelimited(Stream stream, FamilyExpeFightEndReq instance)
		{
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			// The limit counts from the byte after the prefix, and the nested reads at key 26 must
			// end within it, or the next check throws.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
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
						instance.IsEscaped = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.PlayMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
                                instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));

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

		public static FamilyExpeFightEndReq DeserializeLength(Stream stream, int length, FamilyExpeFightEndReq instance)
		{
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			// The caller supplies the length: 0 returns the instance with only Stp ensured, and a
			// negative value fails the first limit check.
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
						instance.IsEscaped = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.PlayMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
                                instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));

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

			public static void Serialize(Stream stream, FamilyExpeFightEndReq instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Fields 1 and 2 are written even when they hold default values, so IsEscaped false
			// and PlayMode 0 still produce 08 00 10 00.
			stream.WriteByte(8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsEscaped);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PlayMode);
			// A null Stp and an empty Stp both write nothing for field 3; after a round trip,
			// either one comes back as an empty list.
			if(instance.Stp != null)
			{
				foreach(var i in instance.Stp)
				{
					stream.WriteByte(26);
					// The scratch stream is cleared before each item because it is reused across
					// the loop, and its Length then gives the size prefix. GetBuffer exposes the
					// backing array, which can be longer than the data, so only sizeI bytes are
					// copied. Example: an item that serializes to 4 bytes is written as 1A 04
					// followed by those 4 bytes.
					msField.SetLength(0);
					SkillTimePoint.Serialize(msField, i);
					uint sizeI = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeI);
					stream.Write(msField.GetBuffer(), 0, (int)sizeI);
				}
			}
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FamilyExpeFightEndReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FamilyExpeFightEndReq instance)
		{
			// Buffering the whole message first is what lets its byte count be written before the
			// body.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool IsEscaped { get; set; }

		public uint PlayMode { get; set; }

		/// <summary>
		/// Field 3, repeated; deserialization appends to it in wire order.
		/// </summary>
		public List<SkillTimePoint> Stp { get; set; }

	}

}
