/*
 * Holds one family's expedition entry and converts it to and from the protocol-buffer wire format
 * with the SilentOrbit ProtocolParser helpers. Three deserializers share one field loop. They
 * differ only in where a message ends: at end of stream, after a varint length prefix, or after a
 * byte count the caller gives. Fields 1 to 15 are matched directly on their one-byte tag, while
 * fields 16 to 21 need a two-byte tag and are decoded through ReadKey. Nested
 * ITFamilyExpeBattlePlayers and PlayerBaseInfo messages are written through a pooled MemoryStream
 * so their length can be written before their bytes.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Proto
{
    /// <summary>
    /// Scalar properties default to zero, and strings and Leader default to null; every Deserialize
    /// overload that fills an instance creates the two lists when they are null.
    /// </summary>
    [global::System.Serializable]
    public class FamilyExpeFamilyInfo
    {
		/// <summary>
		/// 家族ID
		/// </summary>
		public ulong FamilyId { get; set; }
		
		/// <summary>
		/// 家族名
		/// </summary>
		public string FamilyName { get; set; }
		
		/// <summary>
		/// 家族距离
		/// </summary>
		public uint FamilyDist { get; set; }
		
		/// <summary>
		/// 家族出征阵型名
		/// </summary>
		public string FamilyOpName { get; set; }
		
		/// <summary>
		/// 出征人数
		/// </summary>
		public uint AvaiNum { get; set; }
		
		/// <summary>
		/// 总人数
		/// </summary>
		public uint TotalNum { get; set; }
		
		/// <summary>
		/// 名望
		/// </summary>
		public int Reputation { get; set; }
		
		/// <summary>
		/// 战力
		/// </summary>
		public ulong Ability { get; set; }
		
		/// <summary>
		/// 胜利名望
		/// </summary>
		public int WinReputation { get; set; }
		
		/// <summary>
		/// 失败名望
		/// </summary>
		public int FailReputation { get; set; }
		
		/// <summary>
		/// 可掠夺的UID
		/// </summary>
		public List<ulong> AvaiUids { get; set; }
		
		/// <summary>
		/// 剩余出征次数
		/// </summary>
		public uint ResidualTimes { get; set; }
		
		/// <summary>
		/// 家族排名
		/// </summary>
		public uint Rank { get; set; }
		
		/// <summary>
		/// 家族队旗底
		/// </summary>
		public uint FlagBase { get; set; }
		
		/// <summary>
		/// 家族队旗图标
		/// </summary>
		public uint FlagIcon { get; set; }
		
		/// <summary>
		/// 家族队伍等级
		/// </summary>
		public uint FamilyLv { get; set; }
		
		/// <summary>
		/// 家族队伍体力
		/// </summary>
		public uint Strength { get; set; }
		
		/// <summary>
		/// 家族得胜图标
		/// </summary>
		public uint WinTimes { get; set; }
		
		/// <summary>
		/// 出征玩家信息（前3名)
		/// </summary>
		public List<ITFamilyExpeBattlePlayers> Bps { get; set; }
		
		/// <summary>
		/// 队长玩家基本信息
		/// </summary>
		public PlayerBaseInfo Leader { get; set; }
		
		/// <summary>
		/// 距离名
		/// </summary>
		public string DistName { get; set; }




        /// <summary>
        /// Reads a fresh instance from the current position until the stream reports end of data,
        /// so the stream must hold exactly this one message and nothing after it.
        /// </summary>
        public static FamilyExpeFamilyInfo Deserialize(Stream stream)
        {
            FamilyExpeFamilyInfo instance=new FamilyExpeFamilyInfo();
            Deserialize(stream, instance);
            return instance;
        }

		/// <summary>
		/// Expects a varint byte-length prefix before the message body, matching what
		/// SerializeLengthDelimited writes, so messages can be nested or written one after another.
		/// </summary>
		public static FamilyExpeFamilyInfo DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeFamilyInfo instance=new FamilyExpeFamilyInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// For callers that already know the body size; reading stops once exactly length bytes
		/// have been consumed.
		/// </summary>
		public static FamilyExpeFamilyInfo DeserializeLength(Stream stream, int length)
		{
			FamilyExpeFamilyInfo instance=new FamilyExpeFamilyInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Wraps the buffer in a MemoryStream so the whole array is read as one message; the stream
        /// is disposed once decoding ends.
        /// </summary>
        public static FamilyExpeFamilyInfo Deserialize(byte[] buffer)
        {
            FamilyExpeFamilyInfo instance=new FamilyExpeFamilyInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance: scalars present in the buffer overwrite,
        /// lists are appended to, and a present Leader is merged into any existing one.
        /// </summary>
        public static FamilyExpeFamilyInfo Deserialize(byte[] buffer, FamilyExpeFamilyInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The lists are created first because repeated fields are appended rather than assigned.
        /// Each pass reads one tag byte, and a missing byte ends the message normally.
        /// </summary>
        public static FamilyExpeFamilyInfo Deserialize(Stream stream, FamilyExpeFamilyInfo instance)
        {
            if(instance.AvaiUids==null)
                instance.AvaiUids = new List<ulong>();
            if(instance.Bps==null)
                instance.Bps = new List<ITFamilyExpeBattlePlayers>();
            while (true)
            {
                int key = stream.ReadByte();
                if(key==-1)
                    break;
                // Fast path on the raw tag byte, which is (field number << 3) | wire type: 8 is
                // field 1 varint, 18 is field 2 length-delimited, and 120 is field 15 varint, the
                // highest field that fits in one byte.
                switch(key)
                {
                    // Any other byte falls through to the general key reader below, including the
                    // first byte of a two-byte tag and a known field sent with an unexpected wire
                    // type.
                    default:
                        break;
                    case 8:
                        instance.FamilyId = ProtocolParser.ReadUInt64(stream);
                        // continue skips the general key reader and starts on the next tag.
                        continue;
                    case 18:
                        instance.FamilyName = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.FamilyDist = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.FamilyOpName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.AvaiNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.TotalNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        // Reads the full 64-bit varint and truncates it to int, which restores a
                        // negative value that Serialize wrote as its sign-extended ulong, e.g. -5
                        // round-trips through 0xFFFFFFFFFFFFFFFB.
                        instance.Reputation = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.Ability = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.WinReputation = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.FailReputation = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        // Repeated field: each occurrence of tag 88 (field 11) adds one UID, so
                        // the order in the stream becomes the list order.
                        instance.AvaiUids.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 96:
                        instance.ResidualTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 104:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 112:
                        instance.FlagBase = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 120:
                        instance.FlagIcon = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                // ReadKey finishes decoding the tag varint from the byte already read and yields
                // the field number and wire type, for fields 16 and above and for anything
                // unmatched above.
                Key keyObj=ProtocolParser.ReadKey((byte)key, stream);
                switch (keyObj.Field)
                {
                    // Field 0 is never valid in protocol buffers, so reaching it means the reader
                    // is out of step with the data.
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    // These cases are field numbers, not tag bytes: field 16 arrives as bytes 128,
                    // 1. A wrong wire type goes to default and is skipped rather than misread.
                    case 16:
                        if(keyObj.WireType == Wire.Varint)
                        {
                            instance.FamilyLv = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        goto default;
					case 17:
						if(keyObj.WireType == Wire.Varint)
						{
							instance.Strength = ProtocolParser.ReadUInt32(stream);
							continue;
						}
						goto default;
					// This is field 18 (WinTimes), unrelated to tag byte 18 in the first switch,
					// which is field 2.
					case 18:
						if(keyObj.WireType == Wire.Varint)
						{
							instance.WinTimes = ProtocolParser.ReadUInt32(stream);
							continue;
						}
						goto default;
					case 19:
						if(keyObj.WireType == Wire.LengthDelimited)
						{
						    // Each sub-message carries its own length prefix, so the nested reader
						    // stops at its end and this loop resumes at the next tag.
						    instance.Bps.Add(ITFamilyExpeBattlePlayers.DeserializeLengthDelimited(stream));
							continue;
						}
						goto default;
					case 20:
						if(keyObj.WireType == Wire.LengthDelimited)
						{
						    // A repeated Leader field is merged into the existing object instead
						    // of replacing it, as protocol buffers do for embedded messages.
						    if (instance.Leader == null)
						        instance.Leader = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						    else
						        PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
							continue;
						}
						goto default;
					case 21:
						if(keyObj.WireType == Wire.LengthDelimited)
						{
							instance.DistName = ProtocolParser.ReadString(stream);
							continue;
						}
						goto default;
					// SkipKey consumes unknown fields and mismatched wire types so that later
					// fields still line up.
					default:
						ProtocolParser.SkipKey(stream, keyObj);
						break;
                }
            }

            return instance;
        }

		/// <summary>
		/// Uses the same field handling as Deserialize(Stream, instance), bounded by a leading
		/// varint length. The stream must expose Position, because the end is the prefix value plus
		/// the position just after it.
		/// </summary>
		public static FamilyExpeFamilyInfo DeserializeLengthDelimited(Stream stream, FamilyExpeFamilyInfo instance)
		{
			if (instance.AvaiUids == null)
				instance.AvaiUids = new List<ulong>();
			if (instance.Bps == null)
				instance.Bps = new List<ITFamilyExpeBattlePlayers>();
			// Example: a prefix of 40 read when Position then stands at 100 gives a limit of 140,
			// and the loop stops when Position reaches exactly 140.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing beyond the limit means a field ran past the declared body, which is
				// raised as an error instead of being accepted.
				if (stream.Position >= limit) {
					if (stream.Position == limit)
						break;
					else 
						throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				// Unlike the unbounded reader, running out of data before the limit is an error,
				// because the prefix promised more bytes.
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						break;
						case 8:
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.FamilyName = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.FamilyDist = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.FamilyOpName = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.AvaiNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.TotalNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.Reputation = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.Ability = ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.WinReputation = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.FailReputation = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.AvaiUids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.ResidualTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					case 104:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 112:
						instance.FlagBase = ProtocolParser.ReadUInt32(stream);
						continue;
					case 120:
						instance.FlagIcon = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Uses the same two-stage tag decoding as the unbounded reader; fields 16 to 21
				// and unknown keys are resolved here.
				Key keyObj=ProtocolParser.ReadKey((byte)key, stream);
				switch (keyObj.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(keyObj.WireType == Wire.Varint)
						{
							instance.FamilyLv = ProtocolParser.ReadUInt32(stream);
							continue;
						}
						goto default;
					case 17:
						if(keyObj.WireType == Wire.Varint)
						{
							instance.Strength = ProtocolParser.ReadUInt32(stream);
							continue;
						}
						goto default;
					case 18:
						if(keyObj.WireType == Wire.Varint)
						{
							instance.WinTimes = ProtocolParser.ReadUInt32(stream);
							continue;
						}
						goto default;
					case 19:
						if(keyObj.WireType == Wire.LengthDelimited)
						{
							instance.Bps.Add(ITFamilyExpeBattlePlayers.DeserializeLengthDelimited(stream));
							continue;
						}
						goto default;
					case 20:
						if(keyObj.WireType == Wire.LengthDelimited)
						{
							if (instance.Leader == null)
								instance.Leader = PlayerBaseInfo.DeserializeLengthDelimited(stream);
							else
								PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
							continue;
						}
						goto default;
					case 21:
						if(keyObj.WireType == Wire.LengthDelimited)
						{
							instance.DistName = ProtocolParser.ReadString(stream);
							continue;
						}
						goto default;
					default:
						ProtocolParser.SkipKey(stream, keyObj);
						break;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Works like the length-delimited reader, except the body size comes from the caller and
		/// no prefix is read from the stream.
		/// </summary>
		public static FamilyExpeFamilyInfo DeserializeLength(Stream stream, int length, FamilyExpeFamilyInfo instance)
		{
			if (instance.AvaiUids == null)
				instance.AvaiUids = new List<ulong>();
			if (instance.Bps == null)
				instance.Bps = new List<ITFamilyExpeBattlePlayers>();
			// E.g. Position 20 and length 15 give limit 35; a zero length returns at once with
			// only the lists created.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit) {
					if (stream.Position == limit)
						break;
					else 
						throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						break;
						case 8:
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.FamilyName = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.FamilyDist = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.FamilyOpName = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.AvaiNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.TotalNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.Reputation = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.Ability = ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.WinReputation = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.FailReputation = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.AvaiUids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.ResidualTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					case 104:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 112:
						instance.FlagBase = ProtocolParser.ReadUInt32(stream);
						continue;
					case 120:
						instance.FlagIcon = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key keyObj=ProtocolParser.ReadKey((byte)key, stream);
				switch (keyObj.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(keyObj.WireType == Wire.Varint)
						{
							instance.FamilyLv = ProtocolParser.ReadUInt32(stream);
							continue;
						}
						goto default;
					case 17:
						if(keyObj.WireType == Wire.Varint)
						{
							instance.Strength = ProtocolParser.ReadUInt32(stream);
							continue;
						}
						goto default;
					case 18:
						if(keyObj.WireType == Wire.Varint)
						{
							instance.WinTimes = ProtocolParser.ReadUInt32(stream);
							continue;
						}
						goto default;
					case 19:
						if(keyObj.WireType == Wire.LengthDelimited)
						{
							instance.Bps.Add(ITFamilyExpeBattlePlayers.DeserializeLengthDelimited(stream));
							continue;
						}
						goto default;
					case 20:
						if(keyObj.WireType == Wire.LengthDelimited)
						{
							if (instance.Leader == null)
								instance.Leader = PlayerBaseInfo.DeserializeLengthDelimited(stream);
							else
								PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
							continue;
						}
						goto default;
					case 21:
						if(keyObj.WireType == Wire.LengthDelimited)
						{
							instance.DistName = ProtocolParser.ReadString(stream);
							continue;
						}
						goto default;
					default:
						ProtocolParser.SkipKey(stream, keyObj);
						break;
				}
			}
			
			return instance;
		}

        /// <summary>
        /// Writes fields in ascending field-number order. Scalars are always written, even when
        /// zero, while strings, Leader and list items are written only when non-null. A
        /// MemoryStream is taken from ProtocolParser.Stack for nested messages and handed back at
        /// the end.
        /// </summary>
        public static void Serialize(Stream stream, FamilyExpeFamilyInfo instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.FamilyId);
            if (instance.FamilyName != null)
            {
                stream.WriteByte(18);
                // Strings are written as UTF-8 bytes behind a varint length, which WriteBytes
                // adds.
                var bytes=Encoding.UTF8.GetBytes(instance.FamilyName);ProtocolParser.WriteBytes(stream, bytes);
            }
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.FamilyDist);
            if (instance.FamilyOpName != null)
            {
                stream.WriteByte(34);
                var bytes=Encoding.UTF8.GetBytes(instance.FamilyOpName);ProtocolParser.WriteBytes(stream, bytes);
            }
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.AvaiNum);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, instance.TotalNum);
            stream.WriteByte(56);
            // Casting the int to ulong sign-extends negative values, so a negative reputation
            // takes a ten-byte varint; Deserialize casts it back to int.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Reputation);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt64(stream, instance.Ability);
            stream.WriteByte(72);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.WinReputation);
            stream.WriteByte(80);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.FailReputation);
            if (instance.AvaiUids != null)
            {
                foreach (var item in instance.AvaiUids)
                {
                    // Each UID gets its own tag, not a packed block, which matches the
                    // one-value-per-tag reading in Deserialize.
                    stream.WriteByte(88);
                    ProtocolParser.WriteUInt64(stream, item);
                }
            }
            stream.WriteByte(96);
            ProtocolParser.WriteUInt32(stream, instance.ResidualTimes);
            stream.WriteByte(104);
            ProtocolParser.WriteUInt32(stream, instance.Rank);
            stream.WriteByte(112);
            ProtocolParser.WriteUInt32(stream, instance.FlagBase);
            stream.WriteByte(120);
            ProtocolParser.WriteUInt32(stream, instance.FlagIcon);
            // Fields 16 and up need a two-byte tag: 16 << 3 | 0 = 128, which as a varint is 0x80
            // followed by 0x01.
            stream.WriteByte(128);
            stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.FamilyLv);
            stream.WriteByte(136);
            stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.Strength);
            stream.WriteByte(144);
            stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.WinTimes);
            if (instance.Bps != null)
            {
                foreach (var item in instance.Bps)
                {
                    // Tag for field 19 length-delimited: 19 << 3 | 2 = 154, encoded as 154, 1.
                    stream.WriteByte(154);
                    stream.WriteByte(1);
                    // The pooled buffer is cleared before each item so only that item's bytes are
                    // measured and copied.
                    msField.SetLength(0);
                    ITFamilyExpeBattlePlayers.Serialize(msField, item);
                    // The length must come before the body, which is why the nested message is
                    // buffered first instead of being written straight to stream.
                    uint length=System.Convert.ToUInt32(msField.Length);ProtocolParser.WriteUInt32(stream, length);
                    msField.WriteTo(stream);
                }
            }
            // Field 20 uses tag bytes 162, 1 (20 << 3 | 2); when Leader is null nothing is
            // written, so a decoded copy also has a null Leader.
            if (instance.Leader != null)
            {
                stream.WriteByte(162);
                stream.WriteByte(1);
                msField.SetLength(0);
                PlayerBaseInfo.Serialize(msField, instance.Leader);
                uint length=System.Convert.ToUInt32(msField.Length);ProtocolParser.WriteUInt32(stream, length);
                msField.WriteTo(stream);
            }
            if (instance.DistName != null)
            {
                // Field 21 length-delimited: 21 << 3 | 2 = 170, sent as 170, 1.
                stream.WriteByte(170);
                stream.WriteByte(1);
                var bytes=Encoding.UTF8.GetBytes(instance.DistName);ProtocolParser.WriteBytes(stream, bytes);
            }
            // Returns the buffer to the pool for the next Serialize call.
            ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Serializes into a new MemoryStream and returns its contents with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(FamilyExpeFamilyInfo instance)
        {            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the body with its byte count as a varint, the form DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, FamilyExpeFamilyInfo instance)
        {
            var buffer=SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
