/*
 * Converts a request carrying a hero id, an equip id and a count to and from protocol buffer
 * bytes, as varint fields 1, 2 and 3. The readers set a property only when its key appears, so an
 * omitted field keeps the instance's earlier value, and a repeated key keeps the last value read.
 * Serialize writes all three fields every time, zeros included, in field order. The stream and
 * byte-array readers stop at end of stream; the length-based ones stop at a byte count.
 */
using System;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class EquipStrengthReq
    {

        public static EquipStrengthReq Deserialize(Stream stream)
        {
            var instance = new EquipStrengthReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static EquipStrengthReq DeserializeLengthDelimited(Stream stream)
        {
            var instance = new EquipStrengthReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static EquipStrengthReq DeserializeLength(Stream stream, int length)
        {
            var instance = new EquipStrengthReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static EquipStrengthReq Deserialize(byte[] buffer)
        {
            var instance = new EquipStrengthReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance, so fields absent from buffer keep whatever it already held.
        /// </summary>
        public static EquipStrengthReq Deserialize(byte[] buffer, EquipStrengthReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static EquipStrengthReq Deserialize(Stream stream, EquipStrengthReq instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;

                switch (t)
                {
                    // Key 8 is field 1 with wire type 0; the id is read as a 64-bit varint, so
                    // values above uint.MaxValue are kept.
                    case 8:
                        instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            // ReadKey starts from the byte already consumed and reads any further
                            // key bytes, giving the field number and wire type.
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                            if (key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            // Moves past the value according to its wire type, leaving the stream
                            // at the next key.
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static EquipStrengthReq DeserializeLengthDelimited(Stream stream, EquipStrengthReq instance)
        {
            // Reads a varint byte count, then parses exactly that many bytes of the same stream.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static EquipStrengthReq DeserializeLength(Stream stream, int length, EquipStrengthReq instance)
        {
            // Position is read here and on every pass, so the stream must support it; a length of
            // 0 gives a limit equal to Position and returns with no field read.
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
                // Ending before limit is reported as truncation instead of being treated as a
                // normal stop.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

        public static void Serialize(Stream stream, EquipStrengthReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // HeroId 1, EquipId 300 and Count 2 give 08 01 10 AC 02 18 02, which is seven bytes,
            // since 300 needs two varint bytes.
            stream.WriteByte(0x8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.HeroId);
            stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.EquipId);
            // A default instance still writes 08 00 10 00 18 00, because no field is skipped for
            // being zero.
            stream.WriteByte(0x18);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(EquipStrengthReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the bytes written, not the stream's spare capacity.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, EquipStrengthReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The seven-byte body from the example above gets the prefix 07, making eight bytes in
            // total.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public ulong HeroId { get; set; }

        public ulong EquipId { get; set; }

        public uint Count { get; set; }
    }

}
