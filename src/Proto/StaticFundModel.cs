/*
 * Holds one fund record's purchase window, reward window, text and numeric settings, and converts
 * it to and from the Protocol Buffers wire format using the SilentOrbit ProtocolParser helpers.
 * Every Deserialize overload ends in one of two loops: one reads until the stream ends, and the
 * other stops at a byte limit taken from a length prefix or an argument. Each loop first matches
 * single-byte tags for fields 1 to 15, then falls back to a full key read for fields 16 to 18 and
 * for unknown fields. Serialize writes the fields in field-number order. SerializeLengthDelimited
 * puts the byte length of that output in front of it, so DeserializeLengthDelimited can read the
 * message back from a shared stream.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	/// <summary>
	/// The strings stay null until they are set or read, and the uint properties default to 0.
	/// </summary>
	[global::System.Serializable]
	public class StaticFundModel
	{
		
		/// <summary>
		/// Default constructor for StaticFundModel
		/// </summary>
		public StaticFundModel()
		{
		}
		
		
		public uint Id { get; set; }
		
		public uint Version { get; set; }
		
		/// <summary>
		/// Time values exist in two forms that the code keeps independent: these strings travel as
		/// length-delimited UTF-8 (fields 3 to 6), and the ...ForClient properties travel as
		/// varints (fields 14 to 17).
		/// </summary>
		public string BuyStartTm { get; set; }
		
		public string BuyEndTm { get; set; }
		
		public string RewardStartTm { get; set; }
		
		public string RewardEndTm { get; set; }
		
		public string FundName { get; set; }
		
		public string FundDesc { get; set; }
		
		public uint ChargeCondi { get; set; }
		
		public string BuyCost { get; set; }
		
		public string RewardDesc { get; set; }
		
		public string Reward { get; set; }
		
		public uint OpenTm { get; set; }
		
		public uint BuyStartTmForClient { get; set; }
		
		public uint BuyEndTmForClient { get; set; }
		
		public uint RewardStartTmForClient { get; set; }
		
		public uint RewardEndTmForClient { get; set; }
		
		public uint PriceDesc { get; set; }
		
		#region static Serializer methods
		
		/// <summary>
		/// Reads until the stream ends, so the stream must hold exactly one message; use
		/// DeserializeLengthDelimited when several messages share a stream.
		/// </summary>
		public static StaticFundModel Deserialize(Stream stream)
		{
			StaticFundModel instance = new StaticFundModel();
			Deserialize(stream, instance);
			return instance;
		}

		public static StaticFundModel DeserializeLengthDelimited(Stream stream)
		{
			StaticFundModel instance = new StaticFundModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static StaticFundModel DeserializeLength(Stream stream, int length)
		{
			StaticFundModel instance = new StaticFundModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The MemoryStream spans the whole buffer, so every byte is treated as part of this one
		/// message.
		/// </summary>
		public static StaticFundModel Deserialize(byte[] buffer)
		{
			StaticFundModel instance = new StaticFundModel();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance: fields absent from the buffer keep their earlier values, and
		/// a field that appears twice in the data keeps its last value.
		/// </summary>
		public static StaticFundModel Deserialize(byte[] buffer, StaticFundModel instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static StaticFundModel Deserialize(Stream stream, StaticFundModel instance)
		{
			// Each pass reads one tag and then its payload; a ReadByte result of -1 between fields
			// is the only normal exit.
			while (true)
			{
				int b = stream.ReadByte();
				switch (b)
				{
					case -1:
						return instance;
					
						// A single-byte tag is (field number << 3) | wire type, with 0 for varint
						// and 2 for length-delimited: 8 is field 1 as a varint and 26 is field 3
						// as a string. Field 15 is the highest that fits, since 15<<3 = 120.
						case 8:
					instance.Id = ProtocolParser.ReadUInt32(stream);
					continue;
					case 16:
					instance.Version = ProtocolParser.ReadUInt32(stream);
					continue;
					case 26:
					instance.BuyStartTm = ProtocolParser.ReadString(stream);
					continue;
					case 34:
					instance.BuyEndTm = ProtocolParser.ReadString(stream);
					continue;
					case 42:
					instance.RewardStartTm = ProtocolParser.ReadString(stream);
					continue;
					case 50:
					instance.RewardEndTm = ProtocolParser.ReadString(stream);
					continue;
					case 58:
					instance.FundName = ProtocolParser.ReadString(stream);
					continue;
					case 66:
					instance.FundDesc = ProtocolParser.ReadString(stream);
					continue;
					case 72:
					instance.ChargeCondi = ProtocolParser.ReadUInt32(stream);
					continue;
					case 82:
					instance.BuyCost = ProtocolParser.ReadString(stream);
					continue;
					case 90:
					instance.RewardDesc = ProtocolParser.ReadString(stream);
					continue;
					case 98:
					instance.Reward = ProtocolParser.ReadString(stream);
					continue;
					case 104:
					instance.OpenTm = ProtocolParser.ReadUInt32(stream);
					continue;
					case 112:
					instance.BuyStartTmForClient = ProtocolParser.ReadUInt32(stream);
					continue;
					case 120:
					instance.BuyEndTmForClient = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				// A byte not matched above starts the key of field 16 or higher (field 16 as a
				// varint is 0x80 0x01), or of a known field with an unexpected wire type, or of an
				// unknown field; ReadKey finishes decoding the key from this first byte.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					// A known field number with an unexpected wire type goes to the default and
					// its payload is skipped by wire type.
					case 16:
					if(key.WireType != Wire.Varint)
						goto default;
					instance.RewardStartTmForClient = ProtocolParser.ReadUInt32(stream);
					continue;
					case 17:
					if(key.WireType != Wire.Varint)
						goto default;
					instance.RewardEndTmForClient = ProtocolParser.ReadUInt32(stream);
					continue;
					case 18:
					if(key.WireType != Wire.Varint)
						goto default;
					instance.PriceDesc = ProtocolParser.ReadUInt32(stream);
					continue;
					// Unknown fields are skipped rather than rejected, so data that carries extra
					// fields still loads.
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
		}
		
		public static StaticFundModel DeserializeLengthDelimited(Stream stream, StaticFundModel instance)
		{
			// The prefix is a varint count of the message bytes that follow, as written by
			// SerializeLengthDelimited.
			long len = ProtocolParser.ReadUInt32(stream);
			DeserializeLength(stream, (int)len, instance);
			return instance;
		}

		public static StaticFundModel DeserializeLength(Stream stream, int length, StaticFundModel instance)
		{
			// The stream must report Position. The limit is absolute, so reading stops at the
			// message end even when more data follows.
			long streamLength = stream.Position + length;
			while (stream.Position < streamLength)
			{
				int b = stream.ReadByte();
				// Reaching the end of the stream inside the declared length means the data was cut
				// short.
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
					instance.Id = ProtocolParser.ReadUInt32(stream);
					continue;
					case 16:
					instance.Version = ProtocolParser.ReadUInt32(stream);
					continue;
					case 26:
					instance.BuyStartTm = ProtocolParser.ReadString(stream);
					continue;
					case 34:
					instance.BuyEndTm = ProtocolParser.ReadString(stream);
					continue;
					case 42:
					instance.RewardStartTm = ProtocolParser.ReadString(stream);
					continue;
					case 50:
					instance.RewardEndTm = ProtocolParser.ReadString(stream);
					continue;
					case 58:
					instance.FundName = ProtocolParser.ReadString(stream);
					continue;
					case 66:
					instance.FundDesc = ProtocolParser.ReadString(stream);
					continue;
					case 72:
					instance.ChargeCondi = ProtocolParser.ReadUInt32(stream);
					continue;
					case 82:
					instance.BuyCost = ProtocolParser.ReadString(stream);
					continue;
					case 90:
					instance.RewardDesc = ProtocolParser.ReadString(stream);
					continue;
					case 98:
					instance.Reward = ProtocolParser.ReadString(stream);
					continue;
					case 104:
					instance.OpenTm = ProtocolParser.ReadUInt32(stream);
					continue;
					case 112:
					instance.BuyStartTmForClient = ProtocolParser.ReadUInt32(stream);
					continue;
					case 120:
					instance.BuyEndTmForClient = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					case 16:
					if(key.WireType != Wire.Varint)
						goto default;
					instance.RewardStartTmForClient = ProtocolParser.ReadUInt32(stream);
					continue;
					case 17:
					if(key.WireType != Wire.Varint)
						goto default;
					instance.RewardEndTmForClient = ProtocolParser.ReadUInt32(stream);
					continue;
					case 18:
					if(key.WireType != Wire.Varint)
						goto default;
					instance.PriceDesc = ProtocolParser.ReadUInt32(stream);
					continue;
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			// If a field's payload crossed the limit, Position ends up beyond streamLength; that
			// mismatch is rejected here instead of returning a record built partly from the next
			// message's bytes.
			if (stream.Position != streamLength)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		#endregion
		
		
		public static void Serialize(Stream stream, StaticFundModel instance)
		{
			MemoryStream ms = ProtocolParser.Stack.Pop();
			
			// Integer fields are written even when they are 0, costing a tag plus one byte. String
			// fields are skipped when null, but an empty string is still written as its tag plus a
			// zero length.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Version);
			if(instance.BuyStartTm != null)
			{
				stream.WriteByte(26);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.BuyStartTm));
			}
			if(instance.BuyEndTm != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.BuyEndTm));
			}
			if(instance.RewardStartTm != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.RewardStartTm));
			}
			if(instance.RewardEndTm != null)
			{
				stream.WriteByte(50);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.RewardEndTm));
			}
			if(instance.FundName != null)
			{
				stream.WriteByte(58);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.FundName));
			}
			if(instance.FundDesc != null)
			{
				stream.WriteByte(66);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.FundDesc));
			}
			stream.WriteByte(72);
			ProtocolParser.WriteUInt32(stream, instance.ChargeCondi);
			if(instance.BuyCost != null)
			{
				stream.WriteByte(82);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.BuyCost));
			}
			if(instance.RewardDesc != null)
			{
				stream.WriteByte(90);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.RewardDesc));
			}
			if(instance.Reward != null)
			{
				stream.WriteByte(98);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Reward));
			}
			stream.WriteByte(104);
			ProtocolParser.WriteUInt32(stream, instance.OpenTm);
			stream.WriteByte(112);
			ProtocolParser.WriteUInt32(stream, instance.BuyStartTmForClient);
			stream.WriteByte(120);
			ProtocolParser.WriteUInt32(stream, instance.BuyEndTmForClient);
			// Fields 16 to 18 need a two-byte key: 16<<3 = 128 becomes the varint 0x80 0x01, which
			// ReadKey decodes in the Deserialize loops. Likewise field 17 is 136 = 0x88 0x01 and
			// field 18 is 144 = 0x90 0x01.
			stream.WriteByte(128);
			stream.WriteByte(1);
			ProtocolParser.WriteUInt32(stream, instance.RewardStartTmForClient);
			stream.WriteByte(136);
			stream.WriteByte(1);
			ProtocolParser.WriteUInt32(stream, instance.RewardEndTmForClient);
			stream.WriteByte(144);
			stream.WriteByte(1);
			ProtocolParser.WriteUInt32(stream, instance.PriceDesc);
			
			ProtocolParser.Stack.Push(ms);
		}
		
		#region Buffer and Length Manipulation functions
		/// <summary>
		/// Builds the whole message in memory so its length is known before anything is written
		/// out.
		/// </summary>
		public static byte[] SerializeToBytes(StaticFundModel instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, StaticFundModel instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The length is written as a varint, for example 150 bytes becomes 0x96 0x01, and the
			// message bytes follow it.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
		
	}
	
}
