/*
 * Reads and writes a protocol-buffer message that holds two repeated lists of
 * ZhuanPanDajiangRecord: field 1 goes into Records and field 2 into Suprecords. It uses the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping. The static factory overloads
 * create a fresh instance and pass it to one of three reading loops, which differ only in where
 * they stop: end of stream, a varint length prefix, or a byte count given by the caller. Each loop
 * appends nested records as it meets them, so an instance passed in keeps whatever its lists
 * already held. Serialize borrows a scratch stream from the parser's shared Stack to measure each
 * nested record before writing its length prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanDajiangRes
    {
        public ZhuanPanDajiangRes() { }

        public static Proto.ZhuanPanDajiangRes Deserialize(System.IO.Stream stream)
        {
            Proto.ZhuanPanDajiangRes instance = new Proto.ZhuanPanDajiangRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static Proto.ZhuanPanDajiangRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            Proto.ZhuanPanDajiangRes instance = new Proto.ZhuanPanDajiangRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static Proto.ZhuanPanDajiangRes DeserializeLength(System.IO.Stream stream, int length)
        {
            Proto.ZhuanPanDajiangRes instance = new Proto.ZhuanPanDajiangRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so reading ends when the array's last byte has been
        /// consumed.
        /// </summary>
        public static Proto.ZhuanPanDajiangRes Deserialize(byte[] buffer)
        {
            Proto.ZhuanPanDajiangRes instance = new Proto.ZhuanPanDajiangRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance rather than a new one, so records read are appended after those
        /// already in its lists.
        /// </summary>
        public static Proto.ZhuanPanDajiangRes Deserialize(byte[] buffer, Proto.ZhuanPanDajiangRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key bytes until ReadByte returns -1, so this form assumes the message runs to the
        /// end of the stream; reaching the end between fields is a normal finish, not an error.
        /// </summary>
        public static Proto.ZhuanPanDajiangRes Deserialize(System.IO.Stream stream, Proto.ZhuanPanDajiangRes instance)
        {
            // Both lists are created first so the cases below can append without null checks; a
            // message with no records therefore still yields two empty lists, not null.
            if (instance.Records == null)
                instance.Records = new List<Proto.ZhuanPanDajiangRecord>();
            if (instance.Suprecords == null)
                instance.Suprecords = new List<Proto.ZhuanPanDajiangRecord>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Single-byte keys are matched directly: 10 is (1 << 3) | 2 and 18 is (2 << 3) |
                // 2, which are field 1 and field 2 with the length-delimited wire type, each
                // holding one embedded record.
                switch (keyByte)
                {
                case 10:
                    // Each occurrence adds one element, so repeated field-1 entries build the list
                    // in stream order.
                    instance.Records.Add(Proto.ZhuanPanDajiangRecord.DeserializeLengthDelimited(stream));
                    continue;
                case 18:
                    instance.Suprecords.Add(Proto.ZhuanPanDajiangRecord.DeserializeLengthDelimited(stream));
                    continue;
                }
                // Any other byte starts a key that ReadKey decodes, possibly reading further
                // varint bytes, so SkipKey can pass over the unknown field by its wire type.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is not valid in the format and means the reader is out of step
                // with the data.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first and stops once Position reaches the end it marks, so the
        /// stream must report Position. Example: starting at position 0 with prefix byte 5,
        /// Position is 1 after the prefix and limit becomes 6.
        /// </summary>
        public static Proto.ZhuanPanDajiangRes DeserializeLengthDelimited(System.IO.Stream stream, Proto.ZhuanPanDajiangRes instance)
        {
            if (instance.Records == null)
                instance.Records = new List<Proto.ZhuanPanDajiangRecord>();
            if (instance.Suprecords == null)
                instance.Suprecords = new List<Proto.ZhuanPanDajiangRecord>();
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Unlike the unbounded form, running out of bytes before the limit is an error,
                // because the prefix promised more data.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                case 10:
                    instance.Records.Add(Proto.ZhuanPanDajiangRecord.DeserializeLengthDelimited(stream));
                    continue;
                case 18:
                    instance.Suprecords.Add(Proto.ZhuanPanDajiangRecord.DeserializeLengthDelimited(stream));
                    continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A nested record or skipped field can read across the limit; ending anywhere other
            // than exactly on it means the prefix and the content disagree.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Same loop as the length-delimited form, but the caller supplies the byte count instead
        /// of it being read from the stream.
        /// </summary>
        public static Proto.ZhuanPanDajiangRes DeserializeLength(System.IO.Stream stream, int length, Proto.ZhuanPanDajiangRes instance)
        {
            if (instance.Records == null)
                instance.Records = new List<Proto.ZhuanPanDajiangRecord>();
            if (instance.Suprecords == null)
                instance.Suprecords = new List<Proto.ZhuanPanDajiangRecord>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                case 10:
                    instance.Records.Add(Proto.ZhuanPanDajiangRecord.DeserializeLengthDelimited(stream));
                    continue;
                case 18:
                    instance.Suprecords.Add(Proto.ZhuanPanDajiangRecord.DeserializeLengthDelimited(stream));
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
        /// Writes each record as key byte, varint length, then body; the length must be known
        /// before the body is written, so each record is first serialized into the borrowed scratch
        /// stream.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, Proto.ZhuanPanDajiangRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Records != null)
                foreach (var element in instance.Records)
                {
                    stream.WriteByte(10);
                    // Resetting the length reuses the scratch buffer for every element, so bytes
                    // from the previous record are not counted.
                    msField.SetLength(0);
                    Proto.ZhuanPanDajiangRecord.Serialize(msField, element);
                    // Example: a record whose body takes 3 bytes is written as 10, 3 and then
                    // those 3 bytes; lengths under 128 take one varint byte.
                    uint bytelength7 = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytelength7);
                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data, so only bytelength7 bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)bytelength7);
                }
            if (instance.Suprecords != null)
                foreach (var element in instance.Suprecords)
                {
                    stream.WriteByte(18);
                    msField.SetLength(0);
                    Proto.ZhuanPanDajiangRecord.Serialize(msField, element);
                    uint bytelength8 = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytelength8);
                    stream.Write(msField.GetBuffer(), 0, (int)bytelength8);
                }
            // Returning the scratch stream to the shared Stack lets later Serialize calls reuse
            // it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and returns a copy of exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(Proto.ZhuanPanDajiangRes instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes the whole message first so its size is known, then writes that size as a
        /// varint prefix followed by the bytes, the form DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.ZhuanPanDajiangRes instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1; a null list is written as no entries and is read back as an empty list.
        /// </summary>
        public System.Collections.Generic.List<Proto.ZhuanPanDajiangRecord> Records { get; set; }

        /// <summary>
        /// Field 2, encoded exactly like Records but under key byte 18.
        /// </summary>
        public System.Collections.Generic.List<Proto.ZhuanPanDajiangRecord> Suprecords { get; set; }
    }
}
