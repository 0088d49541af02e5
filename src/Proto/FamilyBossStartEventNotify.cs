/*
 * Reads and writes a two-field protocol-buffers message holding Kind (field 1) and Time (field 2),
 * both unsigned 32-bit varints. Deserialize reads until the stream ends,
 * DeserializeLengthDelimited reads a varint size first and stops there, and DeserializeLength
 * stops after a size the caller gives. The remaining overloads only create an instance or wrap a
 * byte array in a MemoryStream. Serialize always writes both fields, and SerializeLengthDelimited
 * adds the size prefix that DeserializeLengthDelimited expects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class FamilyBossStartEventNotify
    {
        public FamilyBossStartEventNotify() {}
        public static FamilyBossStartEventNotify Deserialize(System.IO.Stream stream)
        {
            var instance = new FamilyBossStartEventNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyBossStartEventNotify DeserializeLengthDelimited(System.IO.Stream stream)
        {
            FamilyBossStartEventNotify instance = new FamilyBossStartEventNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyBossStartEventNotify DeserializeLength(System.IO.Stream stream, int length)
        {
            FamilyBossStartEventNotify instance = new FamilyBossStartEventNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyBossStartEventNotify Deserialize(byte[] buffer)
        {
            var instance = new FamilyBossStartEventNotify();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance, so a field absent from the data keeps its previous value
        /// instead of being reset to 0.
        /// </summary>
        public static FamilyBossStartEventNotify Deserialize(byte[] buffer, FamilyBossStartEventNotify instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyBossStartEventNotify Deserialize(System.IO.Stream stream, FamilyBossStartEventNotify instance)
        {
            // The message ends only at end of stream, so all remaining bytes are parsed as fields
            // of this message.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 8 is field 1 and key 16 is field 2, both with varint wire type 0; a
                    // field that appears twice keeps the last value.
                    case 8:
                        instance.Kind = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Time = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other key is decoded in full; field 0 is rejected as corrupt, and
                        // any other unknown field is skipped.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        public static FamilyBossStartEventNotify DeserializeLengthDelimited(System.IO.Stream stream, FamilyBossStartEventNotify instance)
        {
            // The size is measured from after the prefix, so a prefix of 5 read at position 0
            // gives a limit of 6. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Data ending before limit means the declared size exceeds what is actually
                // present, which is treated as an error.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Kind = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Time = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            // A varint that overran the boundary leaves Position past limit; that case is rejected
            // here.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static FamilyBossStartEventNotify DeserializeLength(System.IO.Stream stream, int length, FamilyBossStartEventNotify instance)
        {
            // Uses the same bounded loop as the length-delimited reader, with the size supplied by
            // the caller.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Kind = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Time = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, FamilyBossStartEventNotify instance)
        {
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            // Both fields are always written, so the body is at least four bytes. For example,
            // Kind 1 and Time 300 give 8, 1, 16, 172, 2, because 300 has 44 in its low seven bits,
            // sent with the continuation bit set as 172, followed by 2.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Time);

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FamilyBossStartEventNotify instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the written bytes.
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(System.IO.Stream stream, FamilyBossStartEventNotify instance)
        {
            // The body is serialized first to obtain its length; a 5-byte body is sent as the
            // prefix 5 plus those 5 bytes, 6 bytes in total.
            var data = FamilyBossStartEventNotify.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public uint Kind { get; set; }
        public uint Time { get; set; }
    }
}
