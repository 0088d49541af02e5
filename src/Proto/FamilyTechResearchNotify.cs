/*
 * Converts a notification of four unsigned 32-bit values, Itemtype, Itemlevel, Lastresearchtime
 * and Newassets, to and from protocol buffer bytes as varint fields 1 to 4. Each Deserialize
 * overload creates or takes an instance and passes it to one of two parse loops. One loop runs to
 * end of stream; the other runs to a byte limit counted from the current Position. Both dispatch
 * on the first key byte, assign the matching property, and skip any other field after rejecting
 * field number 0. Serialize always emits the four fields in order.
 */
using System;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class FamilyTechResearchNotify
    {

        public static FamilyTechResearchNotify Deserialize(Stream stream)
        {
            var instance = new FamilyTechResearchNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyTechResearchNotify DeserializeLengthDelimited(Stream stream)
        {
            var instance = new FamilyTechResearchNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyTechResearchNotify DeserializeLength(Stream stream, int length)
        {
            var instance = new FamilyTechResearchNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream so that the whole buffer is parsed as one message.
        /// </summary>
        public static FamilyTechResearchNotify Deserialize(byte[] buffer)
        {
            var instance = new FamilyTechResearchNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyTechResearchNotify Deserialize(byte[] buffer, FamilyTechResearchNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyTechResearchNotify Deserialize(Stream stream, FamilyTechResearchNotify instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;

                switch (t)
                {
                    // Key bytes 8, 16, 24 and 32 are the field numbers 1 to 4 shifted left by
                    // three with wire type 0, so each fits in one byte.
                    case 8:
                        instance.Itemtype = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Itemlevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Lastresearchtime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 32 is (4 << 3) | 0; field 4 sent with wire type 2 would arrive as key
                    // 34, fall to default and be skipped.
                    case 32:
                        instance.Newassets = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            // An unknown field such as key 40, which is field 5, is skipped here,
                            // so Newassets and the other properties are unaffected.
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                            if (key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static FamilyTechResearchNotify DeserializeLengthDelimited(Stream stream, FamilyTechResearchNotify instance)
        {
            // The prefix is read as a 32-bit varint, and the bounded parse begins at the byte that
            // follows it.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static FamilyTechResearchNotify DeserializeLength(Stream stream, int length, FamilyTechResearchNotify instance)
        {
            // limit is absolute: with Position 20 and length 9 it is 29, and parsing advances
            // Position for the caller as well.
            long limit = stream.Position + length;
            while (true)
            {
                // This is checked only between fields, so a value that ends at byte 30 with limit
                // 29 is detected on the next pass and throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of stream before limit raises EndOfStreamException; properties
                // already read stay assigned on the instance.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Itemtype = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Itemlevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Lastresearchtime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Newassets = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

        public static void Serialize(Stream stream, FamilyTechResearchNotify instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Itemtype 2, Itemlevel 5, Lastresearchtime 0 and Newassets 128 give 08 02 10 05 18 00
            // 20 80 01; 128 takes two varint bytes.
            stream.WriteByte(0x8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Itemtype);
            stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Itemlevel);
            stream.WriteByte(0x18);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Lastresearchtime);
            // 0x20 is the key byte for field 4 and matches case 32 in the readers.
            stream.WriteByte(0x20);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Newassets);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyTechResearchNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, FamilyTechResearchNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // For the nine-byte body above, this writes 09 and then the body.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Field 1; it is 0 after construction and is written as 08 00 when unset.
        /// </summary>
        public uint Itemtype { get; set; }

        public uint Itemlevel { get; set; }

        public uint Lastresearchtime { get; set; }

        public uint Newassets { get; set; }
    }

}
