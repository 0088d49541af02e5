/*
 * Reads and writes a protocol-buffer message whose only field is field 1, a repeated unsigned
 * integer kept in Kind. The factory overloads create an instance and pass it to one of three
 * reading loops, which stop at end of stream, at a varint length prefix, or after a byte count
 * given by the caller. Each value is read and written as its own key-and-varint pair through the
 * SilentOrbit ProtocolParser, and keys other than 8 are decoded and skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanGetStaticReq
    {
        public ZhuanPanGetStaticReq() {}

        public static Proto.ZhuanPanGetStaticReq Deserialize(System.IO.Stream stream)
        {
            Proto.ZhuanPanGetStaticReq instance = new Proto.ZhuanPanGetStaticReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static Proto.ZhuanPanGetStaticReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            Proto.ZhuanPanGetStaticReq instance = new Proto.ZhuanPanGetStaticReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static Proto.ZhuanPanGetStaticReq DeserializeLength(System.IO.Stream stream, int length)
        {
            Proto.ZhuanPanGetStaticReq instance = new Proto.ZhuanPanGetStaticReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static Proto.ZhuanPanGetStaticReq Deserialize(byte[] buffer)
        {
            Proto.ZhuanPanGetStaticReq instance = new Proto.ZhuanPanGetStaticReq();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into the given instance; values found are appended after any already in Kind.
        /// </summary>
        public static Proto.ZhuanPanGetStaticReq Deserialize(byte[] buffer, Proto.ZhuanPanGetStaticReq instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops cleanly when ReadByte returns -1, so the message is taken to run to the end of the
        /// stream.
        /// </summary>
        public static Proto.ZhuanPanGetStaticReq Deserialize(System.IO.Stream stream, Proto.ZhuanPanGetStaticReq instance)
        {
            // Creating the list first means an instance read from an empty stream has an empty
            // Kind rather than null.
            if (instance.Kind == null)
                instance.Kind = new List<uint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                // Key byte 8 is (1 << 3) | 0: field 1 with the varint wire type, followed by one
                // value.
                case 8:
                    // Each occurrence appends one value, so duplicates are kept, in stream order.
                    instance.Kind.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                }
                // Any other byte begins a key that ReadKey finishes decoding; SkipKey then moves
                // past that field's data according to its wire type.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint size first and stops when Position reaches the end it marks. Example: a
        /// prefix of 4 read at position 0 leaves Position at 1 and limit at 5, which is room for
        /// two values under 128, such as 8, 3, 8, 7.
        /// </summary>
        public static Proto.ZhuanPanGetStaticReq DeserializeLengthDelimited(System.IO.Stream stream, Proto.ZhuanPanGetStaticReq instance)
        {
            if (instance.Kind == null)
                instance.Kind = new List<uint>();
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                case 8:
                    instance.Kind.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A varint that crosses the limit leaves Position past it, and this is reported
            // instead of returning a partial message.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Same loop as the length-prefixed form, with the byte count given by the caller.
        /// </summary>
        public static Proto.ZhuanPanGetStaticReq DeserializeLength(System.IO.Stream stream, int length, Proto.ZhuanPanGetStaticReq instance)
        {
            if (instance.Kind == null)
                instance.Kind = new List<uint>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                case 8:
                    instance.Kind.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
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
        /// Writes every value as key byte 8 plus a varint, so a Kind of 3 and 300 becomes 8, 3, 8,
        /// 0xAC, 0x02; a null Kind writes nothing.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, Proto.ZhuanPanGetStaticReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Kind != null)
                foreach (var element in instance.Kind)
                {
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)element);
                }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(Proto.ZhuanPanGetStaticReq instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the size of the serialized message as a varint before the bytes, the form
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.ZhuanPanGetStaticReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1; value order is kept on both reading and writing.
        /// </summary>
        public System.Collections.Generic.List<uint> Kind { get; set; }
    }
}
