/*
 * Converts GuajiGetBagInfoRes, a message whose only field is a repeated Reward list (field 1, key
 * 10), to and from protocol buffers wire format. The read overloads end in one of three loops that
 * stop at stream end, at a varint length read first, or at a length passed in. Each loop makes
 * sure Rwd exists and appends one Reward per key 10, skipping other keys. Serialize writes each
 * Reward as key 10, its length and its bytes, measuring each one in a pooled MemoryStream from
 * ProtocolParser.Stack; an empty or null list produces zero bytes.
 */
namespace Proto {
    [System.Serializable]
    public class GuajiGetBagInfoRes {

        /// <summary>
        /// Rwd stays null here; only the deserialize methods create an empty list.
        /// </summary>
        public GuajiGetBagInfoRes () {
			
			}

        /// <summary>
        /// Reads to the end of the stream; an empty stream yields an instance with an empty Rwd
        /// list.
        /// </summary>
        public static GuajiGetBagInfoRes Deserialize (System.IO.Stream stream)
        {
            GuajiGetBagInfoRes instance = new GuajiGetBagInfoRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Requires a varint byte count ahead of the body.
        /// </summary>
        public static GuajiGetBagInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GuajiGetBagInfoRes instance = new GuajiGetBagInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GuajiGetBagInfoRes DeserializeLength(System.IO.Stream stream, int length)
        {
            GuajiGetBagInfoRes instance = new GuajiGetBagInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GuajiGetBagInfoRes Deserialize(byte[] buffer)
        {
            GuajiGetBagInfoRes instance = new GuajiGetBagInfoRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Appends to any Rewards already in instance.Rwd rather than replacing them.
        /// </summary>
        public static GuajiGetBagInfoRes Deserialize(byte[] buffer, GuajiGetBagInfoRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuajiGetBagInfoRes Deserialize(System.IO.Stream stream, GuajiGetBagInfoRes instance)
        {
            // Creating the list first means callers get an empty list, never null, when the input
            // has no rewards.
            if(instance.Rwd == null)
                instance.Rwd = new System.Collections.Generic.List<Proto.Reward>();
        
            while (true)
            {
                // Key bytes encode (field << 3) | wire type; 10 is field 1 with the
                // length-delimited wire type.
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i) {

                    case 10:
                        // Each key 10 is one list element, decoded with its own length prefix, so
                        // stream order is kept.
                        instance.Rwd.Add(Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Keys other than 10 are decoded in full and then skipped.
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        uint fieldId = k.Field;
                        // A field number of 0 never appears in valid data, so decoding stops with
                        // an error.
                        if (fieldId == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            return instance;
        }

        public static GuajiGetBagInfoRes DeserializeLengthDelimited(System.IO.Stream stream, GuajiGetBagInfoRes instance)
        {
            if(instance.Rwd == null)
                instance.Rwd = new System.Collections.Generic.List<Proto.Reward>();
            // The limit is absolute; for example, a prefix of 0 read ending at position 1 gives
            // limit 1, and the loop exits at once with an empty list.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // An exact hit ends the list; passing the limit means a Reward's length ran
                    // past this message's end.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    // Reaching the end of input inside the declared body means the data was
                    // truncated.
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 10:
                        instance.Rwd.Add(Proto.Reward.DeserializeLengthDelimited(stream));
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
        public static GuajiGetBagInfoRes DeserializeLength(System.IO.Stream stream, int length, GuajiGetBagInfoRes instance)
        {
            if(instance.Rwd == null)
                instance.Rwd = new System.Collections.Generic.List<Proto.Reward>();
            // Here the caller gives the body length instead of a prefix.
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
                    case 10:
                        instance.Rwd.Add(Proto.Reward.DeserializeLengthDelimited(stream));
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
        public static void Serialize(System.IO.Stream stream, GuajiGetBagInfoRes instance)
        {
            // One scratch stream is borrowed for all elements and returned after the loop.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if(instance.Rwd != null)
            {
				foreach(var elem in instance.Rwd)
				{
					stream.WriteByte(10);
					// Reset for each element so each measured length covers only this Reward.
					msField.SetLength(0);
					Proto.Reward.Serialize(msField, elem);
					// For example, a Reward that serializes to 4 bytes is written as 10, 4, then
					// its 4 bytes.
					uint pSize = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pSize);
					// Only the first pSize bytes of the backing buffer belong to this Reward.
					stream.Write(msField.GetBuffer(), 0, (int)pSize);
				}
			}
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Body only, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GuajiGetBagInfoRes instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the body with its varint length so DeserializeLengthDelimited can find its end.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GuajiGetBagInfoRes instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public System.Collections.Generic.List<Proto.Reward> Rwd { get; set; }

    }

}
