/*
 * Defines three messages in protocol buffer wire format: a request with a hero and a level, a
 * record of two strings and a number, and a response that holds a list of records. Each type reads
 * with three loops, which stop at the end of the stream, at the end given by a varint length
 * prefix, or at a length the caller gives. Each type writes with Serialize, SerializeToBytes and
 * SerializeLengthDelimited. The response nests each record as a length-delimited field 1 entry.
 * Its reader hands each entry to ShengjieRecord.DeserializeLengthDelimited. Its writer first
 * serializes each record into a scratch MemoryStream taken from ProtocolParser.Stack to learn the
 * record's length.
 */
using pb = global::SilentOrbit.ProtocolBuffers;
using pbc = global::System.Collections.Generic;
using System.IO;
using System;
#pragma warning disable 0219, 1591

namespace Proto
{
    /// <summary>
    /// A request with two 32-bit varint fields, Hero as field 1 and Level as field 2, both always
    /// written by Serialize.
    /// </summary>
    [global::System.Serializable]
    public class HeroShengjieRecordReq
    {
        public static HeroShengjieRecordReq Deserialize(Stream stream)
        {
            HeroShengjieRecordReq instance = new HeroShengjieRecordReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static HeroShengjieRecordReq DeserializeLengthDelimited(Stream stream)
        {
            HeroShengjieRecordReq instance = new HeroShengjieRecordReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static HeroShengjieRecordReq DeserializeLength(Stream stream, int length)
        {
            HeroShengjieRecordReq instance = new HeroShengjieRecordReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static HeroShengjieRecordReq Deserialize(byte[] buffer)
        {
            HeroShengjieRecordReq instance = new HeroShengjieRecordReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Only fields present in the buffer are assigned, so a reused instance keeps earlier
        /// values for any field the buffer leaves out.
        /// </summary>
        public static HeroShengjieRecordReq Deserialize(byte[] buffer, HeroShengjieRecordReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static HeroShengjieRecordReq Deserialize(Stream stream, HeroShengjieRecordReq instance)
        {
            // The rest of the stream is one message; the loop ends only at end of stream, so an
            // empty stream gives Hero 0 and Level 0.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), and 16 is field 2 with
                    // wire type 0, so both are plain varints read straight after the key.
                    case 8:
                        instance.Hero = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Level = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                // Any other key, including field 1 or 2 with a different wire type, is decoded in
                // full and its value skipped; a decoded field number of 0 cannot be valid and
                // throws.
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static HeroShengjieRecordReq DeserializeLengthDelimited(Stream stream, HeroShengjieRecordReq instance)
        {
            // The limit counts from just past the prefix: a prefix of 4 read at position 10 leaves
            // Position at 11 and sets limit to 15.
            long limit = (long)pb.ProtocolParser.ReadUInt32(stream) + stream.Position;

            while (true)
            {
                // Stopping exactly at the limit ends the message; overshooting means the last
                // value ran past the prefix's length, and that throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // A bounded message that runs out of bytes before its limit throws, while the
                // unbounded reader simply stops.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Hero = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Level = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static HeroShengjieRecordReq DeserializeLength(Stream stream, int length, HeroShengjieRecordReq instance)
        {
            // The caller gives the byte count instead of a prefix; a length of 0 reads nothing and
            // returns the instance as it was.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Hero = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Level = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, HeroShengjieRecordReq instance)
        {
            var msField = pb.ProtocolParser.Stack.Pop();
            // Both fields are written even when zero, so Hero 12 and Level 3 always take four
            // bytes: 08 0C 10 03.
            stream.WriteByte(8);
            pb.ProtocolParser.WriteUInt32(stream, instance.Hero);
            stream.WriteByte(16);
            pb.ProtocolParser.WriteUInt32(stream, instance.Level);
            pb.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(HeroShengjieRecordReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, HeroShengjieRecordReq instance)
        {
            // The body is serialized to an array first because its length must go out as a varint
            // before it; the example above becomes 04 08 0C 10 03.
            var data = SerializeToBytes(instance);

            pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        //英雄id
        public uint Hero { get; set; }

        //英雄等级
        public uint Level { get; set; }
    }

    /// <summary>
    /// One record with two strings, Server as field 1 and Name as field 2, and a varint Value as
    /// field 3. The readers accept a record missing either string and leave that string null, but
    /// Serialize throws on a null string.
    /// </summary>
    [global::System.Serializable]
    public class ShengjieRecord
    {
        public static ShengjieRecord Deserialize(Stream stream)
        {
            ShengjieRecord instance = new ShengjieRecord();
            Deserialize(stream, instance);
            return instance;
        }

        public static ShengjieRecord DeserializeLengthDelimited(Stream stream)
        {
            ShengjieRecord instance = new ShengjieRecord();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ShengjieRecord DeserializeLength(Stream stream, int length)
        {
            ShengjieRecord instance = new ShengjieRecord();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ShengjieRecord Deserialize(byte[] buffer)
        {
            ShengjieRecord instance = new ShengjieRecord();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ShengjieRecord Deserialize(byte[] buffer, ShengjieRecord instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ShengjieRecord Deserialize(Stream stream, ShengjieRecord instance)
        {
            while (true)
            {
                // An empty stream ends the loop at once, leaving Server and Name null; such a
                // record cannot be serialized again until both are set.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (1 << 3 | 2), and 18 is field 2 with wire
                    // type 2, both length-delimited strings; 24 is field 3 with wire type 0.
                    case 10:
                        instance.Server = pb.ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.Name = pb.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Value = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ShengjieRecord DeserializeLengthDelimited(Stream stream, ShengjieRecord instance)
        {
            // This is the reader the response uses for each nested record, so the prefix here is
            // the record's own length inside the response.
            long limit = (long)pb.ProtocolParser.ReadUInt32(stream) + stream.Position;

            while (true)
            {
                // A string whose length runs past the record's limit is caught here, after
                // ReadString returns, because the position has passed the limit.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Server = pb.ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.Name = pb.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Value = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ShengjieRecord DeserializeLength(Stream stream, int length, ShengjieRecord instance)
        {
            // The limit is the current position plus the given length; a length of 0 ends at once
            // with the instance unchanged.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Server = pb.ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.Name = pb.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Value = pb.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, ShengjieRecord instance)
        {
            var msField = pb.ProtocolParser.Stack.Pop();
            // Server is checked and written before Name is checked, so a null Name throws after
            // Server's tag and bytes are already on the stream.
            if (instance.Server == null)
                throw new ArgumentNullException("Server", "Required by proto specification.");
            stream.WriteByte(10);
            // The bytes follow tag 10, a length-delimited field, so the prefix counts UTF-8 bytes,
            // not characters: a one-character Name of é goes out as 12 02 and two bytes.
            pb.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Server));
            if (instance.Name == null)
                throw new ArgumentNullException("Name", "Required by proto specification.");
            stream.WriteByte(18);
            pb.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
            // Value is always written, even when 0, so each serialized record ends with the 18 tag
            // and at least one varint byte.
            stream.WriteByte(24);
            pb.ProtocolParser.WriteUInt32(stream, instance.Value);
            pb.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(ShengjieRecord instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, ShengjieRecord instance)
        {
            // The record is serialized to an array first so its byte count can be written as the
            // varint prefix that DeserializeLengthDelimited reads back.
            var data = SerializeToBytes(instance);

            pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public string Server { get; set; }

        public string Name { get; set; }

        public uint Value { get; set; }
    }

    /// <summary>
    /// A response whose only field is a repeated list of records as field 1; an empty list and a
    /// null list both serialize to zero bytes.
    /// </summary>
    [global::System.Serializable]
    public class HeroShengjieRecordRes
    {
        public static HeroShengjieRecordRes Deserialize(Stream stream)
        {
            HeroShengjieRecordRes instance = new HeroShengjieRecordRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static HeroShengjieRecordRes DeserializeLengthDelimited(Stream stream)
        {
            HeroShengjieRecordRes instance = new HeroShengjieRecordRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static HeroShengjieRecordRes DeserializeLength(Stream stream, int length)
        {
            HeroShengjieRecordRes instance = new HeroShengjieRecordRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static HeroShengjieRecordRes Deserialize(byte[] buffer)
        {
            HeroShengjieRecordRes instance = new HeroShengjieRecordRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static HeroShengjieRecordRes Deserialize(byte[] buffer, HeroShengjieRecordRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static HeroShengjieRecordRes Deserialize(Stream stream, HeroShengjieRecordRes instance)
        {
            // Readers make Info non-null before reading, so a parsed response always has a list,
            // which is empty if the input had no records. An existing list is appended to, not
            // cleared.
            if (instance.Info == null)
                instance.Info = new pbc.List<ShengjieRecord>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    // Each key byte 10 starts one record: the nested reader takes the record's own
                    // length prefix and stops at its end, and repeated keys add records in input
                    // order.
                    case 10:
                        {
                            instance.Info.Add(ShengjieRecord.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static HeroShengjieRecordRes DeserializeLengthDelimited(Stream stream, HeroShengjieRecordRes instance)
        {
            if (instance.Info == null)
                instance.Info = new pbc.List<ShengjieRecord>();
            // The limit covers the whole response, and each nested record's prefix must fit inside
            // it.
            long limit = (long)pb.ProtocolParser.ReadUInt32(stream) + stream.Position;

            while (true)
            {
                // A nested record whose prefix claims more bytes than the response has left ends
                // past the limit and throws here.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        {
                            instance.Info.Add(ShengjieRecord.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static HeroShengjieRecordRes DeserializeLength(Stream stream, int length, HeroShengjieRecordRes instance)
        {
            if (instance.Info == null)
                instance.Info = new pbc.List<ShengjieRecord>();
            // The caller gives the response's byte count; records are read until exactly that many
            // bytes are used.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        {
                            instance.Info.Add(ShengjieRecord.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
                var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, HeroShengjieRecordRes instance)
        {
            // A scratch stream is taken from the shared stack and pushed back at the end.
            // ShengjieRecord.Serialize pops and pushes its own scratch stream, so this one stays
            // with the loop.
            var msField = pb.ProtocolParser.Stack.Pop();
            if (instance.Info != null)
            {
                foreach (var i in instance.Info)
                {
                    stream.WriteByte(10);
                    // The length is reset to 0 for each record, so the previous record's bytes do
                    // not count toward this record's length.
                    msField.SetLength(0);
                    ShengjieRecord.Serialize(msField, i);
                    // The record's length must be known before its prefix is written, which is why
                    // it goes to the scratch stream first: a 10-byte record comes out as 0A 0A
                    // followed by its 10 bytes.
                    uint msFieldLength = (uint)msField.Length;
                    pb.ProtocolParser.WriteUInt32(stream, msFieldLength);
                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data, so only the first msFieldLength bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
                }
            }
            // The scratch stream is returned to the stack so later Serialize calls can reuse it.
            pb.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(HeroShengjieRecordRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, HeroShengjieRecordRes instance)
        {
            // The whole response, with each record already prefixed inside it, is measured and
            // prefixed once more so it can be read back by DeserializeLengthDelimited.
            var data = SerializeToBytes(instance);

            pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Info is null on a new instance; readers replace null with an empty list, and Serialize
        /// writes nothing for null.
        /// </summary>
        public pbc.List<ShengjieRecord> Info { get; set; }
    }
}

#pragma warning restore 1591, 0612, 3021
