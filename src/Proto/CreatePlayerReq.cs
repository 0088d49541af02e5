/*
 * Encodes and decodes a create-player request in the protocol buffer wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, strings and keys. The static factory overloads
 * create a new instance and pass it to one of three decode loops. The loops differ only in where
 * they stop: at the end of the stream, at a length prefix read from the stream, or at a length the
 * caller gives. Each loop matches one-byte keys directly and sends any other key through ReadKey,
 * where the two-byte key of field 16 is recognized and other keys are skipped. Serialize writes
 * the fields in field-number order, and the byte-array and length-prefixed writers are built on
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	/// <summary>
	/// Holds fifteen fields, and Serialize requires only Name and OsInfo to be non-null.
	/// </summary>
	[global::System.Serializable]
	public class CreatePlayerReq
	{
		public CreatePlayerReq() {}
		/// <summary>
		/// Decodes until the stream ends, so the stream must hold nothing but this message; use
		/// DeserializeLengthDelimited when several messages follow one another.
		/// </summary>
		public static CreatePlayerReq Deserialize(global::System.IO.Stream stream)
		{
			CreatePlayerReq instance = new CreatePlayerReq();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint length prefix first, then decodes exactly that many bytes of body.
		/// </summary>
		public static CreatePlayerReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CreatePlayerReq instance = new CreatePlayerReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length, for cases where the prefix was already consumed or
		/// the length is known another way.
		/// </summary>
		public static CreatePlayerReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CreatePlayerReq instance = new CreatePlayerReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Decodes the whole buffer as one message with no length prefix.
		/// </summary>
		public static CreatePlayerReq Deserialize(byte[] buffer)
		{
			CreatePlayerReq instance = new CreatePlayerReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the buffer into an existing instance: fields present in the buffer overwrite
		/// their values, and fields absent from it keep what they had.
		/// </summary>
		public static CreatePlayerReq Deserialize(byte[] buffer, CreatePlayerReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Each key is read first as a single byte. A key below 128 fits in one varint byte, so
		/// fields 1 to 15 match a case directly. A byte of -1 means end of stream and ends the loop
		/// normally, so an empty stream yields an instance with all defaults. A field that appears
		/// twice in the input overwrites its earlier value.
		/// </summary>
		public static CreatePlayerReq Deserialize(global::System.IO.Stream stream, CreatePlayerReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// A key is the field number shifted left by three plus the wire type, so 10 =
					// 1*8 + 2 is field 1 with wire type 2 (length-delimited).
					case 10:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					// 16, 24, 32 and 40 are fields 2 to 5 with wire type 0 (varint).
					case 16:
						instance.Job = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Sex = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Fashion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Adult = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// Field 6 has no case here, so key 50 falls to the default and is skipped; 58
					// = 7*8 + 2 is field 7.
					case 58:
						instance.Browser = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.FlashVersion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.Resolution = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					// Keys 80 and 88 are fields 10 and 11 as varints; 98 through 122 are the
					// string fields 12 to 15.
					case 80:
						instance.Weiduan = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.Createkind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 98:
						instance.OsInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.Lang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 114:
						instance.FbInviteType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 122:
						instance.Verify = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;

					// Any byte not matched above lands here, including the first byte of a
					// multi-byte key. ReadKey continues decoding from that byte: for OpId the
					// bytes 128, 1 give the varint 128, which is field 16 with wire type 0.
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Field number 0 is not valid in protocol buffers, so a zero field
							// means the reader has lost its place in the stream, and decoding
							// stops with an exception.
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							case 16:
								// A field 16 with another wire type goes to the default, which
								// skips its payload by wire type.
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									goto default;
								instance.OpId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
								continue;
							// Unknown fields are skipped according to their wire type, so input
							// that carries extra fields still decodes.
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						// This break leaves only the switch, and the while loop goes on to the
						// next key.
						break;
					}
				}
			}
			
			return instance;
		}

		/// <summary>
		/// The prefix is added to the position just after the prefix itself: a prefix of 20 read at
		/// position 0 leaves the position at 1, so the loop stops at 21. The stream must support
		/// Position.
		/// </summary>
		public static CreatePlayerReq DeserializeLengthDelimited(global::System.IO.Stream stream, CreatePlayerReq instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// Reaching the end exactly finishes the message; going past it means a field ran
				// beyond the declared length.
				if (stream.Position == length)
					break;
				if(stream.Position>length)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of data is an error rather than a normal
				// end.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Job = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Sex = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Fashion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Adult = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						instance.Browser = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.FlashVersion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.Resolution = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Weiduan = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.Createkind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 98:
						instance.OsInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.Lang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 114:
						instance.FbInviteType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 122:
						instance.Verify = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;

					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									goto default;
								instance.OpId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
								continue;
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
					}
				}
			}
			
			return instance;
		}

		public static CreatePlayerReq DeserializeLength(global::System.IO.Stream stream, int length, CreatePlayerReq instance)
		{
			// The limit counts from the current position, which must be at the first key of the
			// body.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position == limit)
					break;
				if(stream.Position>limit)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Job = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Sex = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Fashion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Adult = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						instance.Browser = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.FlashVersion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.Resolution = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Weiduan = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.Createkind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 98:
						instance.OsInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.Lang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 114:
						instance.FbInviteType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 122:
						instance.Verify = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;

					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									goto default;
								instance.OpId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
								continue;
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
					}
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Fields are written in field-number order. If Name is null, the method throws before
		/// anything is written. If OsInfo is null, it throws after fields 1 to 11 have already
		/// reached the stream. The other strings are written only when non-null, while every uint
		/// field is written even when it is zero.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CreatePlayerReq instance)
		{
			var memStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			if (instance.Name == null)
				throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(10);
			// The key says wire type 2, so WriteBytes puts a varint byte count before the UTF-8
			// bytes; the count is in bytes, not characters, so "é" counts as 2.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
			
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Job);
			
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Sex);
			
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Fashion);
			
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Adult);
			
			if(instance.Browser != null)
			{
				stream.WriteByte(58);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Browser));
			}
			
			if(instance.FlashVersion != null)
			{
				stream.WriteByte(66);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FlashVersion));
			}
			
			if(instance.Resolution != null)
			{
				stream.WriteByte(74);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Resolution));
			}
			
			stream.WriteByte(80);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Weiduan);
			
			stream.WriteByte(88);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Createkind);
			
			if (instance.OsInfo == null)
				throw new global::System.ArgumentNullException("OsInfo", "Required by proto specification.");
			stream.WriteByte(98);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OsInfo));
			
			if(instance.Lang != null)
			{
				stream.WriteByte(106);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Lang));
			}
			
			if(instance.FbInviteType != null)
			{
				stream.WriteByte(114);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FbInviteType));
			}
			
			if(instance.Verify != null)
			{
				stream.WriteByte(122);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Verify));
			}
			
			// Field 16 is the first field that needs a two-byte key: 16*8 + 0 = 128, which as a
			// varint is 0x80 (the low seven bits are 0 and the continuation bit is set) followed
			// by 1.
			stream.WriteByte(128);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OpId);
			
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
		}

        /// <summary>
        /// Serializes into a new MemoryStream and copies out exactly the bytes that were written.
        /// </summary>
        public static byte[] SerializeToBytes(CreatePlayerReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

		/// <summary>
		/// Serializes first so the byte count is known, then writes that count as a varint ahead of
		/// the body; DeserializeLengthDelimited reads this form.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CreatePlayerReq instance)
		{
            byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Required: Serialize throws if it is null.
		/// </summary>
		public string Name { get; set; }

		public uint Job { get; set; }

		public uint Sex { get; set; }

		public uint Fashion { get; set; }

		public uint Adult { get; set; }

		public string Browser { get; set; }

		public string FlashVersion { get; set; }

		public string Resolution { get; set; }

		public uint Weiduan { get; set; }

		public uint Createkind { get; set; }

		/// <summary>
		/// Required: Serialize throws if it is null.
		/// </summary>
		public string OsInfo { get; set; }

		public string Lang { get; set; }

		public string FbInviteType { get; set; }

		public string Verify { get; set; }

		/// <summary>
		/// Field 16, the only field whose key takes two bytes.
		/// </summary>
		public uint OpId { get; set; }
	}
	
}
