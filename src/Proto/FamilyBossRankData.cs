/*
 * Reads and writes one ranking entry as a protocol-buffers message with five fields: Playerid (1,
 * 64-bit varint), Name (2, UTF-8 string), Baseid (3), Hurt (4, 64-bit varint) and Rank (5).
 * FamilyBossTopRankNotify stores these entries as its repeated field 1, reading each one through
 * DeserializeLengthDelimited and writing each one through Serialize. The readers differ only in
 * where the message ends: at the end of the stream, after a varint size read first, or after a
 * size the caller gives. Serialize writes all five fields in field order and refuses a null Name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class FamilyBossRankData
    {
        public FamilyBossRankData() {}
        public static FamilyBossRankData Deserialize(System.IO.Stream stream)
        {
            var instance = new FamilyBossRankData();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyBossRankData DeserializeLengthDelimited(System.IO.Stream stream)
        {
            FamilyBossRankData instance = new FamilyBossRankData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyBossRankData DeserializeLength(System.IO.Stream stream, int length)
        {
            FamilyBossRankData instance = new FamilyBossRankData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyBossRankData Deserialize(byte[] buffer)
        {
            var instance = new FamilyBossRankData();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance, so fields present in the data overwrite it while absent
        /// fields keep their earlier values.
        /// </summary>
        public static FamilyBossRankData Deserialize(byte[] buffer, FamilyBossRankData instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyBossRankData Deserialize(System.IO.Stream stream, FamilyBossRankData instance)
        {
            // Fields are not reset before reading, so on a new instance any field missing from the
            // data stays at its default: 0 for the numbers and null for Name.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key bytes are (field << 3) | wire type, so 8, 24, 32 and 40 are fields 1, 3,
                    // 4 and 5 as varints, and 18 is field 2 as length-delimited; a repeated field
                    // keeps its last value.
                    case 8:
                        // Playerid and Hurt are decoded as 64-bit varints and the other numbers as
                        // 32-bit ones, matching the widths Serialize writes.
                        instance.Playerid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Reads the length-prefixed string bytes that Serialize produces from the
                        // UTF-8 encoding of Name.
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Baseid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Hurt = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other key is decoded in full; field 0 is rejected as corrupt data,
                        // and any other unknown field is skipped.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        public static FamilyBossRankData DeserializeLengthDelimited(System.IO.Stream stream, FamilyBossRankData instance)
        {
            // The size counts from after the prefix, so a prefix of 12 read at position 0 leaves
            // Position at 1 and gives a limit of 13. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // End of stream before limit means the declared size was larger than the data
                // actually present.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Playerid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Baseid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Hurt = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            // If a field ran past the declared size, Position ends beyond limit and the message is
            // rejected.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static FamilyBossRankData DeserializeLength(System.IO.Stream stream, int length, FamilyBossRankData instance)
        {
            // Uses the same bounded loop as the length-delimited reader, but the caller supplies
            // the size instead of reading a prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Playerid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Baseid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Hurt = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, FamilyBossRankData instance)
        {
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            // Fields are written in ascending field order with no presence check, so zero values
            // are still sent; for example, Playerid 0 becomes the bytes 8, 0.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Playerid);
            // Name is the only field checked here, so an entry read without field 2 keeps a null
            // Name and cannot be serialized until Name is set. When this throws, field 1 is
            // already in the stream.
            if(instance.Name == null)
                throw new ArgumentNullException("Name", "Required by proto specification.");
            stream.WriteByte(18);
            // Key 18 carries wire type 2, so the UTF-8 bytes follow a length prefix; for example,
            // the name "ab" gives 18, 2, 97, 98.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Baseid);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Hurt);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FamilyBossRankData instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns exactly the bytes written, without the stream's spare capacity.
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(System.IO.Stream stream, FamilyBossRankData instance)
        {
            // The body is serialized first to learn its length; a 12-byte body goes out as the
            // prefix byte 12 followed by those 12 bytes.
            var data = FamilyBossRankData.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1, written and read as a 64-bit varint.
        /// </summary>
        public ulong Playerid { get; set; }
        /// <summary>
        /// Field 2; it must be non-null for Serialize to succeed.
        /// </summary>
        public string Name { get; set; }
        public uint Baseid { get; set; }
        /// <summary>
        /// Field 4, written and read as a 64-bit varint.
        /// </summary>
        public ulong Hurt { get; set; }
        public uint Rank { get; set; }
    }
}
