/*
 * Converts a message with one unsigned integer field, Id, to and from the protocol buffer wire
 * format using the SilentOrbit ProtocolParser helpers. Every Deserialize overload ends in one of
 * three stream readers: one reads to end of stream, one first reads a varint byte count, and one
 * takes the count from the caller. Each reader skips unknown fields and keeps the last Id it sees.
 * Serialize always emits field 1, and the byte-array and length-prefixed writers reuse it.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
    public class SpringGetWelfareRewardReq
    {
        public SpringGetWelfareRewardReq()
        {
        }

        /// <summary>
        /// Reads until the stream ends, so the message must be the last thing in the stream.
        /// </summary>
        public static SpringGetWelfareRewardReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new SpringGetWelfareRewardReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static SpringGetWelfareRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new SpringGetWelfareRewardReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SpringGetWelfareRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new SpringGetWelfareRewardReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Parses the whole array as one message through a MemoryStream that is disposed
        /// afterwards.
        /// </summary>
        public static SpringGetWelfareRewardReq Deserialize(byte[] buffer)
        {
            var instance = new SpringGetWelfareRewardReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fills the given instance; Id keeps its previous value when the buffer has no field 1.
        /// </summary>
        public static SpringGetWelfareRewardReq Deserialize(byte[] buffer, SpringGetWelfareRewardReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static SpringGetWelfareRewardReq Deserialize(global::System.IO.Stream stream, SpringGetWelfareRewardReq instance)
        
        {
            while (true)
            {
                // A result of -1 marks end of stream and ends parsing normally here.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Keys other than the single byte 8 are read in full and their values skipped,
                    // so newer fields do not break parsing; field 0 is treated as corrupt input.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        // Byte 8 is field 1 with varint wire type, so the bytes 08 07 give Id 7; a
                        // later occurrence overwrites an earlier one.
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static SpringGetWelfareRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, SpringGetWelfareRewardReq instance)
        
        {
            // The prefix is the body length in bytes; adding the position after it gives the end
            // offset, so the stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly at the limit is the normal end; reading beyond it means a
                    // field overran the message and is rejected.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // The stream ended inside the declared length, so the data is truncated.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static SpringGetWelfareRewardReq DeserializeLength(global::System.IO.Stream stream, int length, SpringGetWelfareRewardReq instance)
        
        {
            // Same bounded loop as the length-delimited reader, except the byte count comes from
            // the caller and no prefix is read.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, SpringGetWelfareRewardReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Field 1 is written even for Id 0, as 08 00, so the output is never empty.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(SpringGetWelfareRewardReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies just the bytes written.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, SpringGetWelfareRewardReq instance)
        {
            // The body is serialized first so its varint length can lead; Id 7 is written as 02 08
            // 07.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1; stays 0 on a new instance when the input lacks it.
        /// </summary>
        public uint Id { get; set; }
    }
}
