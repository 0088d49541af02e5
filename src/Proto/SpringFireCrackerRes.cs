/*
 * Converts a message with one unsigned integer field, WishValue, to and from the protocol buffer
 * wire format using the SilentOrbit ProtocolParser helpers. The Deserialize overloads create or
 * wrap their input and hand it to one of three stream readers, which stop at end of stream, after
 * the byte count in a varint length prefix, or after a length the caller gives. Unknown fields are
 * skipped, and if field 1 occurs more than once the last value wins. Serialize always writes field
 * 1, and SerializeToBytes and SerializeLengthDelimited wrap it for byte arrays and length-prefixed
 * output.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
    public class SpringFireCrackerRes
    {
        public SpringFireCrackerRes()
        {
        }

        /// <summary>
        /// Consumes the stream to its end, so nothing may follow the message in it.
        /// </summary>
        public static SpringFireCrackerRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new SpringFireCrackerRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static SpringFireCrackerRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new SpringFireCrackerRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SpringFireCrackerRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new SpringFireCrackerRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The array is parsed as one whole message, and the temporary MemoryStream is disposed
        /// afterwards.
        /// </summary>
        public static SpringFireCrackerRes Deserialize(byte[] buffer)
        {
            var instance = new SpringFireCrackerRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Sets WishValue on the given instance only if field 1 is present; otherwise its old value
        /// stays.
        /// </summary>
        public static SpringFireCrackerRes Deserialize(byte[] buffer, SpringFireCrackerRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static SpringFireCrackerRes Deserialize(global::System.IO.Stream stream, SpringFireCrackerRes instance)
        
        {
            while (true)
            {
                // ReadByte returns -1 at end of stream, which is the normal stop for this
                // unbounded reader.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Keys other than the single byte 8 are decoded in full and their values
                    // skipped by wire type; field number 0 means the data is corrupt.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        // Key byte 8 is field 1 with varint wire type, so the bytes 08 AC 02 set
                        // WishValue to 300.
                        instance.WishValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static SpringFireCrackerRes DeserializeLengthDelimited(global::System.IO.Stream stream, SpringFireCrackerRes instance)
        
        {
            // The varint prefix counts the body bytes after it and becomes an absolute end
            // position; the stream must report Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message; overshooting means a value
                    // crossed the boundary.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the input was cut short.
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
                        instance.WishValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static SpringFireCrackerRes DeserializeLength(global::System.IO.Stream stream, int length, SpringFireCrackerRes instance)
        
        {
            // The caller gives the body length, so no prefix is read; the bounded loop is
            // otherwise the same.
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
                        instance.WishValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, SpringFireCrackerRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // The field is written even when WishValue is 0, as 08 00, which reads back as 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.WishValue);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(SpringFireCrackerRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the bytes written, without the stream's spare capacity.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, SpringFireCrackerRes instance)
        {
            // The body is built first so that its length can be written in front; WishValue 300
            // gives 03 08 AC 02.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1; it stays 0 on a new instance when the input lacks it.
        /// </summary>
        public uint WishValue { get; set; }
    }
}
