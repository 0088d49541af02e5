/*
 * Converts a ranking-page response between object form and the protocol buffer wire format: a
 * repeated list of CrossArenaRankInfo entries as field 1 and eight unsigned integers as fields 2
 * to 9. Each reader first makes sure Infos exists. It then appends one entry per key-10 record by
 * handing the stream to CrossArenaRankInfo.DeserializeLengthDelimited, which stops at the end
 * given by that entry's length prefix. The writer emits each entry as key 10, a varint length and
 * the entry bytes, then all eight scalars in field order, using a scratch stream taken from
 * ProtocolParser.Stack and returned at the end.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CrossArenaRankInfoRes
	{
		public CrossArenaRankInfoRes() {}
		/// <summary>
		/// Reads to end of stream, so the stream must contain this one message and nothing after
		/// it.
		/// </summary>
		public static CrossArenaRankInfoRes Deserialize(Stream stream)
		{
			CrossArenaRankInfoRes instance = new CrossArenaRankInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CrossArenaRankInfoRes DeserializeLengthDelimited(Stream stream)
		{
			CrossArenaRankInfoRes instance = new CrossArenaRankInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CrossArenaRankInfoRes DeserializeLength(Stream stream, int length)
		{
			CrossArenaRankInfoRes instance = new CrossArenaRankInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CrossArenaRankInfoRes Deserialize(byte[] buffer)
		{
			CrossArenaRankInfoRes instance = new CrossArenaRankInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Entries are appended to any list the instance already holds, so reusing an instance
		/// accumulates entries across calls.
		/// </summary>
		public static CrossArenaRankInfoRes Deserialize(byte[] buffer, CrossArenaRankInfoRes instance)
		{
			using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CrossArenaRankInfoRes Deserialize(Stream stream, CrossArenaRankInfoRes instance)
		{
			// Creating the list before reading means a reply with no entries yields an empty list,
			// not null.
			if(instance.Infos == null)
				instance.Infos = new List<CrossArenaRankInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				// Key 10 (field 1, wire type 2) can appear any number of times, and each
				// occurrence adds one entry in stream order.
				case 10:
					instance.Infos.Add(CrossArenaRankInfo.DeserializeLengthDelimited(stream));
					continue;
				// Keys 16 to 72 are fields 2 to 9 as varints, for example 72 = 9 << 3 | 0; a
				// repeated scalar keeps the last value.
				case 16:
					instance.RankLen = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.MyScore = ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.MyRank = ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.MyMassFightTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 48:
					instance.MyFinalFightTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.MyWinTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 64:
					instance.MyFailTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 72:
					instance.MyCountry = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				// Unknown keys are decoded in full and their values skipped; field 0 is rejected
				// as corrupt input.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Reads a varint byte count and parses until Position reaches the start plus that count.
		/// Example: a prefix of 40 that ends at position 10 gives a limit of 50. Each nested entry
		/// advances Position past its own bytes, and finishing at 51 throws.
		/// </summary>
		public static CrossArenaRankInfoRes DeserializeLengthDelimited(Stream stream, CrossArenaRankInfoRes instance)
		{
			if(instance.Infos == null)
				instance.Infos = new List<CrossArenaRankInfo>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// The message claimed more bytes than the stream holds, so this is reported.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				case 10:
					instance.Infos.Add(CrossArenaRankInfo.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.RankLen = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.MyScore = ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.MyRank = ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.MyMassFightTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 48:
					instance.MyFinalFightTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.MyWinTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 64:
					instance.MyFailTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 72:
					instance.MyCountry = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// The same loop as DeserializeLengthDelimited, but it uses the caller's length instead of
		/// a prefix.
		/// </summary>
		public static CrossArenaRankInfoRes DeserializeLength(Stream stream, int length, CrossArenaRankInfoRes instance)
		{
			if(instance.Infos == null)
				instance.Infos = new List<CrossArenaRankInfo>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				case 10:
					instance.Infos.Add(CrossArenaRankInfo.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.RankLen = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.MyScore = ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.MyRank = ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.MyMassFightTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 48:
					instance.MyFinalFightTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.MyWinTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 64:
					instance.MyFailTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 72:
					instance.MyCountry = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// A null Infos and an empty list both write nothing for field 1, so the two can't be told
		/// apart after reading back.
		/// </summary>
		public static void Serialize(Stream stream, CrossArenaRankInfoRes instance)
		{
		    var ms = ProtocolParser.Stack.Pop();

			if(instance.Infos != null)
			{
				foreach(var element in instance.Infos)
				{
					stream.WriteByte(10);
					// The scratch stream is cleared for each entry, so each length prefix counts
					// only that entry's bytes.
					ms.SetLength(0);
					// The nested Serialize pops a further scratch stream from the same Stack,
					// throws if the entry's Info is null, and writes the entry's fields into ms.
					CrossArenaRankInfo.Serialize(ms, element);
					uint msLen = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					// Only msLen bytes are copied, because GetBuffer may return a larger array.
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
				}
			}
			// Scalars are written even when zero; for example, MyRank 0 still adds the bytes 20 00
			// (key 32, value 0).
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.RankLen);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyScore);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyRank);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyMassFightTimes);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyFinalFightTimes);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyWinTimes);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyFailTimes);
			stream.WriteByte(72);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyCountry);
		    ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(CrossArenaRankInfoRes instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Builds the whole message in a byte array first so its length can be written before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CrossArenaRankInfoRes instance)
		{
			var data = CrossArenaRankInfoRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		
		}
		/// <summary>
		/// Field 1, kept in stream order; it stays null until a reader or caller sets it.
		/// </summary>
		public List<CrossArenaRankInfo> Infos { get; set; }
		public uint RankLen { get; set; }
		public uint MyScore { get; set; }
		public uint MyRank { get; set; }
		public uint MyMassFightTimes { get; set; }
		public uint MyFinalFightTimes { get; set; }
		public uint MyWinTimes { get; set; }
		public uint MyFailTimes { get; set; }
		public uint MyCountry { get; set; }
	}
	
}
