/*
 * Converts a message with a single repeated member list to and from protocol-buffer bytes,
 * exposing the members as List. The stream, byte-array and length-bounded entry points all lead
 * into three decode loops that read one key byte, append each member decoded under field 1, and
 * skip unrecognised fields. Decoding into an existing instance appends to its current List and
 * does not clear it. Serialize writes each member as a tagged, length-prefixed record, staging it
 * in a MemoryStream borrowed from ProtocolParser.Stack and returned when writing ends.
 */
#pragma warning disable 1591, 0612, 3021

#region Messages
namespace Proto {

    #region Messages

    [global::System.Serializable]
    public class FamilyApplyListRes {

        #region Standard Message Methods

        /// <summary>
        /// Reads until ReadByte reports end of stream, so the stream must hold this message and
        /// nothing after it.
        /// </summary>
        public static FamilyApplyListRes Deserialize(global::System.IO.Stream stream) {
            FamilyApplyListRes instance = new FamilyApplyListRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects the body to be preceded by a varint byte count, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static FamilyApplyListRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            FamilyApplyListRes instance = new FamilyApplyListRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length, so no prefix is read from the stream.
        /// </summary>
        public static FamilyApplyListRes DeserializeLength(global::System.IO.Stream stream, int length) {
            FamilyApplyListRes instance = new FamilyApplyListRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream only wraps the caller's array for this decode and is disposed before
        /// the result is returned.
        /// </summary>
        public static FamilyApplyListRes Deserialize(byte[] buffer) {
            FamilyApplyListRes instance = new FamilyApplyListRes();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Members decoded from buffer are added after any entries the given instance already
        /// holds.
        /// </summary>
        public static FamilyApplyListRes Deserialize(byte[] buffer, FamilyApplyListRes instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        public static FamilyApplyListRes Deserialize(global::System.IO.Stream stream, FamilyApplyListRes instance) {
            // Creating the list up front means a decoded message with no members yields an empty
            // List, not null.
            if(instance.List == null)
                instance.List = new global::System.Collections.Generic.List<Proto.FamilyMember>();
            while(true) {
                // ReadByte returns -1 only at end of stream, which is the normal way out of this
                // unbounded loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte) {
                    // Key byte 10 is field 1 with wire type 2, (1 << 3) | 2, so each occurrence
                    // carries one length-prefixed member and adds one element in arrival order.
                    case 10:
                        instance.List.Add(Proto.FamilyMember.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // ReadKey completes a key that may span several bytes; a field number of 0
                        // cannot occur in valid data and is treated as corruption, while SkipKey
                        // consumes the value of any other unknown field so decoding continues.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static FamilyApplyListRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyApplyListRes instance) {
            if(instance.List == null)
                instance.List = new global::System.Collections.Generic.List<Proto.FamilyMember>();
            // The limit is absolute: a prefix of 5 read from position 0 leaves the stream at 1,
            // giving a limit of 6.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                // Inside the bound, running out of bytes is an error because the prefix promised
                // more data.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 10:
                        instance.List.Add(Proto.FamilyMember.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A nested member decode can consume bytes past the limit; the position must land
            // exactly on the limit or the framing is rejected.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static FamilyApplyListRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyApplyListRes instance) {
            if(instance.List == null)
                instance.List = new global::System.Collections.Generic.List<Proto.FamilyMember>();
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 10:
                        instance.List.Add(Proto.FamilyMember.DeserializeLengthDelimited(stream));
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


        public static void Serialize(global::System.IO.Stream stream, FamilyApplyListRes instance) {
            // The scratch stream is shared through ProtocolParser.Stack and is pushed back once
            // all members are written.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null List writes nothing at all, which decodes back as an empty List.
            if(instance.List != null) {
                foreach(var elem in instance.List) {
                    stream.WriteByte(10);
                    // Truncating before each member keeps bytes from the previous element out of
                    // this one's length.
                    msField.SetLength(0);
                    Proto.FamilyMember.Serialize(msField, elem);
                    // The length is known only after the nested write: a 20-byte member produces
                    // 10, 20 and then its bytes, while a 200-byte member needs a two-byte length,
                    // 0xC8 0x01.
                    uint ListLength = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ListLength);
                    // GetBuffer exposes the whole backing array, which can be larger than the
                    // data, so only the first ListLength bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)ListLength);
                }
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyApplyListRes instance) {
            using(var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                // ToArray copies just the bytes written, not the spare capacity.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyApplyListRes instance) {
            // The body is built in full first because its byte count has to be written before it.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Private/Public Fields

        public System.Collections.Generic.List<Proto.FamilyMember> List { get; set; }
        #endregion
    }
    #endregion
}

#pragma warning restore 1591, 0612, 3021
#endregion
