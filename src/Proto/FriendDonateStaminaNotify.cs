/*
 * Maps a notify message with four fields (a string Name, a 64-bit Id, and the 32-bit Stamina and
 * Cangetnum) to and from the protocol buffers wire format, using the SilentOrbit ProtocolParser
 * helpers. Every reader overload ends up in one of three loops, which differ only in where reading
 * stops: at end of stream, at a varint length prefix, or at a length the caller supplies. Each
 * loop matches single-byte keys for the known fields and hands any other key to ReadKey and
 * SkipKey. Serialize writes all four fields in field-number order, and the length-delimited writer
 * first builds the body as a byte array.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class FriendDonateStaminaNotify
	{
		public FriendDonateStaminaNotify() {}
		
		/// <summary>
		/// Field 1, wire type 2. Serialize rejects a null value, but a decoded message that lacks
		/// this field leaves it null.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Field 2, read and written as a varint, so small ids take fewer bytes on the wire.
		/// </summary>
		public ulong Id { get; set; }

		public uint Stamina { get; set; }

		/// <summary>
		/// Field 4, a varint like Stamina. If the key appears more than once, the last value read
		/// wins.
		/// </summary>
		public uint Cangetnum { get; set; }


		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold exactly one message
		/// and nothing after it.
		/// </summary>
		public static FriendDonateStaminaNotify Deserialize(Stream stream)
		{
			FriendDonateStaminaNotify instance = new FriendDonateStaminaNotify();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the body, which is the form SerializeLengthDelimited
		/// produces.
		/// </summary>
		public static FriendDonateStaminaNotify DeserializeLengthDelimited(Stream stream)
		{
			FriendDonateStaminaNotify instance = new FriendDonateStaminaNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// For a body whose byte count the caller already knows and that has no length prefix in
		/// the stream.
		/// </summary>
		public static FriendDonateStaminaNotify DeserializeLength(Stream stream, int length)
		{
			FriendDonateStaminaNotify instance = new FriendDonateStaminaNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FriendDonateStaminaNotify Deserialize(byte[] buffer)
		{
			FriendDonateStaminaNotify instance = new FriendDonateStaminaNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing object, so any field missing from the buffer keeps the value it
		/// had before.
		/// </summary>
		public static FriendDonateStaminaNotify Deserialize(byte[] buffer, FriendDonateStaminaNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendDonateStaminaNotify Deserialize(Stream stream, FriendDonateStaminaNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// Running out of data where a key would start is the normal end of a message here,
				// not an error.
				if (keyByte == -1)
					break;
				// A key byte is (field number << 3) | wire type. So 10 = 1<<3|2 is Name as a
				// length-delimited value, 16 = 2<<3|0 is Id as a varint, 24 is Stamina and 32 is
				// Cangetnum.
				switch (keyByte)
				{
					case 10:
						instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Stamina = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Cangetnum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}

				// Any other byte may begin a multi-byte key, so ReadKey decodes the full key.
				// Field number 0 never occurs in valid data and stops decoding.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						// Unknown fields are read past using their wire type and then discarded,
						// so newer senders can add fields without breaking this reader.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static FriendDonateStaminaNotify DeserializeLengthDelimited(Stream stream, FriendDonateStaminaNotify instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// The limit is an absolute stream position. For example, a prefix of 5 read from
			// position 0 takes one byte, which gives limit 1 + 5 = 6.
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of data means the body was cut short, so
				// this throws.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Stamina = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Cangetnum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			// A field that extends past the limit ends the loop with the position beyond it, and
			// this check turns that into an error.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static FriendDonateStaminaNotify DeserializeLength(Stream stream, int length, FriendDonateStaminaNotify instance)
		{
			// No prefix is read here; the limit is simply the current position plus the length the
			// caller gave.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Stamina = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Cangetnum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, FriendDonateStaminaNotify instance)
		{	var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null Name throws before any byte is written to the stream.
			if (instance.Name == null)
				throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte((byte) 10);
			// Written as a length prefix followed by the UTF-8 bytes, the length-delimited form
			// that ReadString reads back.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
			// The numeric fields are written even when zero, so every message carries all four
			// keys.
			stream.WriteByte((byte) 16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			stream.WriteByte((byte) 24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Stamina);
			stream.WriteByte((byte) 32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Cangetnum);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FriendDonateStaminaNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FriendDonateStaminaNotify instance)
		{
			// The body is built in full first because its byte count must be known before the
			// prefix can be written.
			byte[] protobuf = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
	
}
