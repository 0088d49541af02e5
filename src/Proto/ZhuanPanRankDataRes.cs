/*
 * Reads and writes a protocol-buffer message with three fields: a repeated embedded
 * ZhuanPanScoreMemer list in field 1 (Ranks), and unsigned integers in field 2 (Rank) and field 3
 * (Score). The factory overloads create an instance and pass it to one of three reading loops,
 * which stop at end of stream, at the end given by a varint length prefix, or after a byte count
 * given by the caller. Reading appends to Ranks but overwrites Rank and Score, so a repeated
 * scalar keeps its last value. Serialize borrows a scratch stream from the SilentOrbit parser's
 * shared Stack to size each nested entry before writing it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanRankDataRes
    {
        public ZhuanPanRankDataRes() {}

        public static Proto.ZhuanPanRankDataRes Deserialize(System.IO.Stream stream)
        {
            Proto.ZhuanPanRankDataRes instance = new Proto.ZhuanPanRankDataRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static Proto.ZhuanPanRankDataRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            Proto.ZhuanPanRankDataRes instance = new Proto.ZhuanPanRankDataRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static Proto.ZhuanPanRankDataRes DeserializeLength(System.IO.Stream stream, int length)
        {
            Proto.ZhuanPanRankDataRes instance = new Proto.ZhuanPanRankDataRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static Proto.ZhuanPanRankDataRes Deserialize(byte[] buffer)
        {
            Proto.ZhuanPanRankDataRes instance = new Proto.ZhuanPanRankDataRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance: entries are added after those already in Ranks, while Rank and
        /// Score are replaced only if the data contains them.
        /// </summary>
        public static Proto.ZhuanPanRankDataRes Deserialize(byte[] buffer, Proto.ZhuanPanRankDataRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Ends normally when ReadByte returns -1, so the message must run to the end of the
        /// stream.
        /// </summary>
        public static Proto.ZhuanPanRankDataRes Deserialize(System.IO.Stream stream, Proto.ZhuanPanRankDataRes instance)
        {
            // Ranks is made non-null first so entries can be appended; when Rank and Score are
            // absent they keep their prior values, which are 0 for a new instance.
            if (instance.Ranks == null)
                instance.Ranks = new List<Proto.ZhuanPanScoreMemer>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                // Key byte 10 is field 1 with the length-delimited wire type; the nested reader
                // consumes the entry's own length prefix and body.
                case 10:
                    instance.Ranks.Add(Proto.ZhuanPanScoreMemer.DeserializeLengthDelimited(stream));
                    continue;
                // 16 is (2 << 3) | 0 and 24 is (3 << 3) | 0, so fields 2 and 3 are varints; a
                // later occurrence overwrites an earlier one.
                case 16:
                    instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                // Other bytes begin a key that ReadKey decodes, so SkipKey can pass over unknown
                // fields.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count, then reads fields until Position reaches the end it marks.
        /// Example: a prefix of 4 read at position 0 gives limit 5, which fits 16, 5, 24, 9 for
        /// Rank 5 and Score 9.
        /// </summary>
        public static Proto.ZhuanPanRankDataRes DeserializeLengthDelimited(System.IO.Stream stream, Proto.ZhuanPanRankDataRes instance)
        {
            if (instance.Ranks == null)
                instance.Ranks = new List<Proto.ZhuanPanScoreMemer>();
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data inside the promised length is an error here, unlike in the
                // unbounded reader.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                case 10:
                    instance.Ranks.Add(Proto.ZhuanPanScoreMemer.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A nested entry or varint that crosses the limit leaves Position past it, and this is
            // reported rather than accepted.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Same loop as the length-prefixed reader, with the byte count supplied by the caller.
        /// </summary>
        public static Proto.ZhuanPanRankDataRes DeserializeLength(System.IO.Stream stream, int length, Proto.ZhuanPanRankDataRes instance)
        {
            if (instance.Ranks == null)
                instance.Ranks = new List<Proto.ZhuanPanScoreMemer>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                case 10:
                    instance.Ranks.Add(Proto.ZhuanPanScoreMemer.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes the Ranks entries first, then Rank and Score; each entry is measured in the
        /// scratch stream because its length must be written before its body.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, Proto.ZhuanPanRankDataRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Ranks != null)
                foreach (var element in instance.Ranks)
                {
                    stream.WriteByte(10);
                    // Clearing the scratch stream before each entry keeps earlier entries' bytes
                    // out of the measured length.
                    msField.SetLength(0);
                    Proto.ZhuanPanScoreMemer.Serialize(msField, element);
                    uint bytelength6 = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytelength6);
                    // Only the measured bytes are copied, since GetBuffer can return an array
                    // longer than the data.
                    stream.Write(msField.GetBuffer(), 0, (int)bytelength6);
                }
            // Rank and Score are written even when 0, so every serialized message carries both.
            // Example: empty Ranks, Rank 5 and Score 300 give 16, 5, 24, 0xAC, 0x02.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Score);
            // Handing the scratch stream back to the shared Stack lets later calls reuse it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(Proto.ZhuanPanRankDataRes instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes the whole message first to learn its size, then writes the size as a varint
        /// prefix followed by the bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.ZhuanPanRankDataRes instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1; a null list writes no entries and is read back as an empty list.
        /// </summary>
        public System.Collections.Generic.List<Proto.ZhuanPanScoreMemer> Ranks { get; set; }

        /// <summary>
        /// Field 2, read from varint key 16; the last occurrence in the data wins.
        /// </summary>
        public uint Rank { get; set; }

        /// <summary>
        /// Field 3, read from varint key 24 and written after Rank.
        /// </summary>
        public uint Score { get; set; }
    }
}
