/*
 * Converts a message with one unsigned integer field, Day, to and from the protocol buffer wire
 * format using the SilentOrbit ProtocolParser helpers. The Deserialize overloads build or wrap
 * their input and reach one of three stream readers, which end at end of stream, at a byte count
 * read from a varint prefix, or at a byte count the caller gives. Unrecognised fields are skipped,
 * and a repeated field 1 leaves the last value in Day. Serialize always writes field 1, and the
 * byte-array and length-prefixed writers are built on it.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
    public class SpringLoginReq
    {
        public SpringLoginReq()
        {
        }

        /// <summary>
        /// Consumes the stream until ReadByte reports its end, so nothing may follow the message.
        /// </summary>
        public static SpringLoginReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new SpringLoginReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static SpringLoginReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new SpringLoginReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SpringLoginReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new SpringLoginReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The array is treated as exactly one message, and the wrapping MemoryStream is disposed
        /// after parsing.
        /// </summary>
        public static SpringLoginReq Deserialize(byte[] buffer)
        {
            var instance = new SpringLoginReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Day on the given instance is replaced only if field 1 is present in the buffer.
        /// </summary>
        public static SpringLoginReq Deserialize(byte[] buffer, SpringLoginReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static SpringLoginReq Deserialize(global::System.IO.Stream stream, SpringLoginReq instance)
        
        {
            while (true)
            {
                // -1 from ReadByte is end of stream, the normal exit for this reader.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Anything other than key byte 8 is decoded as a full key and its value
                    // skipped by wire type; field number 0 signals a corrupt stream.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        // Byte 8 is field 1 with varint wire type; 08 96 01 sets Day to 150, since
                        // 0x16 plus 1 shifted left by 7 is 150.
                        instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static SpringLoginReq DeserializeLengthDelimited(global::System.IO.Stream stream, SpringLoginReq instance)
        
        {
            // Turns the varint body length into an absolute end offset, so the stream must expose
            // Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // An exact match with the limit ends the message; going past it means a value
                    // spanned the boundary.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // End of stream before the limit means the message is incomplete.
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
                        instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static SpringLoginReq DeserializeLength(global::System.IO.Stream stream, int length, SpringLoginReq instance)
        
        {
            // The length comes from the caller instead of a prefix; the loop is otherwise the same
            // as the length-delimited reader.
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
                        instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, SpringLoginReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Day is written even when 0, as 08 00, which parses back to 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Day);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(SpringLoginReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray yields only the written bytes.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, SpringLoginReq instance)
        {
            // The body is built first so its length can be written before it; Day 150 becomes 03
            // 08 96 01.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1; 0 on a new instance when the input omits it.
        /// </summary>
        public uint Day { get; set; }
    }
}
