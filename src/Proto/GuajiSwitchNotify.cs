/*
 * Encodes and decodes a message with an unsigned 64-bit Id as field 2 and an IsStartFight flag as
 * field 1, both varints. Readers accept the fields in any order and let a later occurrence
 * overwrite an earlier one. Serialize writes Id first and then the flag, and writes both even when
 * they are zero or false. The length-delimited and length readers bound the read by an end offset
 * and throw if a field overran it, while the plain readers run to end of stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [System.Serializable]
	public class GuajiSwitchNotify
	{
		public GuajiSwitchNotify()
		{}
	
		/// <summary>
		/// Field 2 takes up to ten varint bytes on the wire, since each byte carries 7 bits.
		/// </summary>
		public ulong Id { get; set;}
	
		public bool IsStartFight { get; set;}
	

		public static GuajiSwitchNotify Deserialize(Stream stream)
		{
			GuajiSwitchNotify instance = new GuajiSwitchNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static GuajiSwitchNotify DeserializeLengthDelimited(Stream stream)
		{
			GuajiSwitchNotify instance = new GuajiSwitchNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GuajiSwitchNotify DeserializeLength(Stream stream, int length)
		{
			GuajiSwitchNotify instance = new GuajiSwitchNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GuajiSwitchNotify Deserialize(byte[] buffer)
		{
			GuajiSwitchNotify instance = new GuajiSwitchNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GuajiSwitchNotify Deserialize(byte[] buffer, GuajiSwitchNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until end of stream, so bytes after this message would be taken as further fields.
		/// </summary>
		public static GuajiSwitchNotify Deserialize(Stream stream, GuajiSwitchNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
                        // Keys not listed below, including multi-byte ones, are decoded and their
                        // values skipped; field 0 marks corrupt input.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;

					// 16 is field 2, wire type 0 (2 << 3 | 0).
					case 16:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					// 8 is field 1, wire type 0.
					case 8:
						instance.IsStartFight = ProtocolParser.ReadBool(stream);
						continue;
				}

			}



			
			return instance;
		}
	
		public static GuajiSwitchNotify DeserializeLengthDelimited(Stream stream, GuajiSwitchNotify instance)
		{
			// The varint prefix is a byte count; adding Position gives the absolute end offset, so
			// the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;

					case 16:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 8:
						instance.IsStartFight = ProtocolParser.ReadBool(stream);
						continue;
				}

			}

		// A value crossing the limit leaves Position past it; this rejects that instead of reading
		// into the next message.
		if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");





			
			return instance;
		}

		public static GuajiSwitchNotify DeserializeLength(Stream stream, int length, GuajiSwitchNotify instance)
		{
			// The caller gives the length; a length of 0 returns the instance untouched.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;

					case 16:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 8:
						instance.IsStartFight = ProtocolParser.ReadBool(stream);
						continue;
				}

			}

		if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");





			
			return instance;
		}
		
		public static void Serialize(Stream stream, GuajiSwitchNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// With Id 300 and IsStartFight false this writes 16, 172, 2, 8, 0. Since 300 is 44
			// plus 2 × 128, its low seven bits go out first with the continuation bit set.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.Id);
stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.IsStartFight);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(GuajiSwitchNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GuajiSwitchNotify instance)
		{
			// The body is built first so its length can be written as the varint prefix ahead of
			// it.
			byte[] buffer = GuajiSwitchNotify.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
