/*
 * Reads and writes one protocol buffer message, made mostly of repeated nested messages plus a
 * repeated uint32 and a single Tower message, using the SilentOrbit ProtocolBuffers runtime. Each
 * Deserialize variant first replaces null lists with empty ones and then loops over keys. Fields 1
 * to 15 are matched on their one-byte key, and longer varint keys are decoded through
 * ProtocolParser.ReadKey. The variants differ only in where they stop: at end of stream, at a
 * length prefix read from the stream, or at a length the caller passes in. Serialize writes fields
 * in ascending field-number order through a scratch MemoryStream borrowed from
 * ProtocolParser.Stack, and SerializeLengthDelimited adds the length prefix that
 * DeserializeLengthDelimited expects.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto
{
	/// <summary>
	/// Holds the decoded message. Each list property maps to one repeated field. Deserializing into
	/// an instance that already has data appends to its lists and merges into its Tower instead of
	/// replacing them, so clear or renew an instance before reusing it for a fresh message.
	/// </summary>
	[global::System.Serializable]
	public class OpActivityStatic
	{
		/// <summary>
		/// Leaves every property null. Lists are only created by the Deserialize methods, and
		/// Serialize treats a null property as absent.
		/// </summary>
		public OpActivityStatic() {}

		/// <summary>
		/// Field 1, a repeated varint. Each value is written and read on its own after key byte 8
		/// (1&lt;&lt;3 | wire type 0), not as one packed block.
		/// </summary>
		public System.Collections.Generic.List<uint> Kind { get; set; }

		/// <summary>
		/// Field 2, length-delimited, key byte 18 (2&lt;&lt;3 | 2). Each element on the wire
		/// becomes one list entry, in wire order.
		/// </summary>
		public System.Collections.Generic.List<StaticTuanGouModel> Tg { get; set; }

		/// <summary>
		/// Field 3, key byte 26 (3&lt;&lt;3 | 2).
		/// </summary>
		public System.Collections.Generic.List<StaticTuanGouRewardModel> Tgr { get; set; }

		/// <summary>
		/// Field 4, key byte 34.
		/// </summary>
		public System.Collections.Generic.List<StaticOpActivityTmModel> Oatm { get; set; }

		/// <summary>
		/// Field 5, key byte 42.
		/// </summary>
		public System.Collections.Generic.List<StaticZhuanPanItemModel> Zpi { get; set; }

		/// <summary>
		/// Field 6, key byte 50.
		/// </summary>
		public System.Collections.Generic.List<StaticZhuanPanCostModel> Zpc { get; set; }

		/// <summary>
		/// Field 7, key byte 58.
		/// </summary>
		public System.Collections.Generic.List<StaticZhuanPanRewardModel> Zpr { get; set; }

		/// <summary>
		/// Field 8, key byte 66.
		/// </summary>
		public System.Collections.Generic.List<StaticZhuanPanShopModel> Zps { get; set; }

		/// <summary>
		/// Field 9, key byte 74.
		/// </summary>
		public System.Collections.Generic.List<StaticZhuanPanTimeModel> Zpt { get; set; }

		/// <summary>
		/// Field 10, key byte 82.
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeLevelModel> Ltl { get; set; }

		/// <summary>
		/// Field 11, key byte 90.
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeRewardModel> Ltr { get; set; }

		/// <summary>
		/// Field 12, key byte 98.
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeWorldRewardModel> Ltwr { get; set; }

		/// <summary>
		/// Field 13, key byte 106. The same number appears again as a field number (Ga) in the
		/// second switch of the readers, where it means something unrelated.
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeScoreRewardModel> Ltsr { get; set; }

		/// <summary>
		/// Field 14, key byte 114.
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeShopModel> Lts { get; set; }

		/// <summary>
		/// Field 15, key byte 122. This is the highest field whose length-delimited key fits in a
		/// single byte, because 15&lt;&lt;3 | 2 = 122 is still below 128.
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeTimeModel> Ltt { get; set; }

		/// <summary>
		/// Field 16. Its key 16&lt;&lt;3 | 2 = 130 exceeds 127, so it goes out as the two varint
		/// bytes 130, 1 and is read through ReadKey, not the one-byte switch.
		/// </summary>
		public System.Collections.Generic.List<StaticMineSweepRankRewardModel> Msrr { get; set; }

		/// <summary>
		/// Field 17, key varint bytes 138, 1.
		/// </summary>
		public System.Collections.Generic.List<StaticMineSweepRewardItemModel> Msri { get; set; }

		/// <summary>
		/// Field 18, key varint bytes 146, 1. The "case 18" in the readers' second switch is this
		/// field number, not the key byte 18 used for Tg.
		/// </summary>
		public System.Collections.Generic.List<StaticMineSweepOpenModel> Mso { get; set; }

		/// <summary>
		/// Field 19, key varint bytes 154, 1.
		/// </summary>
		public System.Collections.Generic.List<StaticMineSweepPriceModel> Msp { get; set; }

		/// <summary>
		/// Field 20, key varint bytes 162, 1.
		/// </summary>
		public System.Collections.Generic.List<StaticFundModel> Fund { get; set; }

		/// <summary>
		/// Field 21, key varint bytes 170, 1. It has the same element type as Lts, but the two
		/// lists are kept apart only by field number (21 against 14).
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeShopModel> Mss { get; set; }

		/// <summary>
		/// Field 30, a single message with key bytes 242, 1 (30&lt;&lt;3 | 2 = 242). When it
		/// appears more than once, later occurrences are merged into the existing object instead of
		/// replacing it.
		/// </summary>
		public StaticTowerModel Tower { get; set; }

		/// <summary>
		/// Field 31, key bytes 250, 1.
		/// </summary>
		public System.Collections.Generic.List<StaticOpActivity> Ops { get; set; }

		/// <summary>
		/// Field 100. Its key 100&lt;&lt;3 | 2 = 802 is written as varint bytes 162, 6 (802 = 34 +
		/// 6*128). It shares the first byte 162 with Fund, and only the second byte tells them
		/// apart.
		/// </summary>
		public System.Collections.Generic.List<StaticBuyDoubleTimeModel> Bdt { get; set; }

		/// <summary>
		/// Field 101, key bytes 170, 6.
		/// </summary>
		public System.Collections.Generic.List<StaticBuyDoubleShopModel> Bds { get; set; }

		/// <summary>
		/// Field 102, key bytes 178, 6.
		/// </summary>
		public System.Collections.Generic.List<StaticCharmRankTimeModel> Crt { get; set; }

		/// <summary>
		/// Field 103, key bytes 186, 6.
		/// </summary>
		public System.Collections.Generic.List<StaticCharmRankShopModel> Crs { get; set; }

		/// <summary>
		/// Field 104, key bytes 194, 6.
		/// </summary>
		public System.Collections.Generic.List<StaticCharmRankAwardModel> Cra { get; set; }

		/// <summary>
		/// Field 105, key bytes 202, 6.
		/// </summary>
		public System.Collections.Generic.List<StaticGoddesTimeModel> Gt { get; set; }

		/// <summary>
		/// Field 106, key bytes 210, 6.
		/// </summary>
		public System.Collections.Generic.List<StaticGoddesAwardModel> Ga { get; set; }

		/// <summary>
		/// Field 107, key bytes 218, 6.
		/// </summary>
		public System.Collections.Generic.List<StaticGoddesDropModel> Gd { get; set; }
		
		
		/// <summary>
		/// Reads until the stream reports its end, so everything from the current position to the
		/// end is taken as this one message. For a message with more data after it, use
		/// DeserializeLengthDelimited or DeserializeLength.
		/// </summary>
		public static OpActivityStatic Deserialize(global::System.IO.Stream stream)
		{
			OpActivityStatic instance = new OpActivityStatic();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count in front of the message, as SerializeLengthDelimited writes,
		/// and stops right after that many bytes.
		/// </summary>
		public static OpActivityStatic DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			OpActivityStatic instance = new OpActivityStatic();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Like DeserializeLengthDelimited, but the caller supplies the byte count, so no prefix is
		/// read from the stream.
		/// </summary>
		public static OpActivityStatic DeserializeLength(global::System.IO.Stream stream, int length)
		{
			OpActivityStatic instance = new OpActivityStatic();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Treats the whole array as one message. The MemoryStream only wraps the array for reading
		/// and is disposed before returning.
		/// </summary>
		public static OpActivityStatic Deserialize(byte[] buffer)
		{
			OpActivityStatic instance = new OpActivityStatic();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges the array's fields into the given instance: lists are appended to, Tower is
		/// merged, and the same instance is returned.
		/// </summary>
		public static OpActivityStatic Deserialize(byte[] buffer, OpActivityStatic instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Core reader with no length bound: it loops until end of stream and routes each key to
		/// its property. Unknown fields are skipped, and lists already on the instance are extended
		/// rather than reset.
		/// </summary>
		public static OpActivityStatic Deserialize(global::System.IO.Stream stream, OpActivityStatic instance)
		{
			// Every list gets created up front so the Add calls in the loop never see null. Tower
			// is left alone because it is a single message, created only when field 30 is read.
			// After any Deserialize call, each list is non-null even if its field was absent.
			if(instance.Kind == null)
				instance.Kind = new System.Collections.Generic.List<uint>();
			if(instance.Tg == null)
				instance.Tg = new System.Collections.Generic.List<StaticTuanGouModel>();
			if(instance.Tgr == null)
				instance.Tgr = new System.Collections.Generic.List<StaticTuanGouRewardModel>();
			if(instance.Oatm == null)
				instance.Oatm = new System.Collections.Generic.List<StaticOpActivityTmModel>();
			if(instance.Zpi == null)
				instance.Zpi = new System.Collections.Generic.List<StaticZhuanPanItemModel>();
			if(instance.Zpc == null)
				instance.Zpc = new System.Collections.Generic.List<StaticZhuanPanCostModel>();
			if(instance.Zpr == null)
				instance.Zpr = new System.Collections.Generic.List<StaticZhuanPanRewardModel>();
			if(instance.Zps == null)
				instance.Zps = new System.Collections.Generic.List<StaticZhuanPanShopModel>();
			if(instance.Zpt == null)
				instance.Zpt = new System.Collections.Generic.List<StaticZhuanPanTimeModel>();
			if(instance.Ltl == null)
				instance.Ltl = new System.Collections.Generic.List<StaticLuckTreeLevelModel>();
			if(instance.Ltr == null)
				instance.Ltr = new System.Collections.Generic.List<StaticLuckTreeRewardModel>();
			if(instance.Ltwr == null)
				instance.Ltwr = new System.Collections.Generic.List<StaticLuckTreeWorldRewardModel>();
			if(instance.Ltsr == null)
				instance.Ltsr = new System.Collections.Generic.List<StaticLuckTreeScoreRewardModel>();
			if(instance.Lts == null)
				instance.Lts = new System.Collections.Generic.List<StaticLuckTreeShopModel>();
			if(instance.Ltt == null)
				instance.Ltt = new System.Collections.Generic.List<StaticLuckTreeTimeModel>();
			if(instance.Msrr == null)
				instance.Msrr = new System.Collections.Generic.List<StaticMineSweepRankRewardModel>();
			if(instance.Msri == null)
				instance.Msri = new System.Collections.Generic.List<StaticMineSweepRewardItemModel>();
			if(instance.Mso == null)
				instance.Mso = new System.Collections.Generic.List<StaticMineSweepOpenModel>();
			if(instance.Msp == null)
				instance.Msp = new System.Collections.Generic.List<StaticMineSweepPriceModel>();
			if(instance.Fund == null)
				instance.Fund = new System.Collections.Generic.List<StaticFundModel>();
			if(instance.Mss == null)
				instance.Mss = new System.Collections.Generic.List<StaticLuckTreeShopModel>();
			if(instance.Ops == null)
				instance.Ops = new System.Collections.Generic.List<StaticOpActivity>();
			if(instance.Bdt == null)
				instance.Bdt = new System.Collections.Generic.List<StaticBuyDoubleTimeModel>();
			if(instance.Bds == null)
				instance.Bds = new System.Collections.Generic.List<StaticBuyDoubleShopModel>();
			if(instance.Crt == null)
				instance.Crt = new System.Collections.Generic.List<StaticCharmRankTimeModel>();
			if(instance.Crs == null)
				instance.Crs = new System.Collections.Generic.List<StaticCharmRankShopModel>();
			if(instance.Cra == null)
				instance.Cra = new System.Collections.Generic.List<StaticCharmRankAwardModel>();
			if(instance.Gt == null)
				instance.Gt = new System.Collections.Generic.List<StaticGoddesTimeModel>();
			if(instance.Ga == null)
				instance.Ga = new System.Collections.Generic.List<StaticGoddesAwardModel>();
			if(instance.Gd == null)
				instance.Gd = new System.Collections.Generic.List<StaticGoddesDropModel>();
			// The only normal exit is end of stream at a key boundary. Any other failure surfaces
			// as an exception from the parser calls.
			while (true)
			{
				// ReadByte returns 0–255 for a byte or -1 at end, so the key is still an int here
				// and -1 can be told apart from byte 255.
				int key = stream.ReadByte();
				if(key == -1)
					break;
				// Fast path for complete one-byte keys. For example, 42 = 5<<3 | 2 is field 5 with
				// wire type 2, so it is handed straight to the nested reader. Every matched case
				// consumes its value and continues with the next key. Unmatched bytes fall through
				// to the general key decoder below.
				switch (key)
				{
					// Key 8 is field 1 with wire type 0: one varint per Kind value.
					case 8:
						instance.Kind.Add(pb::ProtocolParser.ReadUInt32(stream));
						continue;
					// Each nested reader consumes its own length prefix and body, leaving the
					// stream at the next key.
					case 18:
						instance.Tg.Add(StaticTuanGouModel.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.Tgr.Add(StaticTuanGouRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 34:
						instance.Oatm.Add(StaticOpActivityTmModel.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.Zpi.Add(StaticZhuanPanItemModel.DeserializeLengthDelimited(stream));
						continue;
					case 50:
						instance.Zpc.Add(StaticZhuanPanCostModel.DeserializeLengthDelimited(stream));
						continue;
					case 58:
						instance.Zpr.Add(StaticZhuanPanRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 66:
						instance.Zps.Add(StaticZhuanPanShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 74:
						instance.Zpt.Add(StaticZhuanPanTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 82:
						instance.Ltl.Add(StaticLuckTreeLevelModel.DeserializeLengthDelimited(stream));
						continue;
					case 90:
						instance.Ltr.Add(StaticLuckTreeRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 98:
						instance.Ltwr.Add(StaticLuckTreeWorldRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 106:
						instance.Ltsr.Add(StaticLuckTreeScoreRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 114:
						instance.Lts.Add(StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 122:
						instance.Ltt.Add(StaticLuckTreeTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
				
				// Any byte not matched above is treated as the first byte of a varint key. ReadKey
				// reads continuation bytes while the high bit is set and splits the result into
				// field number and wire type. For example, bytes 242, 1 give 242 = 30<<3 | 2:
				// field 30, length-delimited. The cast to byte loses nothing, since ReadByte
				// returned 0–255.
				pb::Key k = pb::ProtocolParser.ReadKey((byte)key, stream);
				// Switches on the decoded field number, not the raw byte. Numbers 18 and 106 here
				// are field numbers, unrelated to the identical key-byte values in the switch
				// above.
				switch (k.Field)
				{
					// Field number 0 is not valid in protocol buffers, so a zero key means the
					// reader is no longer at a real field boundary. The stream cannot be
					// resynchronised, hence the exception.
					case 0:
						throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					case 16:
						// A known field number arriving with a different wire type is not decoded
						// as a message. It jumps to default and is skipped by its actual wire
						// type, so the reader stays aligned with the stream.
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Msrr.Add(StaticMineSweepRankRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 17:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Msri.Add(StaticMineSweepRewardItemModel.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Mso.Add(StaticMineSweepOpenModel.DeserializeLengthDelimited(stream));
						continue;
					case 19:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Msp.Add(StaticMineSweepPriceModel.DeserializeLengthDelimited(stream));
						continue;
					case 20:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Fund.Add(StaticFundModel.DeserializeLengthDelimited(stream));
						continue;
					case 21:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Mss.Add(StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 30:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						// The first occurrence creates the Tower object, and later occurrences
						// merge into it through the two-argument overload, following the protocol
						// buffer rule for a singular message field seen more than once.
						if(instance.Tower == null)
							instance.Tower = StaticTowerModel.DeserializeLengthDelimited(stream);
						else
							StaticTowerModel.DeserializeLengthDelimited(stream, instance.Tower);
						continue;
					case 31:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Ops.Add(StaticOpActivity.DeserializeLengthDelimited(stream));
						continue;
					case 100:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Bdt.Add(StaticBuyDoubleTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 101:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Bds.Add(StaticBuyDoubleShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 102:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Crt.Add(StaticCharmRankTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 103:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Crs.Add(StaticCharmRankShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 104:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Cra.Add(StaticCharmRankAwardModel.DeserializeLengthDelimited(stream));
						continue;
					case 105:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Gt.Add(StaticGoddesTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 106:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Ga.Add(StaticGoddesAwardModel.DeserializeLengthDelimited(stream));
						continue;
					case 107:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Gd.Add(StaticGoddesDropModel.DeserializeLengthDelimited(stream));
						continue;
					// Unknown field numbers, and known ones with the wrong wire type, are skipped
					// using their wire type to find their extent. Their contents are dropped, so
					// Serialize will not write them back. The break only leaves the switch, and
					// the loop carries on with the next key.
					default:
						pb::ProtocolParser.SkipKey(stream, k);
						break;
				}
			}
			// Returns the same instance that was passed in, now holding the merged data.
			return instance;
		}
		
		/// <summary>
		/// Bounded reader: reads a varint byte count, then parses keys until exactly that many
		/// bytes are consumed. Field handling matches Deserialize, so any change to the field
		/// mapping must be made in all three readers and in Serialize.
		/// </summary>
		public static OpActivityStatic DeserializeLengthDelimited(global::System.IO.Stream stream, OpActivityStatic instance)
		{
			// Same up-front list creation as in Deserialize, so absent fields still come back as
			// empty, non-null lists.
			if(instance.Kind == null)
				instance.Kind = new System.Collections.Generic.List<uint>();
			if(instance.Tg == null)
				instance.Tg = new System.Collections.Generic.List<StaticTuanGouModel>();
			if(instance.Tgr == null)
				instance.Tgr = new System.Collections.Generic.List<StaticTuanGouRewardModel>();
			if(instance.Oatm == null)
				instance.Oatm = new System.Collections.Generic.List<StaticOpActivityTmModel>();
			if(instance.Zpi == null)
				instance.Zpi = new System.Collections.Generic.List<StaticZhuanPanItemModel>();
			if(instance.Zpc == null)
				instance.Zpc = new System.Collections.Generic.List<StaticZhuanPanCostModel>();
			if(instance.Zpr == null)
				instance.Zpr = new System.Collections.Generic.List<StaticZhuanPanRewardModel>();
			if(instance.Zps == null)
				instance.Zps = new System.Collections.Generic.List<StaticZhuanPanShopModel>();
			if(instance.Zpt == null)
				instance.Zpt = new System.Collections.Generic.List<StaticZhuanPanTimeModel>();
			if(instance.Ltl == null)
				instance.Ltl = new System.Collections.Generic.List<StaticLuckTreeLevelModel>();
			if(instance.Ltr == null)
				instance.Ltr = new System.Collections.Generic.List<StaticLuckTreeRewardModel>();
			if(instance.Ltwr == null)
				instance.Ltwr = new System.Collections.Generic.List<StaticLuckTreeWorldRewardModel>();
			if(instance.Ltsr == null)
				instance.Ltsr = new System.Collections.Generic.List<StaticLuckTreeScoreRewardModel>();
			if(instance.Lts == null)
				instance.Lts = new System.Collections.Generic.List<StaticLuckTreeShopModel>();
			if(instance.Ltt == null)
				instance.Ltt = new System.Collections.Generic.List<StaticLuckTreeTimeModel>();
			if(instance.Msrr == null)
				instance.Msrr = new System.Collections.Generic.List<StaticMineSweepRankRewardModel>();
			if(instance.Msri == null)
				instance.Msri = new System.Collections.Generic.List<StaticMineSweepRewardItemModel>();
			if(instance.Mso == null)
				instance.Mso = new System.Collections.Generic.List<StaticMineSweepOpenModel>();
			if(instance.Msp == null)
				instance.Msp = new System.Collections.Generic.List<StaticMineSweepPriceModel>();
			if(instance.Fund == null)
				instance.Fund = new System.Collections.Generic.List<StaticFundModel>();
			if(instance.Mss == null)
				instance.Mss = new System.Collections.Generic.List<StaticLuckTreeShopModel>();
			if(instance.Ops == null)
				instance.Ops = new System.Collections.Generic.List<StaticOpActivity>();
			if(instance.Bdt == null)
				instance.Bdt = new System.Collections.Generic.List<StaticBuyDoubleTimeModel>();
			if(instance.Bds == null)
				instance.Bds = new System.Collections.Generic.List<StaticBuyDoubleShopModel>();
			if(instance.Crt == null)
				instance.Crt = new System.Collections.Generic.List<StaticCharmRankTimeModel>();
			if(instance.Crs == null)
				instance.Crs = new System.Collections.Generic.List<StaticCharmRankShopModel>();
			if(instance.Cra == null)
				instance.Cra = new System.Collections.Generic.List<StaticCharmRankAwardModel>();
			if(instance.Gt == null)
				instance.Gt = new System.Collections.Generic.List<StaticGoddesTimeModel>();
			if(instance.Ga == null)
				instance.Ga = new System.Collections.Generic.List<StaticGoddesAwardModel>();
			if(instance.Gd == null)
				instance.Gd = new System.Collections.Generic.List<StaticGoddesDropModel>();
			// Turns the prefix into an absolute end position, which requires a stream that reports
			// Position. For example, if the prefix is one byte holding 40 and Position is 11 after
			// reading it, limit becomes 51.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at limit ends the message. Landing past it means a nested value
				// ran over the declared length, which is reported instead of silently accepting
				// misframed data.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					throw new pb::ProtocolBufferException("Read past max limit");
				}
				
				// Unlike the unbounded reader, end of stream before the limit means the message
				// was cut short, so it throws.
				int key = stream.ReadByte();
				if(key == -1)
					throw new global::System.IO.EndOfStreamException();
				// One-byte key dispatch, identical to Deserialize: fields 1 to 15.
				switch (key)
				{
					case 8:
						instance.Kind.Add(pb::ProtocolParser.ReadUInt32(stream));
						continue;
					case 18:
						instance.Tg.Add(StaticTuanGouModel.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.Tgr.Add(StaticTuanGouRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 34:
						instance.Oatm.Add(StaticOpActivityTmModel.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.Zpi.Add(StaticZhuanPanItemModel.DeserializeLengthDelimited(stream));
						continue;
					case 50:
						instance.Zpc.Add(StaticZhuanPanCostModel.DeserializeLengthDelimited(stream));
						continue;
					case 58:
						instance.Zpr.Add(StaticZhuanPanRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 66:
						instance.Zps.Add(StaticZhuanPanShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 74:
						instance.Zpt.Add(StaticZhuanPanTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 82:
						instance.Ltl.Add(StaticLuckTreeLevelModel.DeserializeLengthDelimited(stream));
						continue;
					case 90:
						instance.Ltr.Add(StaticLuckTreeRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 98:
						instance.Ltwr.Add(StaticLuckTreeWorldRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 106:
						instance.Ltsr.Add(StaticLuckTreeScoreRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 114:
						instance.Lts.Add(StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 122:
						instance.Ltt.Add(StaticLuckTreeTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
				
				// Multi-byte keys and any unmatched single byte are decoded here into field number
				// and wire type.
				pb::Key k = pb::ProtocolParser.ReadKey((byte)key, stream);
				switch (k.Field)
				{
					// A zero field number cannot occur in valid data, so parsing stops.
					case 0:
						throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Msrr.Add(StaticMineSweepRankRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 17:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Msri.Add(StaticMineSweepRewardItemModel.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Mso.Add(StaticMineSweepOpenModel.DeserializeLengthDelimited(stream));
						continue;
					case 19:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Msp.Add(StaticMineSweepPriceModel.DeserializeLengthDelimited(stream));
						continue;
					case 20:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Fund.Add(StaticFundModel.DeserializeLengthDelimited(stream));
						continue;
					case 21:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Mss.Add(StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 30:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						// Tower is merged across repeated occurrences, as in Deserialize.
						if(instance.Tower == null)
							instance.Tower = StaticTowerModel.DeserializeLengthDelimited(stream);
						else
							StaticTowerModel.DeserializeLengthDelimited(stream, instance.Tower);
						continue;
					case 31:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Ops.Add(StaticOpActivity.DeserializeLengthDelimited(stream));
						continue;
					case 100:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Bdt.Add(StaticBuyDoubleTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 101:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Bds.Add(StaticBuyDoubleShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 102:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Crt.Add(StaticCharmRankTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 103:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Crs.Add(StaticCharmRankShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 104:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Cra.Add(StaticCharmRankAwardModel.DeserializeLengthDelimited(stream));
						continue;
					case 105:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Gt.Add(StaticGoddesTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 106:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Ga.Add(StaticGoddesAwardModel.DeserializeLengthDelimited(stream));
						continue;
					case 107:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Gd.Add(StaticGoddesDropModel.DeserializeLengthDelimited(stream));
						continue;
					// Skipped bytes still count toward the limit, because the check at the top of
					// the loop uses stream.Position.
					default:
						pb::ProtocolParser.SkipKey(stream, k);
						break;
				}
			}
			// The stream is left right after the message, ready for whatever follows it.
			return instance;
		}
		
		/// <summary>
		/// Reads a message whose byte count comes from outside, for example from a surrounding
		/// frame, so no prefix is consumed. Field handling matches the other two readers.
		/// </summary>
		public static OpActivityStatic DeserializeLength(global::System.IO.Stream stream, int length, OpActivityStatic instance)
		{
			// Same up-front list creation as in the other readers.
			if(instance.Kind == null)
				instance.Kind = new System.Collections.Generic.List<uint>();
			if(instance.Tg == null)
				instance.Tg = new System.Collections.Generic.List<StaticTuanGouModel>();
			if(instance.Tgr == null)
				instance.Tgr = new System.Collections.Generic.List<StaticTuanGouRewardModel>();
			if(instance.Oatm == null)
				instance.Oatm = new System.Collections.Generic.List<StaticOpActivityTmModel>();
			if(instance.Zpi == null)
				instance.Zpi = new System.Collections.Generic.List<StaticZhuanPanItemModel>();
			if(instance.Zpc == null)
				instance.Zpc = new System.Collections.Generic.List<StaticZhuanPanCostModel>();
			if(instance.Zpr == null)
				instance.Zpr = new System.Collections.Generic.List<StaticZhuanPanRewardModel>();
			if(instance.Zps == null)
				instance.Zps = new System.Collections.Generic.List<StaticZhuanPanShopModel>();
			if(instance.Zpt == null)
				instance.Zpt = new System.Collections.Generic.List<StaticZhuanPanTimeModel>();
			if(instance.Ltl == null)
				instance.Ltl = new System.Collections.Generic.List<StaticLuckTreeLevelModel>();
			if(instance.Ltr == null)
				instance.Ltr = new System.Collections.Generic.List<StaticLuckTreeRewardModel>();
			if(instance.Ltwr == null)
				instance.Ltwr = new System.Collections.Generic.List<StaticLuckTreeWorldRewardModel>();
			if(instance.Ltsr == null)
				instance.Ltsr = new System.Collections.Generic.List<StaticLuckTreeScoreRewardModel>();
			if(instance.Lts == null)
				instance.Lts = new System.Collections.Generic.List<StaticLuckTreeShopModel>();
			if(instance.Ltt == null)
				instance.Ltt = new System.Collections.Generic.List<StaticLuckTreeTimeModel>();
			if(instance.Msrr == null)
				instance.Msrr = new System.Collections.Generic.List<StaticMineSweepRankRewardModel>();
			if(instance.Msri == null)
				instance.Msri = new System.Collections.Generic.List<StaticMineSweepRewardItemModel>();
			if(instance.Mso == null)
				instance.Mso = new System.Collections.Generic.List<StaticMineSweepOpenModel>();
			if(instance.Msp == null)
				instance.Msp = new System.Collections.Generic.List<StaticMineSweepPriceModel>();
			if(instance.Fund == null)
				instance.Fund = new System.Collections.Generic.List<StaticFundModel>();
			if(instance.Mss == null)
				instance.Mss = new System.Collections.Generic.List<StaticLuckTreeShopModel>();
			if(instance.Ops == null)
				instance.Ops = new System.Collections.Generic.List<StaticOpActivity>();
			if(instance.Bdt == null)
				instance.Bdt = new System.Collections.Generic.List<StaticBuyDoubleTimeModel>();
			if(instance.Bds == null)
				instance.Bds = new System.Collections.Generic.List<StaticBuyDoubleShopModel>();
			if(instance.Crt == null)
				instance.Crt = new System.Collections.Generic.List<StaticCharmRankTimeModel>();
			if(instance.Crs == null)
				instance.Crs = new System.Collections.Generic.List<StaticCharmRankShopModel>();
			if(instance.Cra == null)
				instance.Cra = new System.Collections.Generic.List<StaticCharmRankAwardModel>();
			if(instance.Gt == null)
				instance.Gt = new System.Collections.Generic.List<StaticGoddesTimeModel>();
			if(instance.Ga == null)
				instance.Ga = new System.Collections.Generic.List<StaticGoddesAwardModel>();
			if(instance.Gd == null)
				instance.Gd = new System.Collections.Generic.List<StaticGoddesDropModel>();
			// With Position 0 and length 25, parsing stops at offset 25. A length of 0 ends the
			// loop at once and returns the instance with empty lists and an unchanged Tower.
			long limit = stream.Position + length;
			while (true)
			{
				// An exact hit ends the message, and an overshoot means a field crossed the
				// caller's boundary.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					throw new pb::ProtocolBufferException("Read past max limit");
				}
				
				// Running out of data before the caller's length is treated as truncation.
				int key = stream.ReadByte();
				if(key == -1)
					throw new global::System.IO.EndOfStreamException();
				// One-byte keys for fields 1 to 15, matched as in the other readers.
				switch (key)
				{
					case 8:
						instance.Kind.Add(pb::ProtocolParser.ReadUInt32(stream));
						continue;
					case 18:
						instance.Tg.Add(StaticTuanGouModel.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.Tgr.Add(StaticTuanGouRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 34:
						instance.Oatm.Add(StaticOpActivityTmModel.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.Zpi.Add(StaticZhuanPanItemModel.DeserializeLengthDelimited(stream));
						continue;
					case 50:
						instance.Zpc.Add(StaticZhuanPanCostModel.DeserializeLengthDelimited(stream));
						continue;
					case 58:
						instance.Zpr.Add(StaticZhuanPanRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 66:
						instance.Zps.Add(StaticZhuanPanShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 74:
						instance.Zpt.Add(StaticZhuanPanTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 82:
						instance.Ltl.Add(StaticLuckTreeLevelModel.DeserializeLengthDelimited(stream));
						continue;
					case 90:
						instance.Ltr.Add(StaticLuckTreeRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 98:
						instance.Ltwr.Add(StaticLuckTreeWorldRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 106:
						instance.Ltsr.Add(StaticLuckTreeScoreRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 114:
						instance.Lts.Add(StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 122:
						instance.Ltt.Add(StaticLuckTreeTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
				
				// The general key path for fields 16 and above, and for skipping unknown keys.
				pb::Key k = pb::ProtocolParser.ReadKey((byte)key, stream);
				switch (k.Field)
				{
					case 0:
						throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Msrr.Add(StaticMineSweepRankRewardModel.DeserializeLengthDelimited(stream));
						continue;
					case 17:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Msri.Add(StaticMineSweepRewardItemModel.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Mso.Add(StaticMineSweepOpenModel.DeserializeLengthDelimited(stream));
						continue;
					case 19:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Msp.Add(StaticMineSweepPriceModel.DeserializeLengthDelimited(stream));
						continue;
					case 20:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Fund.Add(StaticFundModel.DeserializeLengthDelimited(stream));
						continue;
					case 21:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Mss.Add(StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
						continue;
					// Field 30 creates Tower on first sight and merges on later ones.
					case 30:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						if(instance.Tower == null)
							instance.Tower = StaticTowerModel.DeserializeLengthDelimited(stream);
						else
							StaticTowerModel.DeserializeLengthDelimited(stream, instance.Tower);
						continue;
					case 31:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Ops.Add(StaticOpActivity.DeserializeLengthDelimited(stream));
						continue;
					case 100:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Bdt.Add(StaticBuyDoubleTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 101:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Bds.Add(StaticBuyDoubleShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 102:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Crt.Add(StaticCharmRankTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 103:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Crs.Add(StaticCharmRankShopModel.DeserializeLengthDelimited(stream));
						continue;
					case 104:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Cra.Add(StaticCharmRankAwardModel.DeserializeLengthDelimited(stream));
						continue;
					case 105:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Gt.Add(StaticGoddesTimeModel.DeserializeLengthDelimited(stream));
						continue;
					case 106:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Ga.Add(StaticGoddesAwardModel.DeserializeLengthDelimited(stream));
						continue;
					case 107:
						if(k.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							goto default;
						instance.Gd.Add(StaticGoddesDropModel.DeserializeLengthDelimited(stream));
						continue;
					// Unknown or mismatched fields are skipped, and their bytes count toward the
					// limit.
					default:
						pb::ProtocolParser.SkipKey(stream, k);
						break;
				}
			}
			// Returns the instance with the stream positioned at the caller's limit.
			return instance;
		}
		
		
		/// <summary>
		/// Writes the message body with no outer length prefix, in ascending field-number order.
		/// Null lists and a null Tower are omitted, and empty lists write nothing either, so after
		/// a round trip both null and empty come back as empty lists.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, OpActivityStatic instance)
		{
			// Borrows a scratch MemoryStream from the parser's shared pool. It is reused for every
			// nested element in this call and pushed back at the end.
			var msField = pb::ProtocolParser.Stack.Pop();
			if(instance.Kind != null)
			{
				// Each Kind value is written as key byte 8 followed by its varint, matching the
				// one-value-per-key reading in the deserializers.
				foreach(var i in instance.Kind)
				{
					stream.WriteByte(8);
					pb::ProtocolParser.WriteUInt32(stream, i);
				}
			}
			if(instance.Tg != null)
			{
				foreach(var i in instance.Tg)
				{
					// Every nested element is written as key, varint length, then body. The length
					// is only known after the body is built, which is why the body goes through
					// msField first.
					stream.WriteByte(18);
					// Clearing the scratch stream drops the previous element's bytes. Without
					// this, the length and copied bytes would include stale data from earlier
					// elements.
					msField.SetLength(0);
					StaticTuanGouModel.Serialize(msField, i);
					// For example, a nested body of 3 bytes writes 18, 3 and then those 3 bytes.
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					// GetBuffer exposes the MemoryStream's internal array, which can be longer
					// than the data written, so only msgLenKind bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Tgr != null)
			{
				foreach(var i in instance.Tgr)
				{
					stream.WriteByte(26);
					msField.SetLength(0);
					StaticTuanGouRewardModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Oatm != null)
			{
				foreach(var i in instance.Oatm)
				{
					stream.WriteByte(34);
					msField.SetLength(0);
					StaticOpActivityTmModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Zpi != null)
			{
				foreach(var i in instance.Zpi)
				{
					stream.WriteByte(42);
					msField.SetLength(0);
					StaticZhuanPanItemModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Zpc != null)
			{
				foreach(var i in instance.Zpc)
				{
					stream.WriteByte(50);
					msField.SetLength(0);
					StaticZhuanPanCostModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Zpr != null)
			{
				foreach(var i in instance.Zpr)
				{
					stream.WriteByte(58);
					msField.SetLength(0);
					StaticZhuanPanRewardModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Zps != null)
			{
				foreach(var i in instance.Zps)
				{
					stream.WriteByte(66);
					msField.SetLength(0);
					StaticZhuanPanShopModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Zpt != null)
			{
				foreach(var i in instance.Zpt)
				{
					stream.WriteByte(74);
					msField.SetLength(0);
					StaticZhuanPanTimeModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Ltl != null)
			{
				foreach(var i in instance.Ltl)
				{
					stream.WriteByte(82);
					msField.SetLength(0);
					StaticLuckTreeLevelModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Ltr != null)
			{
				foreach(var i in instance.Ltr)
				{
					stream.WriteByte(90);
					msField.SetLength(0);
					StaticLuckTreeRewardModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Ltwr != null)
			{
				foreach(var i in instance.Ltwr)
				{
					stream.WriteByte(98);
					msField.SetLength(0);
					StaticLuckTreeWorldRewardModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Ltsr != null)
			{
				foreach(var i in instance.Ltsr)
				{
					stream.WriteByte(106);
					msField.SetLength(0);
					StaticLuckTreeScoreRewardModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Lts != null)
			{
				foreach(var i in instance.Lts)
				{
					stream.WriteByte(114);
					msField.SetLength(0);
					StaticLuckTreeShopModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Ltt != null)
			{
				foreach(var i in instance.Ltt)
				{
					stream.WriteByte(122);
					msField.SetLength(0);
					StaticLuckTreeTimeModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Msrr != null)
			{
				foreach(var i in instance.Msrr)
				{
					// From field 16 on, the key needs two varint bytes: 130 carries the low seven
					// bits with the continuation bit set, and 1 carries the rest.
					stream.WriteByte(130);
					stream.WriteByte(1);
					msField.SetLength(0);
					StaticMineSweepRankRewardModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Msri != null)
			{
				foreach(var i in instance.Msri)
				{
					stream.WriteByte(138);
					stream.WriteByte(1);
					msField.SetLength(0);
					StaticMineSweepRewardItemModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Mso != null)
			{
				foreach(var i in instance.Mso)
				{
					stream.WriteByte(146);
					stream.WriteByte(1);
					msField.SetLength(0);
					StaticMineSweepOpenModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Msp != null)
			{
				foreach(var i in instance.Msp)
				{
					stream.WriteByte(154);
					stream.WriteByte(1);
					msField.SetLength(0);
					StaticMineSweepPriceModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Fund != null)
			{
				foreach(var i in instance.Fund)
				{
					stream.WriteByte(162);
					stream.WriteByte(1);
					msField.SetLength(0);
					StaticFundModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Mss != null)
			{
				foreach(var i in instance.Mss)
				{
					stream.WriteByte(170);
					stream.WriteByte(1);
					msField.SetLength(0);
					StaticLuckTreeShopModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			// Tower is a single message, so it is written at most once, with key bytes 242, 1 for
			// field 30.
			if (instance.Tower != null)
			{
				stream.WriteByte(242);
				stream.WriteByte(1);
				msField.SetLength(0);
				StaticTowerModel.Serialize(msField, instance.Tower);
				uint msgLenKind = (uint)msField.Length;
				pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
				stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
			}
			if(instance.Ops != null)
			{
				foreach(var i in instance.Ops)
				{
					// Field 31: 31<<3 | 2 = 250, written as varint bytes 250, 1.
					stream.WriteByte(250);
					stream.WriteByte(1);
					msField.SetLength(0);
					StaticOpActivity.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Bdt != null)
			{
				foreach(var i in instance.Bdt)
				{
					// Field 100 uses key bytes 162, 6, where Fund used 162, 1. The readers only
					// see the difference after ReadKey has combined both bytes.
					stream.WriteByte(162);
					stream.WriteByte(6);
					msField.SetLength(0);
					StaticBuyDoubleTimeModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Bds != null)
			{
				foreach(var i in instance.Bds)
				{
					stream.WriteByte(170);
					stream.WriteByte(6);
					msField.SetLength(0);
					StaticBuyDoubleShopModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Crt != null)
			{
				foreach(var i in instance.Crt)
				{
					stream.WriteByte(178);
					stream.WriteByte(6);
					msField.SetLength(0);
					StaticCharmRankTimeModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Crs != null)
			{
				foreach(var i in instance.Crs)
				{
					stream.WriteByte(186);
					stream.WriteByte(6);
					msField.SetLength(0);
					StaticCharmRankShopModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Cra != null)
			{
				foreach(var i in instance.Cra)
				{
					stream.WriteByte(194);
					stream.WriteByte(6);
					msField.SetLength(0);
					StaticCharmRankAwardModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Gt != null)
			{
				foreach(var i in instance.Gt)
				{
					stream.WriteByte(202);
					stream.WriteByte(6);
					msField.SetLength(0);
					StaticGoddesTimeModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Ga != null)
			{
				foreach(var i in instance.Ga)
				{
					stream.WriteByte(210);
					stream.WriteByte(6);
					msField.SetLength(0);
					StaticGoddesAwardModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			if(instance.Gd != null)
			{
				foreach(var i in instance.Gd)
				{
					stream.WriteByte(218);
					stream.WriteByte(6);
					msField.SetLength(0);
					StaticGoddesDropModel.Serialize(msField, i);
					uint msgLenKind = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msgLenKind);
					stream.Write(msField.GetBuffer(), 0, (int)msgLenKind);
				}
			}
			// Returns the scratch stream to the pool so later Serialize calls can reuse it instead
			// of allocating a new one.
			pb::ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Serializes into a fresh MemoryStream. ToArray copies only the bytes written, not the
		/// stream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(OpActivityStatic instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to a separate array first because the varint length must come before the
		/// body. For example, a 300-byte body gets the prefix bytes 172, 2, and
		/// DeserializeLengthDelimited reads exactly that framing back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, OpActivityStatic instance)
		{
			byte[] buffer = OpActivityStatic.SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}

#endregion
