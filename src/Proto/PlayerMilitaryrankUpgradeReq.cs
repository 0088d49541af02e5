/*
 * Encodes and decodes a protocol buffers message with no fields, so reading only walks past
 * whatever keys appear and writing produces an empty body. The convenience overloads build an
 * instance, or wrap a byte array in a MemoryStream, and then run one of three loops. Those loops
 * end the message at end of stream, at a length prefix read first, or at a caller-given length.
 * The writers stack up: SerializeLengthDelimited calls SerializeToBytes, which calls Serialize.
 */
#pragma warning disable 1591, 0612, 3021

namespace Proto {
    #region Messages
    [global::System.Serializable]
    public class PlayerMilitaryrankUpgradeReq {
        public static PlayerMilitaryrankUpgradeReq Deserialize(global::System.IO.Stream stream) {
            var instance = new PlayerMilitaryrankUpgradeReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static PlayerMilitaryrankUpgradeReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            var instance = new PlayerMilitaryrankUpgradeReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PlayerMilitaryrankUpgradeReq DeserializeLength(global::System.IO.Stream stream, int length) {
            var instance = new PlayerMilitaryrankUpgradeReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static PlayerMilitaryrankUpgradeReq Deserialize(byte[] buffer) {
            var instance = new PlayerMilitaryrankUpgradeReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance. Since nothing can be assigned, the result is that same
        /// object as passed in.
        /// </summary>
        public static PlayerMilitaryrankUpgradeReq Deserialize(byte[] buffer, PlayerMilitaryrankUpgradeReq instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// ReadByte returning -1 is the only exit, and it is treated as a clean end. Each other
        /// byte begins a key whose value is skipped, so extra fields in the input are accepted and
        /// ignored.
        /// </summary>
        public static PlayerMilitaryrankUpgradeReq Deserialize(global::System.IO.Stream stream, PlayerMilitaryrankUpgradeReq instance) {
            while (true) {
                int tag = stream.ReadByte();
                switch (tag) {
                    case -1: return instance;
                    default: {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                            // A key for field 0 cannot occur in valid protobuf data, so it is
                            // taken as proof that reading has lost its place.
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            // SkipKey advances past the value according to the wire type in the
                            // key, keeping the next ReadByte aligned on a key.
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Reads a varint length, then stops when Position equals that length added to the position
        /// after the prefix; prefix 0 returns immediately. Passing the limit throws
        /// ProtocolBufferException, and end of stream before it throws EndOfStreamException.
        /// </summary>
        public static PlayerMilitaryrankUpgradeReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerMilitaryrankUpgradeReq instance) {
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
        /// The caller supplies the byte count, so no prefix is read here. The loop checks Position
        /// before each key and fails if a skipped value runs past the end.
        /// </summary>
        public static PlayerMilitaryrankUpgradeReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerMilitaryrankUpgradeReq instance) {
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
        /// Produces no output. The scratch stream is popped from and pushed back onto
        /// ProtocolParser.Stack in matching order, leaving the shared stack as it was.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, PlayerMilitaryrankUpgradeReq instance) {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// For this type the returned array is always empty.
        /// </summary>
        public static byte[] SerializeToBytes(PlayerMilitaryrankUpgradeReq instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The length written is 0, so the framed message is the single byte 00.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerMilitaryrankUpgradeReq instance) {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    #endregion

}

#pragma warning restore 1591, 0612
