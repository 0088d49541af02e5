/*
 * Reads and writes a five-field record (Id, Version, Level, Exp as unsigned varints; Item as a
 * string) in protocol buffers wire format through the SilentOrbit ProtocolParser helpers. The
 * Deserialize entry points delegate to three loops, which end at end of stream, at an end set by a
 * varint prefix, or at an end set by the caller's length. Each loop assigns matched keys and skips
 * unknown ones. Serialize writes fields in field-number order, and SerializeLengthDelimited
 * prepends the byte count that DeserializeLengthDelimited reads back.
 */
namespace Proto
{
    [global::System.Serializable]
    public class StaticLuckTreeWorldRewardModel
    {
        public StaticLuckTreeWorldRewardModel() { }

        /// <summary>
        /// Deserialize the instance from the stream.
        /// </summary>
        /// <param name="stream">Source</param>
        /// <returns>New instance</returns>
        public static StaticLuckTreeWorldRewardModel Deserialize(global::System.IO.Stream stream)
        {
            // The new object holds zeros and a null Item until fields from the stream replace
            // them.
            StaticLuckTreeWorldRewardModel instance = new StaticLuckTreeWorldRewardModel();
            StaticLuckTreeWorldRewardModel.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length followed by the message body; the instance overload enforces
        /// that end position.
        /// </summary>
        public static StaticLuckTreeWorldRewardModel DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            StaticLuckTreeWorldRewardModel instance = new StaticLuckTreeWorldRewardModel();
            StaticLuckTreeWorldRewardModel.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know how many bytes belong to this message, so no prefix is
        /// read from the stream.
        /// </summary>
        public static StaticLuckTreeWorldRewardModel DeserializeLength(global::System.IO.Stream stream, int length)
        {
            StaticLuckTreeWorldRewardModel instance = new StaticLuckTreeWorldRewardModel();
            StaticLuckTreeWorldRewardModel.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Decodes the buffer as one message, reading until the MemoryStream has no bytes left.
        /// </summary>
        public static StaticLuckTreeWorldRewardModel Deserialize(byte[] buffer)
        {
            StaticLuckTreeWorldRewardModel instance = new StaticLuckTreeWorldRewardModel();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                StaticLuckTreeWorldRewardModel.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the supplied object; fields absent from the buffer are left as they were.
        /// </summary>
        public static StaticLuckTreeWorldRewardModel Deserialize(byte[] buffer, StaticLuckTreeWorldRewardModel instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                StaticLuckTreeWorldRewardModel.Deserialize(ms, instance);
            return instance;
        }

        public static StaticLuckTreeWorldRewardModel Deserialize(global::System.IO.Stream stream, StaticLuckTreeWorldRewardModel instance)
        {
            // Stops only at end of stream, so the stream must contain this message alone or later
            // fields overwrite earlier ones.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Key byte = (field << 3) | wire type: 24 is field 3 varint, 32 is field 4 (Exp)
                // varint, and 42 is field 5 length-delimited. A duplicate field ends with its last
                // value.
                switch (keyByte)
                {
                    case 8:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }

                // Anything else is read as a full key, possibly several bytes long, and its value
                // is skipped by wire type.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // A zero field number cannot occur in valid protobuf data, so decoding stops with
                // an error.
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static StaticLuckTreeWorldRewardModel DeserializeLengthDelimited(global::System.IO.Stream stream, StaticLuckTreeWorldRewardModel instance)
        {
            // Example: prefix 0x03 read at position 0 leaves the stream at 1, so the end is 4.
            // Position must be readable on this stream.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Reaching end of data before the computed end means the message was cut short.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }

                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            // Overshooting the end means a field crossed the message boundary, which is treated as
            // malformed.
            if (stream.Position != length)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static StaticLuckTreeWorldRewardModel DeserializeLength(global::System.IO.Stream stream, int length, StaticLuckTreeWorldRewardModel instance)
        {
            // The limit is an absolute position. With Position 8 and length 10 decoding stops at
            // 18, and a zero length returns immediately.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }

                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, StaticLuckTreeWorldRewardModel instance)
        {
            // Balanced by the Push at the end, which gives the item back to the shared
            // ProtocolParser.Stack.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            // Varint fields are always written, zeros included, with their key byte first.
            stream.WriteByte(0x8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Id);

            stream.WriteByte(0x10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Version);

            stream.WriteByte(0x18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Level);

            // Example: Exp = 1000 is emitted as 20 E8 07, with key 0x20 for field 4 varint and
            // then the varint of 1000.
            stream.WriteByte(0x20);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Exp);

            // Null Item is skipped and decodes as null, while an empty string is written with
            // length 0 and decodes as "".
            if (instance.Item != null)
            {
                stream.WriteByte(0x2a);
                // The length prefix written here counts UTF-8 bytes, which can exceed the
                // character count.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Item));
            }

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(StaticLuckTreeWorldRewardModel instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                StaticLuckTreeWorldRewardModel.Serialize(ms, instance);
                // ToArray copies only the bytes written, not the buffer's unused capacity.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, StaticLuckTreeWorldRewardModel instance)
        {
            // The body is built first so its byte count can be written as the varint prefix.
            byte[] data = StaticLuckTreeWorldRewardModel.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)data.Length));
            stream.Write(data, 0, data.Length);
        }


        /// <summary>
        /// Declaration order follows field numbers 1 to 5; the uints use varint keys and Item uses
        /// a length-delimited key.
        /// </summary>
        public uint Id { get; set; }
        public uint Version { get; set; }
        public uint Level { get; set; }
        public uint Exp { get; set; }
        public string Item { get; set; }
    }

}
