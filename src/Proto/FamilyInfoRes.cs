/*
 * Converts a message with two nested records, family details under field 1 and member details
 * under field 2, to and from protocol-buffer bytes. The public Deserialize overloads feed three
 * decode loops that switch on a single key byte and skip fields they do not recognise. When a
 * field is met and its property is already set, the new bytes are merged into the existing object
 * instead of replacing it, so decoding into a prepared instance or seeing a field twice combines
 * the data. Serialize requires Info, writes Member only when present, and stages each nested
 * record in a MemoryStream taken from ProtocolParser.Stack.
 */
#pragma warning disable 1591, 0612, 3021

#region Messages
namespace Proto {

    #region Messages

    [global::System.Serializable]
    public class FamilyInfoRes {

        #region Standard Message Methods

        /// <summary>
        /// Consumes the stream to its end; bytes belonging to a later message would be read as
        /// fields of this one.
        /// </summary>
        public static FamilyInfoRes Deserialize(global::System.IO.Stream stream) {
            FamilyInfoRes instance = new FamilyInfoRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length first and stops exactly at the boundary it describes.
        /// </summary>
        public static FamilyInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            FamilyInfoRes instance = new FamilyInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes exactly length bytes from the current position with no prefix read.
        /// </summary>
        public static FamilyInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
            FamilyInfoRes instance = new FamilyInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyInfoRes Deserialize(byte[] buffer) {
            FamilyInfoRes instance = new FamilyInfoRes();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Fields in buffer are merged into the given instance; properties absent from buffer keep
        /// their current values.
        /// </summary>
        public static FamilyInfoRes Deserialize(byte[] buffer, FamilyInfoRes instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        public static FamilyInfoRes Deserialize(global::System.IO.Stream stream, FamilyInfoRes instance) {
            // Ends only when ReadByte returns -1; unlike the bounded variants, end of stream here
            // is normal completion.
            while(true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte) {
                    // Key byte 10 is field 1, wire type 2 (length-delimited).
                    case 10:
                        // A first occurrence creates a new FamilyInfo from the length-prefixed
                        // bytes.
                        if (instance.Info == null) {
                            instance.Info = Proto.FamilyInfo.DeserializeLengthDelimited(stream);
                            continue;
                        }  else {
                            // A later occurrence, or an Info set before decoding began, is updated
                            // in place by the instance overload, merging the two encodings.
                            Proto.FamilyInfo.DeserializeLengthDelimited(stream, instance.Info);
                            continue;
                        }
                    // Key byte 18 is field 2, wire type 2: (2 << 3) | 2.
                    case 18:
                        if (instance.Member == null) {
                            instance.Member = Proto.FamilyMemberInfoRes.DeserializeLengthDelimited(stream);
                            continue;
                        }  else {
                            Proto.FamilyMemberInfoRes.DeserializeLengthDelimited(stream, instance.Member);
                            continue;
                        }
                    default:
                        // Unknown fields are skipped by wire type so data with extra fields still
                        // decodes; a field number of 0 means the stream is misaligned and aborts
                        // decoding.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static FamilyInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyInfoRes instance) {
            // Turns the relative prefix into an absolute end position: a prefix of 12 read ending
            // at position 3 gives a limit of 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the message was truncated.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 10:
                        if (instance.Info == null) {
                            instance.Info = Proto.FamilyInfo.DeserializeLengthDelimited(stream);
                            continue;
                        }  else {
                            Proto.FamilyInfo.DeserializeLengthDelimited(stream, instance.Info);
                            continue;
                        }
                    case 18:
                        if (instance.Member == null) {
                            instance.Member = Proto.FamilyMemberInfoRes.DeserializeLengthDelimited(stream);
                            continue;
                        }  else {
                            Proto.FamilyMemberInfoRes.DeserializeLengthDelimited(stream, instance.Member);
                            continue;
                        }
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Nested decodes are not bounded by this limit, so an overrun is caught here after the
            // loop.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static FamilyInfoRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyInfoRes instance) {
            // The bound comes straight from the caller's length argument.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 10:
                        if (instance.Info == null) {
                            instance.Info = Proto.FamilyInfo.DeserializeLengthDelimited(stream);
                            continue;
                        }  else {
                            Proto.FamilyInfo.DeserializeLengthDelimited(stream, instance.Info);
                            continue;
                        }
                    case 18:
                        if (instance.Member == null) {
                            instance.Member = Proto.FamilyMemberInfoRes.DeserializeLengthDelimited(stream);
                            continue;
                        }  else {
                            Proto.FamilyMemberInfoRes.DeserializeLengthDelimited(stream, instance.Member);
                            continue;
                        }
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


        public static void Serialize(global::System.IO.Stream stream, FamilyInfoRes instance) {
            // The borrowed scratch stream holds one nested record at a time and goes back onto the
            // stack at the end.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Info is mandatory; a null value throws before any byte reaches the output stream.
            if (instance.Info == null)
                throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
            stream.WriteByte(10);
            // Clears the scratch stream so its length reflects only the record about to be
            // written.
            msField.SetLength(0);
            Proto.FamilyInfo.Serialize(msField, instance.Info);
            // The nested byte count is read after writing: a 30-byte FamilyInfo is emitted as 10,
            // 30, then the 30 bytes.
            uint InfoLength = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, InfoLength);
            // Only InfoLength bytes of the backing buffer are valid; GetBuffer may return a longer
            // array.
            stream.Write(msField.GetBuffer(), 0, (int)InfoLength);
            // Member is optional and is omitted entirely when null, so decoding leaves it null.
            if (instance.Member != null) {
                stream.WriteByte(18);
                // The same scratch stream is reset again so Info's bytes are not counted in
                // Member's length.
                msField.SetLength(0);
                Proto.FamilyMemberInfoRes.Serialize(msField, instance.Member);
                uint MemberLength = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, MemberLength);
                stream.Write(msField.GetBuffer(), 0, (int)MemberLength);
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyInfoRes instance) {
            using(var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyInfoRes instance) {
            // Serializing to an array first gives the exact body size needed for the length
            // prefix.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Private/Public Fields

        /// <summary>
        /// Required when serializing; decoding leaves it null if field 1 never appears.
        /// </summary>
        public Proto.FamilyInfo Info { get; set; }
        public Proto.FamilyMemberInfoRes Member { get; set; }
        #endregion
    }
    #endregion
}

#pragma warning restore 1591, 0612, 3021
#endregion
