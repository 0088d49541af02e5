/*
 * Response carrying a single boolean, State, as protocol buffer field 1. Reading goes through
 * three loops that differ only in where the message ends. The byte-array and no-instance overloads
 * just wrap the input in a MemoryStream or create an instance before calling a loop. Writing
 * always emits both the key and the value, so the encoding is two bytes long.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class VipGetFirstChargeRewardRes
    {
        public VipGetFirstChargeRewardRes() {}

        public static VipGetFirstChargeRewardRes Deserialize(Stream stream)
        {
            VipGetFirstChargeRewardRes instance = new VipGetFirstChargeRewardRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static VipGetFirstChargeRewardRes DeserializeLengthDelimited(Stream stream)
        {
            VipGetFirstChargeRewardRes instance = new VipGetFirstChargeRewardRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static VipGetFirstChargeRewardRes DeserializeLength(Stream stream, int length)
        {
            VipGetFirstChargeRewardRes instance = new VipGetFirstChargeRewardRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static VipGetFirstChargeRewardRes Deserialize(byte[] buffer)
        {
            VipGetFirstChargeRewardRes instance = new VipGetFirstChargeRewardRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static VipGetFirstChargeRewardRes Deserialize(byte[] buffer, VipGetFirstChargeRewardRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reading an empty stream leaves State false, the same result as an encoded false, because
        /// the loop returns as soon as ReadByte gives -1.
        /// </summary>
        public static VipGetFirstChargeRewardRes Deserialize(Stream stream, VipGetFirstChargeRewardRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Unknown keys, including field 1 sent with another wire type, are skipped and
                    // not treated as State.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Key 8 is field 1 as a varint (1 << 3 | 0), decoded as a bool; if the field
                    // appears twice, the later value wins.
                    case 8:
                        instance.State = ProtocolParser.ReadBool(stream);
                        continue;
                }
            }
            return instance;
        }

        public static VipGetFirstChargeRewardRes DeserializeLengthDelimited(Stream stream, VipGetFirstChargeRewardRes instance)
        {
            // Example: the input 02 08 01 reads 2 at position 0, so limit is 3, and the loop reads
            // the key and value at positions 1 and 2 and sets State to true.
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
                        instance.State = ProtocolParser.ReadBool(stream);
                        continue;
                }
            }
            // The loop only exits once Position is at or past limit, so this check fails only when
            // a value ran past the end.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static VipGetFirstChargeRewardRes DeserializeLength(Stream stream, int length, VipGetFirstChargeRewardRes instance)
        {
            // Example: with length 2 at position 10, the loop stops at position 12.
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
                        instance.State = ProtocolParser.ReadBool(stream);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(Stream stream, VipGetFirstChargeRewardRes instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            // True encodes as 08 01 and false as 08 00; a false value is still written, not left
            // out.
            stream.WriteByte(8);
            ProtocolParser.WriteBool(stream, (bool)instance.State);
            ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Each call uses a fresh MemoryStream, so the result holds exactly the bytes written, two
        /// for this message.
        /// </summary>
        public static byte[] SerializeToBytes(VipGetFirstChargeRewardRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The output is 02 followed by the two message bytes, the form DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, VipGetFirstChargeRewardRes instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Defaults to false on a new instance, so an instance that was never read encodes as 08
        /// 00.
        /// </summary>
        public bool State { get; set; }
    }
}
