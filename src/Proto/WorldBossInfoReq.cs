/*
 * Reads and writes a protocol-buffer message that has no fields. Every deserialize path reads each
 * incoming key, rejects field number 0 and skips the value, so the instance comes back unchanged;
 * serialize writes no bytes. The stream overloads differ only in where reading stops: at end of
 * stream, at a varint length prefix read first, or at a length the caller passes. The byte-array
 * and instance-less overloads wrap a MemoryStream or create a new instance, then call the stream
 * versions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [global::System.Serializable]
    public partial class WorldBossInfoReq
    {
        public WorldBossInfoReq() {}
        public static WorldBossInfoReq Deserialize(System.IO.Stream stream)
        {
            var instance = new WorldBossInfoReq();
            Deserialize(stream, instance);
            return instance;
        }
        public static WorldBossInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new WorldBossInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static WorldBossInfoReq DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new WorldBossInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static WorldBossInfoReq Deserialize(byte[] buffer)
        {
            var instance = new WorldBossInfoReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static WorldBossInfoReq Deserialize(byte[] buffer, WorldBossInfoReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static WorldBossInfoReq Deserialize(System.IO.Stream stream, WorldBossInfoReq instance)
        {
            // Reading runs to the end of the stream, and ReadByte returning -1 is the normal way
            // out, so an empty stream gives an empty instance without error.
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                var key = ProtocolParser.ReadKey((byte)t, stream);
                var field = key.Field;
                // Protocol-buffer field numbers start at 1, so a key with field 0 means the bytes
                // are not aligned on a key.
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                switch (field)
                {
                    default:
                        // No field is known here, so every key lands in this branch. SkipKey moves
                        // past the value according to the key's wire type, which leaves the stream
                        // on the next key.
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        public static WorldBossInfoReq DeserializeLengthDelimited(System.IO.Stream stream, WorldBossInfoReq instance)
        {
            // The prefix is a varint byte count, and adding Position turns it into an absolute
            // end. For example, a prefix of 3 read from offset 0 leaves Position at 1, which gives
            // a limit of 4. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    throw new System.IO.EndOfStreamException();
                var key = ProtocolParser.ReadKey((byte)t, stream);
                var field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                switch (field)
                {
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // Equality means the last value ended exactly on the boundary. A value that ran past
            // it leaves Position beyond limit, and this check throws.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");            return instance;
        }
        public static WorldBossInfoReq DeserializeLength(System.IO.Stream stream, int length, WorldBossInfoReq instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    throw new System.IO.EndOfStreamException();
                var key = ProtocolParser.ReadKey((byte)t, stream);
                var field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                switch (field)
                {
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, WorldBossInfoReq instance)
        {
            // Nothing is written. The pooled buffer is popped and pushed straight back, so
            // ProtocolParser.Stack ends as it began.
            var msField = ProtocolParser.Stack.Pop();
            ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(WorldBossInfoReq instance)
        {
            using (var m = new System.IO.MemoryStream())
            {
                Serialize(m, instance);
                return m.ToArray();
            }
        }
        public static void SerializeLengthDelimited(System.IO.Stream stream, WorldBossInfoReq instance)
        {
            var data = SerializeToBytes(instance);
            // For this message data is zero bytes long, so the output is the single varint byte 0.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
