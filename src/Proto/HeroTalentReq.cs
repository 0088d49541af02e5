/*
 * Reads and writes a two-field request, a 64-bit Id and a 32-bit Tid, in protocol buffer wire
 * format over streams or byte arrays. Each reader feeds into one of three loops, and they differ
 * only in where they stop: at the end of the stream, after a varint length prefix, or after a
 * length the caller gives. The writers always emit both fields. The length-delimited writer puts
 * the byte count before the data so that DeserializeLengthDelimited can read it back.
 */
using pb = global::SilentOrbit.ProtocolBuffers;
using pbc = global::System.Collections.Generic;
using System.IO;
using System;
#pragma warning disable 0219, 1591

namespace Proto
{
    //升级/降级英雄天赋
    [global::System.Serializable]
    public class HeroTalentReq
    {

        public static HeroTalentReq Deserialize(Stream stream)
        {
            HeroTalentReq instance = new HeroTalentReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static HeroTalentReq DeserializeLengthDelimited(Stream stream)
        {
            HeroTalentReq instance = new HeroTalentReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static HeroTalentReq DeserializeLength(Stream stream, int length)
        {
            HeroTalentReq instance = new HeroTalentReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static HeroTalentReq Deserialize(byte[] buffer)
        {
            HeroTalentReq instance = new HeroTalentReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields absent from the buffer keep whatever the passed instance already held, so reusing
        /// an instance can mix old and new values.
        /// </summary>
        public static HeroTalentReq Deserialize(byte[] buffer, HeroTalentReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static HeroTalentReq Deserialize(Stream stream, HeroTalentReq instance)
        {
            // The whole rest of the stream is one message, and the loop ends only when ReadByte
            // returns -1, so an empty stream yields Id 0 and Tid 0.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), and 16 is field 2 with
                    // wire type 0; both fit in one byte because their field numbers are small.
                    case 8:
                        instance.Id = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Tid = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                // Any other key, including field 1 or 2 sent with a different wire type, is
                // decoded in full here and its value skipped, so unknown fields do not stop
                // parsing.
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static HeroTalentReq DeserializeLengthDelimited(Stream stream, HeroTalentReq instance)
        {
            // The prefix is read first, so the limit is measured from just past it: a prefix of 5
            // read at position 0 leaves Position at 1 and sets limit to 6.
            long limit = (long)pb.ProtocolParser.ReadUInt32(stream) + stream.Position;

            while (true)
            {
                // Landing exactly on the limit ends the message; landing past it means a value
                // crossed the boundary, and that throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Inside a bounded message, running out of bytes is an error, unlike in the
                // unbounded Deserialize above.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Tid = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static HeroTalentReq DeserializeLength(Stream stream, int length, HeroTalentReq instance)
        {
            // The loop is the same as the length-delimited one, but the caller supplies the
            // length; a length of 0 returns the instance unchanged.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Tid = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, HeroTalentReq instance)
        {
            var msField = pb.ProtocolParser.Stack.Pop();
            // Both fields are written even when zero: Id 5 and Tid 300 give 08 05 10 AC 02, since
            // 300 as a varint is AC 02.
            stream.WriteByte(8);
            pb.ProtocolParser.WriteUInt64(stream, instance.Id);
            stream.WriteByte(16);
            pb.ProtocolParser.WriteUInt32(stream, instance.Tid);
            pb.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(HeroTalentReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, HeroTalentReq instance)
        {
            // The message is built in memory first because its byte count must be known before the
            // varint prefix; the example above becomes 05 08 05 10 AC 02.
            var data = SerializeToBytes(instance);

            pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        //角色ID
        public ulong Id { get; set; }

        //天赋ID
        public uint Tid { get; set; }
    }
}

#pragma warning restore 1591, 0612, 3021
