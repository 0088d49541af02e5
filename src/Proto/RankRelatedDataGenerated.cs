/*
 * Defines three protocol buffer message types that read and write the standard wire format through
 * the SilentOrbit ProtocolParser helpers. Each type's deserialize overloads all funnel into a
 * per-field ReadField switch. The whole-stream overloads loop until ReadByte reports end of
 * stream, while the length-bounded overloads go through ReadUntil, which stops at an absolute
 * stream position. Serialize writes each field's key byte followed by its value, and the
 * byte-array and length-delimited helpers wrap it. CompeteInfoRes also resets four enum fields to
 * fixed defaults before every read, which the other two types do not do.
 */
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    /// <summary>
    /// Message with five fields. On read, any field missing from the input keeps whatever value the
    /// target instance already had.
    /// </summary>
    [global::System.Serializable]
    public class RankExtraData
    {
        /// <summary>
        /// Treats the entire remaining stream as one message, so the caller must not pass a stream
        /// that holds further messages after this one.
        /// </summary>
        public static RankExtraData Deserialize(global::System.IO.Stream stream)
        {
            RankExtraData instance = new RankExtraData();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body and reads exactly that many bytes,
        /// so several messages can follow each other in one stream.
        /// </summary>
        public static RankExtraData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            RankExtraData instance = new RankExtraData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length, so no length prefix is read from the stream.
        /// </summary>
        public static RankExtraData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            RankExtraData instance = new RankExtraData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static RankExtraData Deserialize(byte[] buffer)
        {
            RankExtraData instance = new RankExtraData();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fills an existing instance instead of a new one. Fields not present in the buffer are
        /// not cleared.
        /// </summary>
        public static RankExtraData Deserialize(byte[] buffer, RankExtraData instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static RankExtraData Deserialize(global::System.IO.Stream stream, RankExtraData instance)
        {
            int keyByte;
            // ReadByte returns -1 only at end of stream. An empty stream therefore yields the
            // instance unchanged, with no error.
            while ((keyByte = stream.ReadByte()) != -1)
            {
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static RankExtraData DeserializeLengthDelimited(global::System.IO.Stream stream, RankExtraData instance)
        {
            // The prefix is a relative byte count and is turned into an absolute end position,
            // which needs a stream that supports Position. For example, prefix 8 read while
            // Position is 1 gives a limit of 9.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static RankExtraData DeserializeLength(global::System.IO.Stream stream, int length, RankExtraData instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        private static RankExtraData ReadUntil(global::System.IO.Stream stream, long limit, RankExtraData instance)
        {
            // A truncated stream that ends before the limit throws here instead of returning a
            // partly filled instance.
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                ReadField(stream, keyByte, instance);
            }
            // A field whose encoded value runs across the limit leaves Position beyond it, so the
            // loop exits and this check throws.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Each case value is a one-byte key equal to (field number &lt;&lt; 3) | wire type. For
        /// example, 8 is field 1 varint, 16 is field 2 varint and 40 is field 5 varint. A known
        /// field number sent with a different wire type, such as key 9, matches no case and is
        /// skipped as unknown.
        /// </summary>
        private static void ReadField(global::System.IO.Stream stream, int keyByte, RankExtraData instance)
        {
            switch (keyByte)
            {
                case 8:
                    instance.MyRank = ProtocolParser.ReadUInt32(stream);
                    return;
                case 16:
                    instance.MyLevel = ProtocolParser.ReadUInt32(stream);
                    return;
                // 26 = (3 << 3) | 2, the length-delimited wire type, so a varint byte length
                // precedes the UTF-8 text.
                case 26:
                    instance.MyFamilyName = ProtocolParser.ReadString(stream);
                    return;
                case 32:
                    instance.Mystar = ProtocolParser.ReadUInt32(stream);
                    return;
                case 40:
                    instance.MyAbility = ProtocolParser.ReadUInt64(stream);
                    return;
            }
            // The first key byte has already been consumed, so it is passed in so that ReadKey can
            // finish decoding a multi-byte key before SkipKey discards that field's value.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is never valid in the wire format, so reaching it means the reader
            // has lost its place in the byte stream.
            if (key.Field == 0)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        /// <summary>
        /// Writes fields in field-number order. Every numeric field is written even when it is
        /// zero, so zeros are sent on the wire rather than omitted.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, RankExtraData instance)
        {
            global::System.IO.MemoryStream pooled = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.MyRank);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.MyLevel);
            // A null name produces no key at all, and a reader then leaves its own MyFamilyName
            // untouched. An empty string still writes key 26 with a zero length.
            if (instance.MyFamilyName != null)
            {
                stream.WriteByte(26);
                // WriteBytes writes the byte count before the bytes. The count is in UTF-8 bytes,
                // not characters, so a multi-byte character adds more than one to it.
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MyFamilyName));
            }
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.Mystar);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, instance.MyAbility);
            ProtocolParser.Stack.Push(pooled);
        }

        /// <summary>
        /// MemoryStream.ToArray copies only the written bytes into a new array, and the array stays
        /// valid after the stream is disposed.
        /// </summary>
        public static byte[] SerializeToBytes(RankExtraData instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is serialized first because its length must be known before the prefix is
        /// written. For example, MyRank 1, MyLevel 2, a null name and zeros elsewhere give the body
        /// 8 1 16 2 32 0 40 0, which is 8 bytes, so the single byte 8 is written first.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, RankExtraData instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public uint MyRank { get; set; }

        public uint MyLevel { get; set; }

        /// <summary>
        /// Null means the field was never set, either by the caller or by a stream that contained
        /// it.
        /// </summary>
        public string MyFamilyName { get; set; }

        /// <summary>
        /// Field 4, encoded with key 32.
        /// </summary>
        public uint Mystar { get; set; }

        /// <summary>
        /// Field 5, a 64-bit varint. Large values can take up to ten bytes.
        /// </summary>
        public ulong MyAbility { get; set; }
    }

    /// <summary>
    /// Two-field message. Like RankExtraData, it does not reset fields before reading.
    /// </summary>
    [global::System.Serializable]
    public class SystemTimeNotify
    {
        public static SystemTimeNotify Deserialize(global::System.IO.Stream stream)
        {
            SystemTimeNotify instance = new SystemTimeNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static SystemTimeNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            SystemTimeNotify instance = new SystemTimeNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SystemTimeNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            SystemTimeNotify instance = new SystemTimeNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static SystemTimeNotify Deserialize(byte[] buffer)
        {
            SystemTimeNotify instance = new SystemTimeNotify();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static SystemTimeNotify Deserialize(byte[] buffer, SystemTimeNotify instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// No defaults are applied, so reusing an instance keeps TimeZone from an earlier message
        /// if the new input lacks key 16.
        /// </summary>
        public static SystemTimeNotify Deserialize(global::System.IO.Stream stream, SystemTimeNotify instance)
        {
            int keyByte;
            while ((keyByte = stream.ReadByte()) != -1)
            {
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static SystemTimeNotify DeserializeLengthDelimited(global::System.IO.Stream stream, SystemTimeNotify instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static SystemTimeNotify DeserializeLength(global::System.IO.Stream stream, int length, SystemTimeNotify instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// This works the same way as in RankExtraData. Reading stops at the absolute limit and
        /// throws if a field runs past it.
        /// </summary>
        private static SystemTimeNotify ReadUntil(global::System.IO.Stream stream, long limit, SystemTimeNotify instance)
        {
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                ReadField(stream, keyByte, instance);
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        private static void ReadField(global::System.IO.Stream stream, int keyByte, SystemTimeNotify instance)
        {
            switch (keyByte)
            {
                case 8:
                    // Field 1 is read as an unsigned 32-bit varint. A wire value wider than 32
                    // bits is not widened into this property.
                    instance.TimeStamp = ProtocolParser.ReadUInt32(stream);
                    return;
                case 16:
                    // The signed value travels as a plain 64-bit varint, not zigzag. Casting back
                    // to int keeps the low 32 bits, which restores negative numbers written by
                    // Serialize.
                    instance.TimeZone = (int)ProtocolParser.ReadUInt64(stream);
                    return;
            }
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(global::System.IO.Stream stream, SystemTimeNotify instance)
        {
            global::System.IO.MemoryStream pooled = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.TimeStamp);
            stream.WriteByte(16);
            // Casting a negative int to ulong sign-extends it. For example, -8 becomes
            // 18446744073709551608, which is written as a ten-byte varint, and reading it back
            // truncates it to -8 again.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.TimeZone);
            ProtocolParser.Stack.Push(pooled);
        }

        public static byte[] SerializeToBytes(SystemTimeNotify instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, SystemTimeNotify instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public uint TimeStamp { get; set; }

        /// <summary>
        /// Signed. Negative values cost ten bytes on the wire, as traced in Serialize.
        /// </summary>
        public int TimeZone { get; set; }
    }


    /// <summary>
    /// Ten-field message. Every deserialize entry point first calls SetDefaults, so four enum
    /// fields have known values even when the input leaves them out.
    /// </summary>
    [global::System.Serializable]
    public class CompeteInfoRes
    {
        public static CompeteInfoRes Deserialize(global::System.IO.Stream stream)
        {
            CompeteInfoRes instance = new CompeteInfoRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static CompeteInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CompeteInfoRes instance = new CompeteInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CompeteInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CompeteInfoRes instance = new CompeteInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CompeteInfoRes Deserialize(byte[] buffer)
        {
            CompeteInfoRes instance = new CompeteInfoRes();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static CompeteInfoRes Deserialize(byte[] buffer, CompeteInfoRes instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static CompeteInfoRes Deserialize(global::System.IO.Stream stream, CompeteInfoRes instance)
        {
            // Runs before any field is read, so values from the stream override the defaults.
            // Other fields of a reused instance still keep their old values.
            SetDefaults(instance);
            int keyByte;
            while ((keyByte = stream.ReadByte()) != -1)
            {
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static CompeteInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, CompeteInfoRes instance)
        {
            SetDefaults(instance);
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static CompeteInfoRes DeserializeLength(global::System.IO.Stream stream, int length, CompeteInfoRes instance)
        {
            SetDefaults(instance);
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Only the four enum-typed fields are reset here. The numeric and bool fields keep their
        /// prior values.
        /// </summary>
        private static void SetDefaults(CompeteInfoRes instance)
        {
            instance.TimeKind = COMPTIMEKIND.MATCH;
            instance.CurStatus = COMPSTATUS.GROUP_NOT_START;
            instance.NextAvaiStatus = COMPSTATUS.GROUP_NOT_START;
            instance.RankRewardStatus = COMPREWARDSTATUS.NOT_AVAILABLE;
        }

        private static CompeteInfoRes ReadUntil(global::System.IO.Stream stream, long limit, CompeteInfoRes instance)
        {
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                ReadField(stream, keyByte, instance);
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        private static void ReadField(global::System.IO.Stream stream, int keyByte, CompeteInfoRes instance)
        {
            switch (keyByte)
            {
                case 8:
                    // Enums go through the 64-bit varint reader and are truncated to int, which
                    // mirrors the sign-extending write in Serialize. A number with no named member
                    // is still stored as it arrives.
                    instance.TimeKind = (COMPTIMEKIND)(int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 16:
                    instance.NextStartTime = ProtocolParser.ReadUInt32(stream);
                    return;
                case 24:
                    instance.CurStatus = (COMPSTATUS)(int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 32:
                    instance.NextAvaiStatus = (COMPSTATUS)(int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 40:
                    // Key 40 is field 5, read as a varint bool.
                    instance.IsPlayerIn = ProtocolParser.ReadBool(stream);
                    return;
                case 48:
                    // Like TimeZone, these int fields use plain varints, so a negative value
                    // written as ten bytes comes back unchanged after the cast.
                    instance.PlayerGStageIndex = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 56:
                    instance.PlayerDisplayIndex = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 64:
                    instance.PlayerRank = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 72:
                    instance.RankRewardStatus = (COMPREWARDSTATUS)(int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 80:
                    // Field 10 has key 80, which still fits in one byte because 10 << 3 is below
                    // 128.
                    instance.CanGetGambleReward = ProtocolParser.ReadBool(stream);
                    return;
            }
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        /// <summary>
        /// All ten fields are written unconditionally in field-number order, matching the cases in
        /// ReadField.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CompeteInfoRes instance)
        {
            global::System.IO.MemoryStream pooled = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            // Casting the enum to int and then to ulong sign-extends negative members, so
            // ReadField's (int) truncation restores them.
            ProtocolParser.WriteUInt64(stream, (ulong)(int)instance.TimeKind);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.NextStartTime);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)(int)instance.CurStatus);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)(int)instance.NextAvaiStatus);
            stream.WriteByte(40);
            ProtocolParser.WriteBool(stream, instance.IsPlayerIn);
            stream.WriteByte(48);
            // A negative index such as -1 is written as ten bytes of 0xFF-range varint data rather
            // than as a single byte.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerGStageIndex);
            stream.WriteByte(56);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerDisplayIndex);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerRank);
            stream.WriteByte(72);
            ProtocolParser.WriteUInt64(stream, (ulong)(int)instance.RankRewardStatus);
            stream.WriteByte(80);
            ProtocolParser.WriteBool(stream, instance.CanGetGambleReward);
            ProtocolParser.Stack.Push(pooled);
        }

        public static byte[] SerializeToBytes(CompeteInfoRes instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a temporary array before writing anything to the target stream, so the
        /// varint length prefix can be written ahead of the body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CompeteInfoRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public COMPTIMEKIND TimeKind { get; set; }
        public uint NextStartTime { get; set; }
        public COMPSTATUS CurStatus { get; set; }
        public COMPSTATUS NextAvaiStatus { get; set; }
        public bool IsPlayerIn { get; set; }
        public int PlayerGStageIndex { get; set; }
        public int PlayerDisplayIndex { get; set; }
        public int PlayerRank { get; set; }
        public COMPREWARDSTATUS RankRewardStatus { get; set; }
        public bool CanGetGambleReward { get; set; }
    }
}
