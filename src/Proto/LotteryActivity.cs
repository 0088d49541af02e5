/*
 * Holds three unsigned numbers, Discount, Begintime and Endtime, and converts them to and from the
 * protocol buffers wire format with the SilentOrbit ProtocolParser helpers. Every Deserialize
 * overload ends in one of three stream readers that differ only in where the message ends. One
 * reads to the end of the stream, one first reads a varint length prefix, and one takes the length
 * from the caller. The byte-array overloads wrap the buffer in a MemoryStream. Serialize writes
 * the three fields as varints under their tags, and SerializeLengthDelimited puts the byte count
 * in front of that output so DeserializeLengthDelimited can read it back, as LotteryInfoRes does
 * for its field 15.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class LotteryActivity
    {
        public LotteryActivity()
        {
        }

        /// <summary>
        /// Reads a message that fills the rest of the stream; with no length limit, any bytes after
        /// the message are parsed as more fields of this one.
        /// </summary>
        public static LotteryActivity Deserialize(global::System.IO.Stream stream)
        {
            var instance = new LotteryActivity();
            LotteryActivity.Deserialize(stream, instance);
            return instance;
        }

        public static LotteryActivity DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new LotteryActivity();
            LotteryActivity.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count, so no length prefix is read from the stream.
        /// </summary>
        public static LotteryActivity DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new LotteryActivity();
            LotteryActivity.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static LotteryActivity Deserialize(byte[] buffer)
        {
            var instance = new LotteryActivity();
            using (var ms = new System.IO.MemoryStream(buffer))
                LotteryActivity.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields present in the buffer overwrite its properties,
        /// and absent ones keep their current values.
        /// </summary>
        public static LotteryActivity Deserialize(byte[] buffer, LotteryActivity instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                LotteryActivity.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Each tag byte is (field number &lt;&lt; 3) | wire type, so 8, 16 and 24 are fields 1, 2
        /// and 3 encoded as varints. Normal exit is only at the end of the stream, when ReadByte
        /// returns -1.
        /// </summary>
        public static LotteryActivity Deserialize(global::System.IO.Stream stream, LotteryActivity instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        return instance;
                    case 8:
                        instance.Discount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Begintime = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Endtime = ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other byte is read as a full key and its payload skipped, so unknown fields
                // do not stop the parse. This includes a known field number with a different wire
                // type, such as 10 for field 1 as length-delimited.
                Key key = ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
        }

        /// <summary>
        /// Reads a varint byte count, then parses until Position reaches the start plus that count,
        /// so the stream must report Position. For example, a prefix of 6 followed by 08 05 10 01
        /// 18 02 sets Discount 5, Begintime 1 and Endtime 2 and stops exactly at the limit.
        /// </summary>
        public static LotteryActivity DeserializeLengthDelimited(global::System.IO.Stream stream, LotteryActivity instance)
        {
            long length = (long)ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing past the limit means a field's payload crossed the message end, which is
                // raised as an error instead of being accepted.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        // The stream ended before the declared length was consumed.
                        throw new EndOfStreamException();
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Discount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Begintime = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Endtime = ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same loop as DeserializeLengthDelimited, with the limit counted from the current
        /// Position using the caller's length.
        /// </summary>
        public static LotteryActivity DeserializeLength(global::System.IO.Stream stream, int length, LotteryActivity instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        throw new EndOfStreamException();
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Discount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Begintime = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Endtime = ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// All three fields are written on every call, including zeros, and the output carries no
        /// length prefix of its own.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, LotteryActivity instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Discount);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.Begintime);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, instance.Endtime);
            ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Returns the output of Serialize as an array, which SerializeLengthDelimited uses to
        /// learn the message size before writing it.
        /// </summary>
        public static byte[] SerializeToBytes(LotteryActivity instance)
        {
            using (var ms = new MemoryStream())
            {
                LotteryActivity.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the size as a varint before the bytes, matching what DeserializeLengthDelimited
        /// reads first.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, LotteryActivity instance)
        {
            byte[] data = LotteryActivity.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #region Properties


        /// <summary>
        /// Field 1; Begintime and Endtime below are fields 2 and 3, all varints.
        /// </summary>
        public uint Discount { get; set; }

        public ulong Begintime { get; set; }

        public ulong Endtime { get; set; }
        #endregion
    }

}
