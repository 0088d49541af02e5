/*
 * Converts a reply of two unsigned 32-bit values, Newlevel and Remaincon, to and from protocol
 * buffer bytes as varint fields 1 and 2. The readers that take a stream or byte array parse until
 * the stream ends. The length-delimited readers read a varint byte count and stop exactly there.
 * Fields present in the input overwrite the instance's properties, and every other field is
 * skipped. Serialize writes both fields unconditionally, and SerializeLengthDelimited prefixes
 * that output with its length.
 */
using System;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class FamilyTechStudyRes
    {

        /// <summary>
        /// The returned instance has 0 for any field the stream does not contain.
        /// </summary>
        public static FamilyTechStudyRes Deserialize(Stream stream)
        {
            var instance = new FamilyTechStudyRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyTechStudyRes DeserializeLengthDelimited(Stream stream)
        {
            var instance = new FamilyTechStudyRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyTechStudyRes DeserializeLength(Stream stream, int length)
        {
            var instance = new FamilyTechStudyRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyTechStudyRes Deserialize(byte[] buffer)
        {
            var instance = new FamilyTechStudyRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyTechStudyRes Deserialize(byte[] buffer, FamilyTechStudyRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyTechStudyRes Deserialize(Stream stream, FamilyTechStudyRes instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;

                switch (t)
                {
                    // Key 8 is field 1 and key 16 is field 2, both with wire type 0.
                    case 8:
                        instance.Newlevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Remaincon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Any other key lands here; for example, key byte 24, which is field 3 as a
                    // varint, is decoded and its value skipped.
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                            // Field number 0 is not allowed in protocol buffers, so it signals a
                            // corrupt or misaligned stream.
                            if (key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static FamilyTechStudyRes DeserializeLengthDelimited(Stream stream, FamilyTechStudyRes instance)
        {
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // A prefix of 05 followed by five bytes makes the bounded reader consume exactly those
            // five.
            return DeserializeLength(stream, (int)length, instance);
        }

        public static FamilyTechStudyRes DeserializeLength(Stream stream, int length, FamilyTechStudyRes instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly at limit leaves Position at the first byte after this
                    // message.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Here end of stream is an error, while Deserialize treats it as the normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Newlevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Remaincon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if (key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static void Serialize(Stream stream, FamilyTechStudyRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Newlevel 3 and Remaincon 1000 give 08 03 10 E8 07, since 1000 needs two varint
            // bytes, E8 and 07.
            stream.WriteByte(0x8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Newlevel);
            stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Remaincon);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyTechStudyRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies the written bytes out before the using block disposes the stream.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, FamilyTechStudyRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The five-byte body above becomes 05 08 03 10 E8 07 here.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Field 1; it is written even when 0, as 08 00.
        /// </summary>
        public uint Newlevel { get; set; }

        public uint Remaincon { get; set; }
    }

}
