/*
 * Converts an arena info message to and from the protocol buffer wire format, using SilentOrbit's
 * ProtocolParser for varints, strings and keys. Every Deserialize overload ends up in one of three
 * readers. They differ only in where they stop: at the end of the stream, at a varint length
 * prefix, or at a length the caller passes. Each reader matches the common one-byte keys directly
 * and decodes the full key only for fields 16 to 18 and unknown fields. Serialize writes fields in
 * field-number order and borrows a scratch MemoryStream from ProtocolParser.Stack to measure each
 * nested ArenaPlayer or ArenaReport before writing its length prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;


namespace Proto 
{
	/// <summary>
	/// Holds one decoded message; on a hand-built instance the list properties may be null, in
	/// which case Serialize writes no entries for them, while every deserializer replaces a null
	/// list with an empty one.
	/// </summary>
	[global::System.Serializable]
	public class ArenaInfoRes
	{
		public ArenaInfoRes() {
		}
		
		/// <summary>
		/// Field 1 uses key byte 8, which is (1 &lt;&lt; 3) | 0 for a varint; the other one-byte
		/// keys below follow the same formula.
		/// </summary>
		public uint Rank { get; set; }
		
		/// <summary>
		/// Field 2 is signed: Serialize widens it to ulong, so -1 becomes 0xFFFFFFFFFFFFFFFF and
		/// takes a ten-byte varint, and the (int) cast on read turns it back into -1.
		/// </summary>
		public int ResidualTimes { get; set; }
		
		public uint Scores { get; set; }
		
		public uint ArenaCoin { get; set; }
		
		public uint CdStamp { get; set; }
		
		public bool IsCdRed { get; set; }
		
		/// <summary>
		/// Field 7 is repeated, with key byte 58 = (7 &lt;&lt; 3) | 2 for length-delimited; each
		/// occurrence on the wire appends one player.
		/// </summary>
		public List<ArenaPlayer> ArenaPlayers { get; set; }
		
		public uint HistTopRank { get; set; }
		
		public uint BuyTimesDiamond { get; set; }
		
		public uint BuyTimesCount { get; set; }
		
		public uint YesterdayRank { get; set; }
		
		public uint RankRefreshTime { get; set; }
		
		public uint PlayerRefreshTime { get; set; }
		
		/// <summary>
		/// Field 15 uses key byte 122, the highest field number whose key still fits in a single
		/// byte.
		/// </summary>
		public string Manifesto { get; set; }
		
		/// <summary>
		/// Field 16; fields from 16 up need a two-byte key varint, so the readers match them
		/// through ReadKey rather than by a single key byte.
		/// </summary>
		public bool CanGetScoreReward { get; set; }
		
		/// <summary>
		/// Field 17; deserializers set it to REWARD_NOT_AVAILABLE before reading, so a message
		/// without this field yields that value rather than whatever the instance held.
		/// </summary>
		public ARENAREWARDSTATUS RankRewardStatus { get; set; }
		
		/// <summary>
		/// Field 18 is repeated and written with key bytes 146, 1, which is (18 &lt;&lt; 3) | 2 =
		/// 146 encoded as a varint.
		/// </summary>
		public List<ArenaReport> Reports { get; set; }


		
		public static ArenaInfoRes Deserialize(Stream stream)
		{
			ArenaInfoRes instance = new ArenaInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ArenaInfoRes DeserializeLengthDelimited(Stream stream)
		{
			ArenaInfoRes instance = new ArenaInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ArenaInfoRes DeserializeLength(Stream stream, int length)
		{
			ArenaInfoRes instance = new ArenaInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads the whole buffer as one message with no length prefix.
		/// </summary>
		public static ArenaInfoRes Deserialize(byte[] buffer)
		{
			ArenaInfoRes instance = new ArenaInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: scalars present in the buffer overwrite, and lists
		/// gain entries after the ones already there.
		/// </summary>
		public static ArenaInfoRes Deserialize(byte[] buffer, ArenaInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold exactly one message with
		/// nothing after it; absent fields keep their previous values, except RankRewardStatus,
		/// which is reset.
		/// </summary>
		public static ArenaInfoRes Deserialize(Stream stream, ArenaInfoRes instance)
		{
			// Lists are created only when null, so reusing an instance appends to earlier entries
			// instead of replacing them.
			if (instance.ArenaPlayers == null)
				instance.ArenaPlayers = new List<ArenaPlayer>();
			instance.RankRewardStatus = ARENAREWARDSTATUS.REWARD_NOT_AVAILABLE;
			if (instance.Reports == null)
				instance.Reports = new List<ArenaReport>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Keys below 128 are one byte, so the whole key is matched here; any other byte
				// falls through to default.
				switch (keyByte)
				{
					case 8:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.ResidualTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Scores = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.ArenaCoin = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.CdStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.IsCdRed = ProtocolParser.ReadBool(stream);
						continue;
					case 58:
						instance.ArenaPlayers.Add(ArenaPlayer.DeserializeLengthDelimited(stream));
						continue;
					case 64:
						instance.HistTopRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.BuyTimesDiamond = ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.BuyTimesCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.YesterdayRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 104:
						instance.RankRefreshTime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 112:
						instance.PlayerRefreshTime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 122:
						instance.Manifesto = ProtocolParser.ReadString(stream);
						continue;
					default:
						// ReadKey finishes decoding the key varint from the byte already read, so
						// bytes 128, 1 yield field 16 with wire type Varint.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// These labels are field numbers, not key bytes, so case 16 here is
						// CanGetScoreReward and has nothing to do with the outer case 16 for
						// ResidualTimes.
						switch (key.Field)
						{
							// Field number 0 is never valid in protocol buffers, so it signals
							// corrupt or misaligned input.
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							case 16:
								// A known field number with the wrong wire type is skipped rather
								// than misread.
								if(key.WireType != Wire.Varint)
									goto default;
										instance.CanGetScoreReward = ProtocolParser.ReadBool(stream);
								continue;
							case 17:
								if(key.WireType != Wire.Varint)
									goto default;
										instance.RankRewardStatus = (ARENAREWARDSTATUS) ProtocolParser.ReadUInt64(stream);
								continue;
							case 18:
								if(key.WireType != Wire.LengthDelimited)
									goto default;
										instance.Reports.Add(ArenaReport.DeserializeLengthDelimited(stream));
								continue;
							default:
								// Unknown fields are skipped according to their wire type, so
								// input carrying fields not listed here still parses.
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						// Ends only the outer switch; the while loop goes on to the next key.
						break;
				}
			}
		return instance;
		}

		/// <summary>
		/// Reads a varint length prefix first and stops after that many bytes; the stream must
		/// support Position.
		/// </summary>
		public static ArenaInfoRes DeserializeLengthDelimited(Stream stream, ArenaInfoRes instance)
		{
			if (instance.ArenaPlayers == null)
				instance.ArenaPlayers = new List<ArenaPlayer>();
			instance.RankRewardStatus = ARENAREWARDSTATUS.REWARD_NOT_AVAILABLE;
			if (instance.Reports == null)
				instance.Reports = new List<ArenaReport>();
			long limit = ProtocolParser.ReadUInt32(stream);
			// Turns the length into an absolute position: a prefix of 20 that ends at position 5
			// gives a limit of 25.
			limit += stream.Position;
			while (limit > stream.Position)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes inside the declared length is an error here, unlike the
				// unbounded reader, where it ends the message.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.ResidualTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Scores = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.ArenaCoin = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.CdStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.IsCdRed = ProtocolParser.ReadBool(stream);
						continue;
					case 58:
						instance.ArenaPlayers.Add(ArenaPlayer.DeserializeLengthDelimited(stream));
						continue;
					case 64:
						instance.HistTopRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.BuyTimesDiamond = ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.BuyTimesCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.YesterdayRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 104:
						instance.RankRefreshTime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 112:
						instance.PlayerRefreshTime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 122:
						instance.Manifesto = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType != Wire.Varint)
									goto default;
										instance.CanGetScoreReward = ProtocolParser.ReadBool(stream);
								continue;
							case 17:
								if(key.WireType != Wire.Varint)
									goto default;
										instance.RankRewardStatus = (ARENAREWARDSTATUS) ProtocolParser.ReadUInt64(stream);
								continue;
							case 18:
								if(key.WireType != Wire.LengthDelimited)
									goto default;
										instance.Reports.Add(ArenaReport.DeserializeLengthDelimited(stream));
								continue;
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			// A field whose data crosses the limit leaves Position past it, and this check reports
			// that instead of accepting the message.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Works like the prefixed reader, but the caller supplies the byte count instead of it
		/// being read from the stream.
		/// </summary>
		public static ArenaInfoRes DeserializeLength(Stream stream, int length, ArenaInfoRes instance)
		{
			if (instance.ArenaPlayers == null)
				instance.ArenaPlayers = new List<ArenaPlayer>();
			instance.RankRewardStatus = ARENAREWARDSTATUS.REWARD_NOT_AVAILABLE;
			if (instance.Reports == null)
				instance.Reports = new List<ArenaReport>();
			long limit = stream.Position + length;
			while (limit > stream.Position)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.ResidualTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Scores = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.ArenaCoin = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.CdStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.IsCdRed = ProtocolParser.ReadBool(stream);
						continue;
					case 58:
						instance.ArenaPlayers.Add(ArenaPlayer.DeserializeLengthDelimited(stream));
						continue;
					case 64:
						instance.HistTopRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.BuyTimesDiamond = ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.BuyTimesCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.YesterdayRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 104:
						instance.RankRefreshTime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 112:
						instance.PlayerRefreshTime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 122:
						instance.Manifesto = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType != Wire.Varint)
									goto default;
										instance.CanGetScoreReward = ProtocolParser.ReadBool(stream);
								continue;
							case 17:
								if(key.WireType != Wire.Varint)
									goto default;
										instance.RankRewardStatus = (ARENAREWARDSTATUS) ProtocolParser.ReadUInt64(stream);
								continue;
							case 18:
								if(key.WireType != Wire.LengthDelimited)
									goto default;
										instance.Reports.Add(ArenaReport.DeserializeLengthDelimited(stream));
								continue;
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Scalar fields are written even when zero or false, while Manifesto and the lists are
		/// written only when non-null.
		/// </summary>
		public static void Serialize(Stream stream, ArenaInfoRes instance)
		{
            // Scratch stream for nested messages; it is pushed back at the end so later calls can
            // reuse it.
            var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.Rank));
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)(instance.ResidualTimes));
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.Scores));
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.ArenaCoin));
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.CdStamp));
			stream.WriteByte(48);
			ProtocolParser.WriteBool(stream, (bool)(instance.IsCdRed));
			if(instance.ArenaPlayers != null)
			{
				foreach (var element in instance.ArenaPlayers)
				{
					stream.WriteByte(58);
					// Clearing the scratch stream before each element keeps one player's bytes out
					// of the next element's length.
					msField.SetLength(0);
					ArenaPlayer.Serialize(msField, element);
					var _length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, _length);
					// GetBuffer returns the backing array, which can be longer than the data, so
					// only _length bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)_length);
				}
			}
			stream.WriteByte(64);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.HistTopRank));
			stream.WriteByte(72);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.BuyTimesDiamond));
			stream.WriteByte(80);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.BuyTimesCount));
			stream.WriteByte(88);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.YesterdayRank));
			stream.WriteByte(104);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.RankRefreshTime));
			stream.WriteByte(112);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.PlayerRefreshTime));
			if(instance.Manifesto != null)
			{
				stream.WriteByte(122);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Manifesto));
			}
			// Key for field 16 as a varint: 16 << 3 = 128 encodes as the two bytes 128, 1.
			stream.WriteByte(128);
			stream.WriteByte(1);
			ProtocolParser.WriteBool(stream, (bool)(instance.CanGetScoreReward));
			// 136, 1 is the varint key for field 17, since 17 << 3 = 136.
			stream.WriteByte(136);
			stream.WriteByte(1);
			// The enum is widened to ulong, matching the ReadUInt64 cast on the read side.
			ProtocolParser.WriteUInt64(stream, (ulong)(instance.RankRewardStatus));
			if(instance.Reports != null)
			{
				foreach (var element in instance.Reports)
				{
					stream.WriteByte(146);
					stream.WriteByte(1);
					msField.SetLength(0);
					ArenaReport.Serialize(msField, element);
					var _length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, _length);
					stream.Write(msField.GetBuffer(), 0, (int)_length);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}


		/// <summary>
		/// ToArray copies only the written bytes, so the result holds exactly one message.
		/// </summary>
		public static byte[] SerializeToBytes(ArenaInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes into a separate array first, because the length prefix must be known before
		/// the body is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, ArenaInfoRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
