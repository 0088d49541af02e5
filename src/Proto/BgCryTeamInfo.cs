/*
 * Converts a record of four unsigned counters to and from the protocol buffer wire format. Every
 * read path passes each field to ReadField, one at a time. The plain stream overloads read until
 * the stream ends, and the length-bounded overloads read up to an end position that ReadUntil
 * checks. Serialize writes the same four key bytes that ReadField matches, so the two must change
 * together. The length-delimited writer builds the whole message in memory first so that it can
 * write the size before the bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [Serializable]
    public class BgCryTeamInfo
    {
        public uint Side { get; set; }

        public uint PlayerNum { get; set; }

        public uint ResNum { get; set; }

        public uint KillNum { get; set; }

        public static BgCryTeamInfo Deserialize(Stream stream)
        {
            var instance = new BgCryTeamInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static BgCryTeamInfo DeserializeLengthDelimited(Stream stream)
        {
            var instance = new BgCryTeamInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static BgCryTeamInfo DeserializeLength(Stream stream, int length)
        {
            var instance = new BgCryTeamInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static BgCryTeamInfo Deserialize(byte[] buffer)
        {
            var instance = new BgCryTeamInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BgCryTeamInfo Deserialize(byte[] buffer, BgCryTeamInfo instance)
        {
            // Fields missing from the buffer keep the values the passed instance already held, and
            // an empty buffer returns the instance unchanged.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BgCryTeamInfo Deserialize(Stream stream, BgCryTeamInfo instance)
        {
            // The loop stops only when ReadByte returns -1, so everything left in the stream is
            // treated as one message and nothing may follow it.
            int n = stream.ReadByte();
            while (n != -1)
            {
                ReadField(stream, n, instance);
                n = stream.ReadByte();
            }
            return instance;
        }

        public static BgCryTeamInfo DeserializeLengthDelimited(Stream stream, BgCryTeamInfo instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            // The varint prefix counts bytes from just after itself. For example, a prefix of 8
            // read when Position is then 11 gives an end position of 19. The stream must support
            // Position.
            long endPosition = length + stream.Position;
            ReadUntil(stream, endPosition, instance);
            return instance;
        }

        public static BgCryTeamInfo DeserializeLength(Stream stream, int length, BgCryTeamInfo instance)
        {
            long endPosition = length + stream.Position;
            ReadUntil(stream, endPosition, instance);
            return instance;
        }

        private static void ReadUntil(Stream stream, long endPosition, BgCryTeamInfo instance)
        {
            // Each pass reads one key byte and its value. If the stream ends before the limit, the
            // message was cut short.
            while (stream.Position < endPosition)
            {
                int n = stream.ReadByte();
                if (n == -1)
                    throw new EndOfStreamException();
                ReadField(stream, n, instance);
            }
            // A value that crosses the limit leaves Position beyond it, and that is rejected.
            if (stream.Position != endPosition)
                throw new ProtocolBufferException("Read past max limit");
        }

        private static void ReadField(Stream stream, int n, BgCryTeamInfo instance)
        {
            // A key is (field number << 3) | wire type, so 8, 16, 24 and 32 are fields 1 to 4 as
            // varints. If a field appears twice, the last value wins.
            switch (n)
            {
                case 8:
                    instance.Side = ProtocolParser.ReadUInt32(stream);
                    return;
                case 16:
                    instance.PlayerNum = ProtocolParser.ReadUInt32(stream);
                    return;
                case 24:
                    instance.ResNum = ProtocolParser.ReadUInt32(stream);
                    return;
                case 32:
                    instance.KillNum = ProtocolParser.ReadUInt32(stream);
                    return;
            }

            // Any other key is decoded in full and its value is skipped. This covers unknown
            // fields, multi-byte keys and a known field with an unexpected wire type.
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

        public static void Serialize(Stream stream, BgCryTeamInfo instance)
        {
            var ms = ProtocolParser.Stack.Pop();
            // Each field is written even when it is zero, so a default instance takes eight bytes.
            // Side = 300 is written as 08 AC 02.
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt32(stream, instance.Side);

            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt32(stream, instance.PlayerNum);

            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt32(stream, instance.ResNum);

            stream.WriteByte((byte)32);
            ProtocolParser.WriteUInt32(stream, instance.KillNum);

            ProtocolParser.Stack.Push(ms);
        }

        public static byte[] SerializeToBytes(BgCryTeamInfo instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, BgCryTeamInfo instance)
        {
            // Serializing into a separate array first gives the byte count needed for the varint
            // prefix.
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
