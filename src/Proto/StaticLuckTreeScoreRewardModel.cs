/*
 * Converts a five-field record (Id, Version, Level, Score as unsigned varints; Item as a string)
 * between objects and protocol buffers bytes using the SilentOrbit ProtocolParser helpers. All
 * Deserialize overloads lead into one of three loops. One reads until the stream ends, one first
 * reads a varint byte count, and one uses a byte count from the caller. Each loop matches known
 * single-byte keys and skips the rest. Serialize emits the fields in field-number order,
 * SerializeToBytes captures that output, and SerializeLengthDelimited adds the count prefix that
 * DeserializeLengthDelimited consumes.
 */
namespace Proto
{
    [global::System.Serializable]
    public class StaticLuckTreeScoreRewardModel
    {
        public StaticLuckTreeScoreRewardModel() { }

        /// <summary>
        /// Deserialize the instance from the stream.
        /// </summary>
        /// <param name="stream">Source</param>
        /// <returns>New instance</returns>
        public static StaticLuckTreeScoreRewardModel Deserialize(global::System.IO.Stream stream)
        {
            // Numbers start at zero and Item at null; these stay in place for any field the stream
            // lacks.
            StaticLuckTreeScoreRewardModel instance = new StaticLuckTreeScoreRewardModel();
            StaticLuckTreeScoreRewardModel.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count followed by that many bytes of fields; see the instance
        /// overload for the end-position checks.
        /// </summary>
        public static StaticLuckTreeScoreRewardModel DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            StaticLuckTreeScoreRewardModel instance = new StaticLuckTreeScoreRewardModel();
            StaticLuckTreeScoreRewardModel.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Used when the surrounding data already states the message length, so no prefix is read.
        /// </summary>
        public static StaticLuckTreeScoreRewardModel DeserializeLength(global::System.IO.Stream stream, int length)
        {
            StaticLuckTreeScoreRewardModel instance = new StaticLuckTreeScoreRewardModel();
            StaticLuckTreeScoreRewardModel.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the entire buffer as a single message, decoded until the MemoryStream is
        /// exhausted.
        /// </summary>
        public static StaticLuckTreeScoreRewardModel Deserialize(byte[] buffer)
        {
            StaticLuckTreeScoreRewardModel instance = new StaticLuckTreeScoreRewardModel();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                StaticLuckTreeScoreRewardModel.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Writes into an existing object; properties whose fields are missing from the buffer keep
        /// their earlier values.
        /// </summary>
        public static StaticLuckTreeScoreRewardModel Deserialize(byte[] buffer, StaticLuckTreeScoreRewardModel instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                StaticLuckTreeScoreRewardModel.Deserialize(ms, instance);
            return instance;
        }

        public static StaticLuckTreeScoreRewardModel Deserialize(global::System.IO.Stream stream, StaticLuckTreeScoreRewardModel instance)
        {
            // Runs until ReadByte reports end of data, so concatenated messages in one stream
            // would be merged into this instance.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Keys are (field << 3) | wire type: 32 is field 4 (Score) as varint, and 42 is
                // field 5 (Item) as length-delimited (5*8 + 2). A repeated field keeps its last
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
                        instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }

                // Unmatched bytes are parsed as a complete, possibly multi-byte key so the field
                // they start can be skipped.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // Field number 0 does not exist in protobuf and means the reader has lost its
                // place in the data.
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static StaticLuckTreeScoreRewardModel DeserializeLengthDelimited(global::System.IO.Stream stream, StaticLuckTreeScoreRewardModel instance)
        {
            // Example: a one-byte prefix 0x07 read at position 10 leaves the stream at 11, giving
            // an end of 18. This needs a stream with a readable Position.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Data ending before the announced length counts as a truncated message.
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
                        instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

            // A value that overran the end position lands here and is rejected.
            if (stream.Position != length)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static StaticLuckTreeScoreRewardModel DeserializeLength(global::System.IO.Stream stream, int length, StaticLuckTreeScoreRewardModel instance)
        {
            // The limit is absolute. Starting at position 20 with length 5 stops at 25, and length
            // 0 reads nothing.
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
                        instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

        public static void Serialize(global::System.IO.Stream stream, StaticLuckTreeScoreRewardModel instance)
        {
            // Matched by the Push at the end of the method, which returns the item to the shared
            // ProtocolParser.Stack.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            // Unsigned fields are emitted unconditionally, zero included, as key byte then varint.
            stream.WriteByte(0x8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Id);

            stream.WriteByte(0x10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Version);

            stream.WriteByte(0x18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Level);

            // Example: Score = 150 is written as 20 96 01, with key 0x20 for field 4 varint
            // followed by the two-byte varint.
            stream.WriteByte(0x20);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Score);

            // A null Item is omitted and stays null on reading, while "" is written with length 0
            // and comes back as "".
            if (instance.Item != null)
            {
                stream.WriteByte(0x2a);
                // The string is sent as length-prefixed UTF-8, so multi-byte characters make the
                // length exceed the character count.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Item));
            }

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(StaticLuckTreeScoreRewardModel instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                StaticLuckTreeScoreRewardModel.Serialize(ms, instance);
                // Returns just the bytes written, not the MemoryStream's spare capacity.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, StaticLuckTreeScoreRewardModel instance)
        {
            // Building the bytes first makes the length available for the varint prefix ahead of
            // the body.
            byte[] data = StaticLuckTreeScoreRewardModel.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)data.Length));
            stream.Write(data, 0, data.Length);
        }


        /// <summary>
        /// Properties follow field numbers 1 to 5; the four uints are varints and Item is
        /// length-delimited.
        /// </summary>
        public uint Id { get; set; }
        public uint Version { get; set; }
        public uint Level { get; set; }
        public uint Score { get; set; }
        public string Item { get; set; }
    }

}
