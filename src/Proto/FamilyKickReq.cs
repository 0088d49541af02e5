/*
 * Converts a one-field request carrying a 64-bit unsigned Id to and from protocol-buffer bytes.
 * Every Deserialize overload ends in one of three loops that read a key byte, take key 8 as the
 * varint Id and skip anything else, differing only in whether they stop at end of stream, at a
 * length prefix, or at a caller-given length. Serialize always writes the Id, even when it is 0,
 * and SerializeToBytes and SerializeLengthDelimited build on it.
 */
#pragma warning disable 1591, 0612, 3021

#region Messages
namespace Proto {

    #region Messages

    [global::System.Serializable]
    public class FamilyKickReq {

        #region Standard Message Methods

        /// <summary>
        /// Reads to end of stream, so the stream must contain only this message.
        /// </summary>
        public static FamilyKickReq Deserialize(global::System.IO.Stream stream) {
            FamilyKickReq instance = new FamilyKickReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the body.
        /// </summary>
        public static FamilyKickReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            FamilyKickReq instance = new FamilyKickReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyKickReq DeserializeLength(global::System.IO.Stream stream, int length) {
            FamilyKickReq instance = new FamilyKickReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyKickReq Deserialize(byte[] buffer) {
            FamilyKickReq instance = new FamilyKickReq();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Only Id is decoded; if the buffer lacks field 1 the instance keeps its previous Id.
        /// </summary>
        public static FamilyKickReq Deserialize(byte[] buffer, FamilyKickReq instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        public static FamilyKickReq Deserialize(global::System.IO.Stream stream, FamilyKickReq instance) {
            // Terminates when ReadByte returns -1 at end of stream.
            while(true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte) {
                    // Key byte 8 is field 1 with wire type 0, a varint: (1 << 3) | 0.
                    case 8:
                        // If the key appears more than once, each read overwrites Id, so the last
                        // value wins.
                        instance.Id = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Other keys are decoded in full and their values skipped; field 0 is
                        // rejected as a sign of a corrupt stream.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static FamilyKickReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyKickReq instance) {
            // Limit is the prefix value added to the position after the prefix: a prefix of 3
            // ending at position 1 gives 4.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                // Within the bound, end of stream means the data was cut short.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.Id = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Reading the varint Id can step past the limit; any mismatch with the limit is
            // reported as an error.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static FamilyKickReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyKickReq instance) {
            // Uses the caller's length as the bound instead of reading a prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.Id = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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


        public static void Serialize(global::System.IO.Stream stream, FamilyKickReq instance) {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // The Id is emitted unconditionally: Id 300 is written as 8, 0xAC, 0x02, and Id 0 as
            // 8, 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyKickReq instance) {
            using(var ms = new global::System.IO.MemoryStream()) {
                // Writes into a growable MemoryStream; ToArray returns exactly the bytes written.
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyKickReq instance) {
            // The body is built first so its length can be written as the prefix.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Private/Public Fields

        /// <summary>
        /// Defaults to 0 when the field is missing, so a missing Id and an Id of 0 decode alike.
        /// </summary>
        public ulong Id { get; set; }
        #endregion
    }
    #endregion
}

#pragma warning restore 1591, 0612, 3021
#endregion
