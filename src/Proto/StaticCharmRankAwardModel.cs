/*
 * Converts a charm-rank award record to and from the protocol buffer wire format using the
 * SilentOrbit ProtocolParser helpers. The Deserialize overloads read fields until the stream ends.
 * DeserializeLength stops at a byte limit, and DeserializeLengthDelimited first reads a varint
 * size and then hands off to DeserializeLength. Serialize writes each field as a one-byte tag
 * followed by its value, and SerializeToBytes and SerializeLengthDelimited build on it. The tag
 * numbers in Serialize and in both decode loops must stay in step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Text;
namespace Proto
{
	[global::System.Serializable]
	public class StaticCharmRankAwardModel
	{
		public StaticCharmRankAwardModel()
		{
		}
		
		/// <summary>
		/// Reads into a fresh instance until end of stream, so the stream must hold this one
		/// message and nothing after it.
		/// </summary>
		public static StaticCharmRankAwardModel Deserialize(Stream stream)
		{
			StaticCharmRankAwardModel instance = new StaticCharmRankAwardModel();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static StaticCharmRankAwardModel DeserializeLengthDelimited(Stream stream)
		{
			StaticCharmRankAwardModel instance = new StaticCharmRankAwardModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static StaticCharmRankAwardModel DeserializeLength(Stream stream, int length)
		{
			StaticCharmRankAwardModel instance = new StaticCharmRankAwardModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream, so the whole array is read as one message; fields
		/// absent from it keep their defaults of 0 or null.
		/// </summary>
		public static StaticCharmRankAwardModel Deserialize(byte[] buffer)
		{
			StaticCharmRankAwardModel instance = new StaticCharmRankAwardModel();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-supplied instance: only fields present in the buffer are overwritten, and
		/// the rest keep whatever the instance already held.
		/// </summary>
		public static StaticCharmRankAwardModel Deserialize(byte[] buffer, StaticCharmRankAwardModel instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static StaticCharmRankAwardModel Deserialize(Stream stream, StaticCharmRankAwardModel instance)
		{
			while (true)
			{
				// End of stream (-1) is the normal stop here, since the message carries no length
				// of its own.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each case matches a whole key byte, (field number << 3) | wire type. 8, 40, 48
				// and 56 are fields 1, 5, 6 and 7 as varints, and 18, 26 and 34 are fields 2 to 4
				// as length-prefixed UTF-8 strings. A field seen twice simply overwrites the
				// earlier value.
				switch (keyByte)
				{
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Rank = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.Jibenjiangli = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.Chaojijiangli = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.TitleId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.TitleName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Any other byte starts a key not handled above. ReadKey decodes the rest of it so
				// SkipKey can step over its value by wire type, and such fields are passed over
				// instead of failing the read.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 cannot occur in valid protobuf data, so a zero here means the
				// reader has lost its place in the stream.
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static StaticCharmRankAwardModel DeserializeLengthDelimited(Stream stream, StaticCharmRankAwardModel instance)
		{
			// The size prefix is a varint; for example, a prefix byte 0x05 gives a body of 5
			// bytes.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static StaticCharmRankAwardModel DeserializeLength(Stream stream, int length, StaticCharmRankAwardModel instance)
		{
			// Needs a stream that reports Position. With Position 10 and length 5, limit is 15,
			// and the loop must stop exactly there.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing past the limit means the last field's value ran over the message
					// boundary.
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike Deserialize, running out of bytes before the limit is an error, because
				// the prefix promised more data.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Rank = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.Jibenjiangli = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.Chaojijiangli = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.TitleId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.TitleName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, StaticCharmRankAwardModel instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			// Numeric fields are written even when zero. For example, Id 300 becomes 08 AC 02: the
			// tag byte, then the varint with its low seven bits first.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			
			// Strings are left out when null, so a decoder leaves them null. A non-null string is
			// written as tag, byte-length varint, then UTF-8 bytes; for example, Rank "A" gives 12
			// 01 41.
			if(instance.Rank != null)
			{
				stream.WriteByte(18);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Rank));
			}
			
			if(instance.Jibenjiangli != null)
			{
				stream.WriteByte(26);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Jibenjiangli));
			}
			
			if(instance.Chaojijiangli != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Chaojijiangli));
			}
			
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.TitleId);
			
			stream.WriteByte(48);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.TitleName);
			
			stream.WriteByte(56);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Version);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(StaticCharmRankAwardModel instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, StaticCharmRankAwardModel instance)
		{
			// Serializes into a temporary array first, because the length prefix must come before
			// the body and the body's size is not known until it is built.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// The properties, in declaration order, carry field numbers 1 to 7 on the wire.
		/// </summary>
		public uint Id { get; set; }
		public string Rank { get; set; }
		public string Jibenjiangli { get; set; }
		public string Chaojijiangli { get; set; }
		public uint TitleId { get; set; }
		public uint TitleName { get; set; }
		public uint Version { get; set; }
	}
}
