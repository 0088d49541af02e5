/*
 * Carries nine numeric fields through the protocol buffer wire format: eight uint fields and one
 * ulong, Owner. Every read path passes each field to ReadField, which maps each known key byte to
 * one property. Serialize emits the same keys in field order 1 to 9. Length-bounded reads stop at
 * an end position computed from the stream's current Position. The plain stream overload reads
 * until end of stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [Serializable]
    public class BgStageResInfo
    {
        public uint Id { get; set; }

        public uint Status { get; set; }

        public uint ResidualNum { get; set; }

        public uint RunOutStamp { get; set; }

        /// <summary>
        /// Owner is read and written with the 64-bit varint helpers, so values above uint.MaxValue
        /// survive a round trip.
        /// </summary>
        public ulong Owner { get; set; }

        public uint RebornStamp { get; set; }

        public uint FlagTimeOutStamp { get; set; }

        public uint ResidualTotalNum { get; set; }

        public uint NpcGroupId { get; set; }

        public static BgStageResInfo Deserialize(Stream stream)
        {
            var instance = new BgStageResInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static BgStageResInfo DeserializeLengthDelimited(Stream stream)
        {
            var instance = new BgStageResInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static BgStageResInfo DeserializeLength(Stream stream, int length)
        {
            var instance = new BgStageResInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static BgStageResInfo Deserialize(byte[] buffer)
        {
            var instance = new BgStageResInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BgStageResInfo Deserialize(byte[] buffer, BgStageResInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BgStageResInfo Deserialize(Stream stream, BgStageResInfo instance)
        {
            // Reading runs to end of stream, so the caller must ensure the stream holds exactly
            // this one message.
            int n = stream.ReadByte();
            while (n != -1)
            {
                ReadField(stream, n, instance);
                n = stream.ReadByte();
            }
            return instance;
        }

        public static BgStageResInfo DeserializeLengthDelimited(Stream stream, BgStageResInfo instance)
        {
            // The 32-bit prefix is widened to long before Position is added, so the end position
            // is computed without int overflow.
            long length = ProtocolParser.ReadUInt32(stream);
            long endPosition = length + stream.Position;
            ReadUntil(stream, endPosition, instance);
            return instance;
        }

        public static BgStageResInfo DeserializeLength(Stream stream, int length, BgStageResInfo instance)
        {
            // For example, a length of 12 at Position 40 reads fields until Position 52.
            long endPosition = length + stream.Position;
            ReadUntil(stream, endPosition, instance);
            return instance;
        }

        private static void ReadUntil(Stream stream, long endPosition, BgStageResInfo instance)
        {
            // Reaching end of stream before endPosition throws EndOfStreamException rather than
            // returning a partly filled instance.
            while (stream.Position < endPosition)
            {
                int n = stream.ReadByte();
                if (n == -1)
                    throw new EndOfStreamException();
                ReadField(stream, n, instance);
            }
            // If the last value overruns the boundary, Position ends past endPosition and the read
            // fails.
            if (stream.Position != endPosition)
                throw new ProtocolBufferException("Read past max limit");
        }

        private static void ReadField(Stream stream, int n, BgStageResInfo instance)
        {
            // The keys step by 8 because field n as a varint is encoded as n << 3, so 72 is field
            // 9. All these keys are below 128, so each fits in the single byte read before this
            // call.
            switch (n)
            {
                case 8:
                    instance.Id = ProtocolParser.ReadUInt32(stream);
                    return;
                case 16:
                    instance.Status = ProtocolParser.ReadUInt32(stream);
                    return;
                case 24:
                    instance.ResidualNum = ProtocolParser.ReadUInt32(stream);
                    return;
                case 32:
                    instance.RunOutStamp = ProtocolParser.ReadUInt32(stream);
                    return;
                case 40:
                    instance.Owner = ProtocolParser.ReadUInt64(stream);
                    return;
                case 48:
                    instance.RebornStamp = ProtocolParser.ReadUInt32(stream);
                    return;
                case 56:
                    instance.FlagTimeOutStamp = ProtocolParser.ReadUInt32(stream);
                    return;
                case 64:
                    instance.ResidualTotalNum = ProtocolParser.ReadUInt32(stream);
                    return;
                case 72:
                    instance.NpcGroupId = ProtocolParser.ReadUInt32(stream);
                    return;
            }

            // Bytes that match none of the cases above are decoded as a full key, and unknown
            // fields are skipped. Field 0 is never valid, so it signals a misaligned stream.
            Key key = ProtocolParser.ReadKey((byte)n, stream);
            switch (key.Field)
            {
                case 0:
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                default:
                    ProtocolParser.SkipKey(stream, key);
                    break;
            }
        }

        public static void Serialize(Stream stream, BgStageResInfo instance)
        {
            var ms = ProtocolParser.Stack.Pop();
            // Fields are written in ascending order and without conditions. An all-zero instance
            // serializes to 18 bytes: nine keys, each followed by a one-byte zero varint.
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt32(stream, instance.Id);

            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt32(stream, instance.Status);

            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt32(stream, instance.ResidualNum);

            stream.WriteByte((byte)32);
            ProtocolParser.WriteUInt32(stream, instance.RunOutStamp);

            stream.WriteByte((byte)40);
            // Because this is a 64-bit varint, a large Owner can take up to ten bytes after its
            // key.
            ProtocolParser.WriteUInt64(stream, instance.Owner);

            stream.WriteByte((byte)48);
            ProtocolParser.WriteUInt32(stream, instance.RebornStamp);

            stream.WriteByte((byte)56);
            ProtocolParser.WriteUInt32(stream, instance.FlagTimeOutStamp);

            stream.WriteByte((byte)64);
            ProtocolParser.WriteUInt32(stream, instance.ResidualTotalNum);

            stream.WriteByte((byte)72);
            ProtocolParser.WriteUInt32(stream, instance.NpcGroupId);

            ProtocolParser.Stack.Push(ms);
        }

        public static byte[] SerializeToBytes(BgStageResInfo instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the bytes written, not the stream's spare capacity.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, BgStageResInfo instance)
        {
            // The byte count of the standalone encoding is written as a varint prefix, followed by
            // the same bytes. An all-zero instance gives the prefix 18 (0x12).
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
