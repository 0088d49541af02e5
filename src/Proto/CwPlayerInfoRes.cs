/*
 * Carries two unsigned vote counts and encodes them as protocol buffer varint fields 1 and 2.
 * Three read loops fill an instance: one ends at the end of the stream, one at a length read from
 * a varint prefix, and one at a length the caller gives. The other Deserialize overloads only
 * create an instance or wrap a byte array in a MemoryStream before calling one of the loops.
 * Serialize always writes both fields, so its output is never empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class CwPlayerInfoRes
    {
        public CwPlayerInfoRes() {}

        public static CwPlayerInfoRes Deserialize(Stream stream)
        {
            CwPlayerInfoRes instance = new CwPlayerInfoRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static CwPlayerInfoRes DeserializeLengthDelimited(Stream stream)
        {
            CwPlayerInfoRes instance = new CwPlayerInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CwPlayerInfoRes DeserializeLength(Stream stream, int length)
        {
            CwPlayerInfoRes instance = new CwPlayerInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The entire array is read as one message, since the loop stops only at the end of the
        /// MemoryStream.
        /// </summary>
        public static CwPlayerInfoRes Deserialize(byte[] buffer)
        {
            CwPlayerInfoRes instance = new CwPlayerInfoRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CwPlayerInfoRes Deserialize(byte[] buffer, CwPlayerInfoRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Values already in the instance stay when their field is absent; for example,
        /// deserializing an empty stream into an instance with GeneralVote 4 leaves it at 4.
        /// </summary>
        public static CwPlayerInfoRes Deserialize(Stream stream, CwPlayerInfoRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Key 8 is field 1 as a varint (1 << 3 | 0) and key 16 is field 2 as a varint;
                    // the same field number sent with another wire type produces a different byte,
                    // falls to default and is skipped.
                    case 8:
                        instance.GeneralVote = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.MarshalVote = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static CwPlayerInfoRes DeserializeLengthDelimited(Stream stream, CwPlayerInfoRes instance)
        {
            // ReadUInt32 consumes the varint prefix, so Position already points past it when the
            // limit is computed.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.GeneralVote = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.MarshalVote = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static CwPlayerInfoRes DeserializeLength(Stream stream, int length, CwPlayerInfoRes instance)
        {
            // No prefix is read here; the caller supplies length, so Position must already sit at
            // the first key of the message.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.GeneralVote = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.MarshalVote = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            // Reading stops at the first key that starts at or after limit, so an overrun shows up
            // as Position past limit.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(Stream stream, CwPlayerInfoRes instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            // Example: GeneralVote 3 and MarshalVote 300 produce 08 03 10 AC 02, five bytes,
            // because 300 needs two varint bytes.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, (uint)instance.GeneralVote);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, (uint)instance.MarshalVote);
            ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// ToArray copies only the bytes written, unlike GetBuffer, so the array length equals the
        /// encoded size.
        /// </summary>
        public static byte[] SerializeToBytes(CwPlayerInfoRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The output is the varint byte count followed by the message; for the five-byte example
        /// above it is 05 08 03 10 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CwPlayerInfoRes instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        public UInt32 GeneralVote { get; set; }
        public UInt32 MarshalVote { get; set; }
    }

}
