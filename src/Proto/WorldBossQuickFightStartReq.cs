/*
 * Encodes and decodes a message whose only field, number 1, is an unsigned varint boss id. The
 * deserialize paths test each raw key byte against 8, the one-byte key for field 1 with wire type
 * 0, and read the value directly. Any other byte is parsed as a full key, checked for field 0 and
 * skipped. Reading stops at end of stream, at a varint length prefix or at a caller-given length,
 * and the last two must end exactly on that boundary. Serialize always writes the id, even when it
 * is 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [global::System.Serializable]
    public partial class WorldBossQuickFightStartReq
    {
        public WorldBossQuickFightStartReq() {}
        private uint _Bossid;
        public uint Bossid
        {
            get { return _Bossid; }
            set { _Bossid = value; }
        }
        public static WorldBossQuickFightStartReq Deserialize(System.IO.Stream stream)
        {
            var instance = new WorldBossQuickFightStartReq();
            Deserialize(stream, instance);
            return instance;
        }
        public static WorldBossQuickFightStartReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new WorldBossQuickFightStartReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static WorldBossQuickFightStartReq DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new WorldBossQuickFightStartReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static WorldBossQuickFightStartReq Deserialize(byte[] buffer)
        {
            var instance = new WorldBossQuickFightStartReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static WorldBossQuickFightStartReq Deserialize(byte[] buffer, WorldBossQuickFightStartReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decoding into a passed instance sets Bossid only if field 1 appears. If it appears more
        /// than once, the last value wins, and an empty stream leaves the prior value.
        /// </summary>
        public static WorldBossQuickFightStartReq Deserialize(System.IO.Stream stream, WorldBossQuickFightStartReq instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    // 8 is field 1 shifted left three bits with wire type 0 (varint): 1 × 8 + 0.
                    case 8: {
                        instance.Bossid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    // Any other byte starts a key that ReadKey may extend over more bytes. Field 1
                    // sent with a non-varint wire type, such as key byte 10 (wire type 2), also
                    // lands here and is skipped, so Bossid stays unchanged.
                    default: {
                        var key = ProtocolParser.ReadKey((byte)t, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }
        public static WorldBossQuickFightStartReq DeserializeLengthDelimited(System.IO.Stream stream, WorldBossQuickFightStartReq instance)
        {
            // The varint length prefix comes first; adding Position after it gives the absolute
            // end of this message. For example, prefix 2 read from offset 0 gives a limit of 3.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                // Running out of bytes before the limit is an error here, unlike the unbounded
                // Deserialize, which treats it as the end.
                if (t == -1)
                    throw new System.IO.EndOfStreamException();
                switch (t)
                {
                    case 8: {
                        instance.Bossid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    default: {
                        var key = ProtocolParser.ReadKey((byte)t, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            // This throws if the last value read ended past the limit, which can happen when a
            // skipped field's length crossed the boundary.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");            return instance;
        }
        public static WorldBossQuickFightStartReq DeserializeLength(System.IO.Stream stream, int length, WorldBossQuickFightStartReq instance)
        {
            // length counts from the current Position; the caller has already read any framing in
            // front of the message.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    throw new System.IO.EndOfStreamException();
                switch (t)
                {
                    case 8: {
                        instance.Bossid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    default: {
                        var key = ProtocolParser.ReadKey((byte)t, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, WorldBossQuickFightStartReq instance)
        {
            // Only a scalar is written, and it goes straight to stream. The pooled buffer is still
            // popped here and pushed back below.
            var msField = ProtocolParser.Stack.Pop();
            // Because Bossid is written unconditionally, the output is never empty. Bossid 5 gives
            // the two bytes 8, 5, and Bossid 0 gives 8, 0.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Bossid);
            ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(WorldBossQuickFightStartReq instance)
        {
            // Serializes into a fresh MemoryStream and copies the result out with ToArray.
            using (var m = new System.IO.MemoryStream())
            {
                Serialize(m, instance);
                return m.ToArray();
            }
        }
        public static void SerializeLengthDelimited(System.IO.Stream stream, WorldBossQuickFightStartReq instance)
        {
            var data = SerializeToBytes(instance);
            // Writes the varint byte count ahead of the body. With Bossid 5 that is 2, so the
            // bytes written are 2, 8, 5.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
