/*
 * Converts a record of eight fields (five numbers' worth of unsigned ints and four strings in
 * total: Id, Version, Level, Weight as varints; Item, Isnotice, Supweight, Position as strings) to
 * and from the protocol buffers wire format with the SilentOrbit ProtocolParser helpers. Every
 * Deserialize overload ends in one of three loops: read to end of stream, read a varint length
 * prefix first, or read a length given by the caller. Each loop matches single-byte keys against
 * fixed tags and skips fields it does not know. Serialize writes the fields in field-number order,
 * and SerializeLengthDelimited adds the prefix that DeserializeLengthDelimited expects.
 */
namespace Proto
{
    /// <summary>
    /// The attribute only concerns .NET runtime serialization; it plays no part in the protobuf
    /// encoding below.
    /// </summary>
    [global::System.Serializable]
    public class StaticLuckTreeRewardModel
    {
        public StaticLuckTreeRewardModel() { }

        /// <summary>
        /// Deserialize the instance from the stream.
        /// </summary>
        /// <param name="stream">Source</param>
        /// <returns>New instance</returns>
        public static StaticLuckTreeRewardModel Deserialize(global::System.IO.Stream stream)
        {
            // A fresh instance starts with zero numbers and null strings, so any field absent from
            // the stream keeps those defaults.
            StaticLuckTreeRewardModel instance = new StaticLuckTreeRewardModel();
            StaticLuckTreeRewardModel.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the fields and reads exactly that many bytes; the
        /// bounds checks are in the instance overload.
        /// </summary>
        public static StaticLuckTreeRewardModel DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            StaticLuckTreeRewardModel instance = new StaticLuckTreeRewardModel();
            StaticLuckTreeRewardModel.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The byte count comes from the caller rather than from the stream, for data whose length
        /// is already known.
        /// </summary>
        public static StaticLuckTreeRewardModel DeserializeLength(global::System.IO.Stream stream, int length)
        {
            StaticLuckTreeRewardModel instance = new StaticLuckTreeRewardModel();
            StaticLuckTreeRewardModel.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole buffer is one message: decoding stops only when the MemoryStream runs out of
        /// bytes.
        /// </summary>
        public static StaticLuckTreeRewardModel Deserialize(byte[] buffer)
        {
            StaticLuckTreeRewardModel instance = new StaticLuckTreeRewardModel();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                StaticLuckTreeRewardModel.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance. Fields present in the buffer overwrite its properties
        /// and the rest keep their old values, so reusing an instance can mix old and new data.
        /// </summary>
        public static StaticLuckTreeRewardModel Deserialize(byte[] buffer, StaticLuckTreeRewardModel instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                StaticLuckTreeRewardModel.Deserialize(ms, instance);
            return instance;
        }

        public static StaticLuckTreeRewardModel Deserialize(global::System.IO.Stream stream, StaticLuckTreeRewardModel instance)
        {
            // Ends only when ReadByte returns -1, so the stream must hold just this message; bytes
            // of a following message would be merged into the same instance.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Each case is a whole key byte, (field number << 3) | wire type. For example 8 is
                // field 1 varint, 48 is field 6 varint (6*8 + 0), and 34 is field 4
                // length-delimited (4*8 + 2). If a field appears twice, the last value wins.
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
                    case 34:
                        instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Isnotice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.Weight = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.Supweight = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.Position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }

                // Any other byte is decoded as a full key, which can span more bytes (field 16 and
                // up needs two). Other fields, or known fields with a different wire type, are
                // then skipped instead of failing.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // Protobuf has no field number 0, so this points to corrupt or misaligned input
                // rather than an unknown field.
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static StaticLuckTreeRewardModel DeserializeLengthDelimited(global::System.IO.Stream stream, StaticLuckTreeRewardModel instance)
        {
            // The prefix becomes an absolute end position. Example: prefix 0x05 read at position 0
            // leaves the stream at 1, so length is 6 and bytes 1 to 5 are decoded. The stream must
            // support reading Position.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded message, running out of data before the announced end is an
                // error rather than a normal stop.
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
                    case 34:
                        instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Isnotice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.Weight = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.Supweight = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.Position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }

                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            // If a field's value runs across the announced end, the position passes it and the
            // message is rejected.
            if (stream.Position != length)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static StaticLuckTreeRewardModel DeserializeLength(global::System.IO.Stream stream, int length, StaticLuckTreeRewardModel instance)
        {
            // Example: Position 4 and length 12 give limit 16. A length of 0 skips the loop and
            // returns the instance unchanged.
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
                    case 34:
                        instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Isnotice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.Weight = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.Supweight = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.Position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

        public static void Serialize(global::System.IO.Stream stream, StaticLuckTreeRewardModel instance)
        {
            // Pairs with the Push at the end of the method, so the shared ProtocolParser.Stack
            // holds the same items after a normal return.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            // The numeric fields are always written, zeros included, as key byte then varint; for
            // example, Id = 300 gives 08 AC 02.
            stream.WriteByte(0x8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Id);

            stream.WriteByte(0x10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Version);

            stream.WriteByte(0x18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Level);

            // A null string is left out and reads back as null. An empty string is still written
            // as the key plus length 0 and reads back as "".
            if (instance.Item != null)
            {
                stream.WriteByte(0x22);
                // The text is written as UTF-8 bytes behind a length prefix, so the length counts
                // bytes, not characters.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Item));
            }

            if (instance.Isnotice != null)
            {
                stream.WriteByte(0x2a);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Isnotice));
            }

            // Weight comes after fields 4 and 5 to keep field-number order; the readers accept
            // fields in any order.
            stream.WriteByte(0x30);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Weight);

            if (instance.Supweight != null)
            {
                stream.WriteByte(0x3a);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Supweight));
            }

            if (instance.Position != null)
            {
                stream.WriteByte(0x42);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Position));
            }

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(StaticLuckTreeRewardModel instance)
        {
            // ToArray returns only the bytes written, not the stream's unused capacity.
            using (var ms = new global::System.IO.MemoryStream())
            {
                StaticLuckTreeRewardModel.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, StaticLuckTreeRewardModel instance)
        {
            // Serializing to a buffer first gives the byte count that must come before the fields.
            byte[] data = StaticLuckTreeRewardModel.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)data.Length));
            stream.Write(data, 0, data.Length);
        }


        /// <summary>
        /// Declaration order matches field numbers 1 to 8. The uint properties use varint keys and
        /// the string properties use length-delimited keys.
        /// </summary>
        public uint Id { get; set; }
        public uint Version { get; set; }
        public uint Level { get; set; }
        public string Item { get; set; }
        public string Isnotice { get; set; }
        public uint Weight { get; set; }
        public string Supweight { get; set; }
        public string Position { get; set; }
    }

}
