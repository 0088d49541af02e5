/*
 * Converts a one-field message holding an unsigned 32-bit Cd value to and from protocol-buffer
 * bytes. The Deserialize overloads share three loops that read a key byte, treat key 8 as the
 * varint Cd and skip every other field; they differ in stopping at end of stream, at a length
 * prefix, or at a caller-supplied length. Serialize always emits Cd, including 0, and the
 * byte-array and length-delimited writers wrap it.
 */
#pragma warning disable 1591, 0612, 3021

#region Messages
namespace Proto {

    #region Messages

    [global::System.Serializable]
    public class FamilyQuitRes {

        #region Standard Message Methods

        /// <summary>
        /// Reads to end of stream; trailing data would be parsed as more fields of this message.
        /// </summary>
        public static FamilyQuitRes Deserialize(global::System.IO.Stream stream) {
            FamilyQuitRes instance = new FamilyQuitRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// The body must follow a varint byte count, as produced by SerializeLengthDelimited.
        /// </summary>
        public static FamilyQuitRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            FamilyQuitRes instance = new FamilyQuitRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyQuitRes DeserializeLength(global::System.IO.Stream stream, int length) {
            FamilyQuitRes instance = new FamilyQuitRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyQuitRes Deserialize(byte[] buffer) {
            FamilyQuitRes instance = new FamilyQuitRes();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Leaves Cd unchanged if buffer has no field 1.
        /// </summary>
        public static FamilyQuitRes Deserialize(byte[] buffer, FamilyQuitRes instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        public static FamilyQuitRes Deserialize(global::System.IO.Stream stream, FamilyQuitRes instance) {
            // Exits only when ReadByte returns -1 at end of stream.
            while(true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte) {
                    // Key byte 8 is field 1 with wire type 0 (varint).
                    case 8:
                        // A repeated key overwrites Cd, so the last value in the data is kept.
                        instance.Cd = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Other keys are fully read and their values skipped; field number 0 stops
                        // decoding as corrupt data.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static FamilyQuitRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyQuitRes instance) {
            // Converts the prefix into an absolute end: a prefix of 2 ending at position 1 gives a
            // limit of 3.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                // Data ending before the limit is treated as truncation.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.Cd = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // If a varint read runs past the limit, the mismatch is raised as an error instead of
            // being accepted.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static FamilyQuitRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyQuitRes instance) {
            // The bound comes from the caller's length; no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.Cd = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }


        public static void Serialize(global::System.IO.Stream stream, FamilyQuitRes instance) {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Written unconditionally: Cd 5 becomes 8, 5, and Cd 0 becomes 8, 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Cd);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyQuitRes instance) {
            using(var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                // ToArray yields just the written bytes of the growable stream.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyQuitRes instance) {
            // The body is serialized first so its exact length can be written ahead of it.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Private/Public Fields

        /// <summary>
        /// Reads as 0 when the field is absent, which cannot be told apart from an explicit 0.
        /// </summary>
        public uint Cd { get; set; }
        #endregion
    }
    #endregion
}

#pragma warning restore 1591, 0612, 3021
#endregion
