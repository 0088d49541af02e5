/*
 * Reads and writes GuajiBossFightEndRes messages in protocol buffers wire format. Field 1 is the
 * uint Star and field 2 is a nested LvExp held in Player. The static Deserialize overloads all end
 * in one of three loops, which stop at end of stream, at a length prefix from the stream, or at a
 * caller-supplied length; each loop assigns Star, creates or merges Player, and skips unknown
 * keys. Serialize always writes Star and writes Player only when it is set, measuring Player in a
 * pooled MemoryStream from ProtocolParser.Stack so its length can precede it.
 */
namespace Proto {
    [System.Serializable]
    public class GuajiBossFightEndRes {


        /// <summary>
        /// Player starts null and stays null after deserializing unless key 18 appears.
        /// </summary>
        public GuajiBossFightEndRes () {
        }
        /// <summary>
        /// Consumes the stream to its end, so the stream must hold one unprefixed message.
        /// </summary>
        public static GuajiBossFightEndRes Deserialize (System.IO.Stream stream)
        {
            GuajiBossFightEndRes instance = new GuajiBossFightEndRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first and stops exactly there, leaving any later data in the
        /// stream.
        /// </summary>
        public static GuajiBossFightEndRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GuajiBossFightEndRes instance = new GuajiBossFightEndRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GuajiBossFightEndRes DeserializeLength(System.IO.Stream stream, int length)
        {
            GuajiBossFightEndRes instance = new GuajiBossFightEndRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GuajiBossFightEndRes Deserialize(byte[] buffer)
        {
            GuajiBossFightEndRes instance = new GuajiBossFightEndRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance: Star is replaced, and an existing Player is merged into rather
        /// than replaced.
        /// </summary>
        public static GuajiBossFightEndRes Deserialize(byte[] buffer, GuajiBossFightEndRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuajiBossFightEndRes Deserialize(System.IO.Stream stream, GuajiBossFightEndRes instance)
        {
            while (true)
            {
                // Keys are (field << 3) | wire type, so 8 is field 1 as a varint and 18 is field 2
                // as length-delimited.
                int i = stream.ReadByte();
                // Running out of bytes is the only normal exit from this loop.
                if (i == -1)
                    break;
                switch (i)
                {

                    case 8:
                        // A repeated key 8 overwrites the earlier Star.
                        instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        // A first occurrence creates Player; later occurrences merge into the same
                        // object instead of replacing it.
                        if (instance.Player == null)
                            instance.Player = Proto.LvExp.DeserializeLengthDelimited(stream);
                        else
                            Proto.LvExp.DeserializeLengthDelimited(stream, instance.Player);
                        continue;
                    default:
                        // Other keys, including ones longer than a byte, are completed from the
                        // first byte already read.
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        uint fieldId = k.Field;
                        // A zero field number cannot occur in valid input, so the stream is
                        // treated as corrupt.
                        if (fieldId == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            return instance;
        }

        public static GuajiBossFightEndRes DeserializeLengthDelimited(System.IO.Stream stream, GuajiBossFightEndRes instance)
        {
            // Absolute end = position after the prefix + prefix value; for example, position 3 and
            // prefix 10 give limit 13.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Reaching the limit exactly ends the message; going past it means Player's
                    // own length overran this message's bounds.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    // A stream end inside the declared length throws rather than returning a
                    // partial message.
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 8:
                        instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        if (instance.Player == null)
                            instance.Player = Proto.LvExp.DeserializeLengthDelimited(stream);
                        else
                            Proto.LvExp.DeserializeLengthDelimited(stream, instance.Player);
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
        public static GuajiBossFightEndRes DeserializeLength(System.IO.Stream stream, int length, GuajiBossFightEndRes instance)
        {
            // The caller supplies the body length, so no prefix is read; otherwise this matches
            // the loop above.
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
                        instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        if (instance.Player == null)
                            instance.Player = Proto.LvExp.DeserializeLengthDelimited(stream);
                        else
                            Proto.LvExp.DeserializeLengthDelimited(stream, instance.Player);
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
        public static void Serialize(System.IO.Stream stream, GuajiBossFightEndRes instance)
        {
            // The popped scratch stream must be pushed back at the end so the pool keeps it for
            // later calls.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Star is written even when zero.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Star));
            // Field 2 is omitted when Player is null, and the readers then leave Player null.
            if(instance.Player != null)
            {
				stream.WriteByte(18);
    			// Clearing the reused stream drops any bytes left from an earlier use.
    			msField.SetLength(0);
				Proto.LvExp.Serialize(msField, instance.Player);
				// The length is known only after Player is written; for example, a 3-byte LvExp is
				// emitted as 18, 3, then its 3 bytes.
				uint pSize = (uint)msField.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pSize);
				// Only the first pSize bytes of the backing array are valid.
				stream.Write(msField.GetBuffer(), 0, (int)pSize);
			}
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Returns the body without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GuajiBossFightEndRes instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint length, then the body, which is the framing DeserializeLengthDelimited
        /// expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GuajiBossFightEndRes instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public uint Star { get; set; }

        public Proto.LvExp Player { get; set; }

    }

}
