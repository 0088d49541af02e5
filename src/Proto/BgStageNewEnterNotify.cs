/*
 * Wraps a single nested player record, field 1, for the protocol buffer wire format. Reading uses
 * the same end-of-stream and length-bounded loops as the sibling message types. Field 1 is
 * length-delimited, so it is handed to BgStagePlayerInfo's own length-delimited reader. Writing
 * requires the nested record. The record is encoded into a pooled scratch stream taken from
 * ProtocolParser.Stack, so its size can be written before its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [Serializable]
    public class BgStageNewEnterNotify
    {
        public BgStagePlayerInfo PlayerInfo { get; set; }

        public static BgStageNewEnterNotify Deserialize(Stream stream)
        {
            var instance = new BgStageNewEnterNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static BgStageNewEnterNotify DeserializeLengthDelimited(Stream stream)
        {
            var instance = new BgStageNewEnterNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static BgStageNewEnterNotify DeserializeLength(Stream stream, int length)
        {
            var instance = new BgStageNewEnterNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static BgStageNewEnterNotify Deserialize(byte[] buffer)
        {
            var instance = new BgStageNewEnterNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BgStageNewEnterNotify Deserialize(byte[] buffer, BgStageNewEnterNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BgStageNewEnterNotify Deserialize(Stream stream, BgStageNewEnterNotify instance)
        {
            int n = stream.ReadByte();
            while (n != -1)
            {
                ReadField(stream, n, instance);
                n = stream.ReadByte();
            }
            return instance;
        }

        public static BgStageNewEnterNotify DeserializeLengthDelimited(Stream stream, BgStageNewEnterNotify instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            long endPosition = length + stream.Position;
            ReadUntil(stream, endPosition, instance);
            return instance;
        }

        public static BgStageNewEnterNotify DeserializeLength(Stream stream, int length, BgStageNewEnterNotify instance)
        {
            // The caller supplies the byte count, so no length prefix is read here.
            long endPosition = length + stream.Position;
            ReadUntil(stream, endPosition, instance);
            return instance;
        }

        private static void ReadUntil(Stream stream, long endPosition, BgStageNewEnterNotify instance)
        {
            while (stream.Position < endPosition)
            {
                int n = stream.ReadByte();
                if (n == -1)
                    throw new EndOfStreamException();
                ReadField(stream, n, instance);
            }
            if (stream.Position != endPosition)
                throw new ProtocolBufferException("Read past max limit");
        }

        private static void ReadField(Stream stream, int n, BgStageNewEnterNotify instance)
        {
            switch (n)
            {
                // Key 10 is field 1 with wire type 2, which is length-delimited. If PlayerInfo
                // already exists, that object is passed in to be read into rather than replaced.
                case 10:
                    if (instance.PlayerInfo == null)
                        instance.PlayerInfo = BgStagePlayerInfo.DeserializeLengthDelimited(stream);
                    else
                        BgStagePlayerInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
                    return;
            }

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

        public static void Serialize(Stream stream, BgStageNewEnterNotify instance)
        {
            // The scratch stream taken from the shared pool is handed back by the Push at the end.
            var ms = ProtocolParser.Stack.Pop();
            // A missing PlayerInfo is rejected before any byte reaches the output.
            if (instance.PlayerInfo == null)
                throw new ArgumentNullException("PlayerInfo", "Required by proto specification.");

            stream.WriteByte((byte)10);
            // Truncating the scratch stream discards bytes left by its previous user before the
            // nested record is written.
            ms.SetLength(0);
            BgStagePlayerInfo.Serialize(ms, instance.PlayerInfo);
            uint msLength = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, msLength);
            // GetBuffer exposes the whole backing array, which can be longer than the data, so
            // only msLength bytes are copied. A 5-byte nested record becomes 0A 05 followed by
            // those 5 bytes.
            stream.Write(ms.GetBuffer(), 0, (int)msLength);

            ProtocolParser.Stack.Push(ms);
        }

        public static byte[] SerializeToBytes(BgStageNewEnterNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, BgStageNewEnterNotify instance)
        {
            // The message is encoded into its own array first so its length is known for the
            // prefix.
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
