/*
 * Encodes and decodes GuajiExtraRewardNotify in protocol buffers wire format, pairing a 64-bit
 * varint PlayerId (field 1) with an optional nested Reward in Rwd (field 2). Reading goes through
 * one of three loops that differ only in their end condition: stream end, a varint length read
 * first, or a length passed in. Each loop overwrites PlayerId, creates or merges Rwd, and skips
 * unrecognised keys. Writing emits PlayerId unconditionally and Rwd only when it is non-null,
 * using a scratch MemoryStream borrowed from ProtocolParser.Stack to learn the Reward's size
 * before writing it.
 */
namespace Proto {
    [System.Serializable]
    public class GuajiExtraRewardNotify {


        /// <summary>
        /// Rwd is null until a key 18 is read or the caller sets it.
        /// </summary>
        public GuajiExtraRewardNotify () {
        }
        /// <summary>
        /// Treats the whole remaining stream as the message body.
        /// </summary>
        public static GuajiExtraRewardNotify Deserialize (System.IO.Stream stream)
        {
            GuajiExtraRewardNotify instance = new GuajiExtraRewardNotify();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// The stream must start with the varint size of the body.
        /// </summary>
        public static GuajiExtraRewardNotify DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GuajiExtraRewardNotify instance = new GuajiExtraRewardNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GuajiExtraRewardNotify DeserializeLength(System.IO.Stream stream, int length)
        {
            GuajiExtraRewardNotify instance = new GuajiExtraRewardNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GuajiExtraRewardNotify Deserialize(byte[] buffer)
        {
            GuajiExtraRewardNotify instance = new GuajiExtraRewardNotify();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing object: fields present in the buffer replace or merge, and
        /// absent ones are kept.
        /// </summary>
        public static GuajiExtraRewardNotify Deserialize(byte[] buffer, GuajiExtraRewardNotify instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuajiExtraRewardNotify Deserialize(System.IO.Stream stream, GuajiExtraRewardNotify instance)
        {
            while (true)
            {
                // A single byte covers the keys for fields 1 to 15; larger field numbers fall to
                // the default case.
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {

                    case 8:
                        // Key 8: PlayerId is read as an unsigned 64-bit varint, so values above
                        // the uint range are kept.
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Key 18: the Reward reads its own length prefix; a second occurrence
                        // merges into the first Reward instead of replacing it.
                        if (instance.Rwd == null)
                            instance.Rwd = Proto.Reward.DeserializeLengthDelimited(stream);
                        else
                            Proto.Reward.DeserializeLengthDelimited(stream, instance.Rwd);
                        continue;
                    default:
                        // Finishes decoding an unknown key from its first byte and any
                        // continuation bytes.
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        uint fieldId = k.Field;
                        // Field number 0 is reserved in protocol buffers, so seeing it means the
                        // read position is out of step.
                        if (fieldId == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        // Skipping by wire type moves past the unknown value so the next byte read
                        // is a key.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            return instance;
        }

        public static GuajiExtraRewardNotify DeserializeLengthDelimited(System.IO.Stream stream, GuajiExtraRewardNotify instance)
        {
            // The prefix gives the body size, and adding the current position turns it into an
            // absolute limit; for example, position 20 plus prefix 4 gives 24.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Reaching the limit exactly ends the body; any overshoot throws instead of
                    // silently reading into the next message.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    // Hitting the end of the stream before the limit signals a truncated message.
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 8:
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.Rwd == null)
                            instance.Rwd = Proto.Reward.DeserializeLengthDelimited(stream);
                        else
                            Proto.Reward.DeserializeLengthDelimited(stream, instance.Rwd);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        uint fieldId = k.Field;
                        if (fieldId == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            return instance;
        }
        public static GuajiExtraRewardNotify DeserializeLength(System.IO.Stream stream, int length, GuajiExtraRewardNotify instance)
        {
            // This is the same bounded loop with the caller's length in place of a prefix; a
            // length of 0 returns at once without reading.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 8:
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.Rwd == null)
                            instance.Rwd = Proto.Reward.DeserializeLengthDelimited(stream);
                        else
                            Proto.Reward.DeserializeLengthDelimited(stream, instance.Rwd);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        uint fieldId = k.Field;
                        if (fieldId == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            return instance;
        }
        public static void Serialize(System.IO.Stream stream, GuajiExtraRewardNotify instance)
        {
            // Taken from the shared pool that every Serialize here uses, and returned at the end.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			// PlayerId is always written, so a zero value still costs a key byte and a one-byte
			// varint.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (instance.PlayerId));
            if(instance.Rwd != null)
            {
				stream.WriteByte(18);
    			// Truncates leftovers in the borrowed stream before Reward is written into it.
    			msField.SetLength(0);
				Proto.Reward.Serialize(msField, instance.Rwd);
				// The Reward's byte count must precede it, hence the detour through the scratch
				// stream; a 12-byte Reward becomes 18, 12, then the 12 bytes.
				uint pSize = (uint)msField.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pSize);
				// The backing array can extend past the written data, so the copy is bounded by
				// pSize.
				stream.Write(msField.GetBuffer(), 0, (int)pSize);
			}
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and returns a copy sized to the data.
        /// </summary>
        public static byte[] SerializeToBytes(GuajiExtraRewardNotify instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Length-prefixed form: a varint size, then the body, readable with
        /// DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GuajiExtraRewardNotify instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public ulong PlayerId { get; set; }

        public Proto.Reward Rwd { get; set; }

    }

}
