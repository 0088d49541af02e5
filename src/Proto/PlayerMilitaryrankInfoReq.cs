/*
 * Reads and writes a protocol buffers message that declares no fields. The Deserialize overloads
 * that create an instance or wrap a byte array all pass into one of three loops, which differ only
 * in how they find the end of the message: end of stream, a varint length prefix, or a length the
 * caller passes. Because no field is known, each of these loops skips every key it meets and
 * returns the instance untouched. Serialize emits no bytes, and SerializeToBytes and
 * SerializeLengthDelimited are built on top of it.
 */
#pragma warning disable 1591, 0612, 3021

namespace Proto {
    #region Messages
    [global::System.Serializable]
    public class PlayerMilitaryrankInfoReq {
        public static PlayerMilitaryrankInfoReq Deserialize(global::System.IO.Stream stream) {
            var instance = new PlayerMilitaryrankInfoReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static PlayerMilitaryrankInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            var instance = new PlayerMilitaryrankInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PlayerMilitaryrankInfoReq DeserializeLength(global::System.IO.Stream stream, int length) {
            var instance = new PlayerMilitaryrankInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static PlayerMilitaryrankInfoReq Deserialize(byte[] buffer) {
            var instance = new PlayerMilitaryrankInfoReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance instead of a new one; with no fields to set, the same
        /// instance comes back unchanged.
        /// </summary>
        public static PlayerMilitaryrankInfoReq Deserialize(byte[] buffer, PlayerMilitaryrankInfoReq instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads keys until ReadByte returns -1, which counts as a normal end of message here.
        /// Every key lands in the default branch, so a sender that includes fields this type does
        /// not know still decodes without error.
        /// </summary>
        public static PlayerMilitaryrankInfoReq Deserialize(global::System.IO.Stream stream, PlayerMilitaryrankInfoReq instance) {
            while (true) {
                int tag = stream.ReadByte();
                switch (tag) {
                    case -1: return instance;
                    default: {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                            // Field numbers start at 1 in the protobuf wire format, so a key
                            // decoding to field 0 means the stream is misaligned or corrupt, and
                            // decoding stops instead of skipping garbage.
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The end is the varint prefix plus the position right after it: a prefix of 3 read so
        /// that Position becomes 10 gives a limit of 13. Landing exactly on 13 returns. A skipped
        /// value that carries Position to 14 throws. Running out of stream before 13 throws
        /// EndOfStreamException, unlike the unbounded Deserialize. The stream must report Position.
        /// </summary>
        public static PlayerMilitaryrankInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerMilitaryrankInfoReq instance) {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        return instance;
                    }
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int tag = stream.ReadByte();
                switch (tag) {
                    case -1: throw new System.IO.EndOfStreamException();
                    default: {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Same bounded loop, but the length comes from the caller, so any prefix must already have
        /// been consumed. A length of 0 returns at once without reading a byte.
        /// </summary>
        public static PlayerMilitaryrankInfoReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerMilitaryrankInfoReq instance) {
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        return instance;
                    }
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int tag = stream.ReadByte();
                switch (tag) {
                    case -1: throw new System.IO.EndOfStreamException();
                    default: {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                }
            }
        }


        /// <summary>
        /// Nothing is written because there are no fields. The buffer taken from the shared
        /// ProtocolParser.Stack is pushed straight back, so the stack holds the same buffers after
        /// the call.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, PlayerMilitaryrankInfoReq instance) {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// With an empty body this yields a zero-length array.
        /// </summary>
        public static byte[] SerializeToBytes(PlayerMilitaryrankInfoReq instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to an array first so the length is known before it is written. For this
        /// message the whole output is one varint byte 0, a zero length with no body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerMilitaryrankInfoReq instance) {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    #endregion

}

#pragma warning restore 1591, 0612
