/*
 * Reads and writes a protocol buffers message carrying one unsigned 64-bit value, Totalability, as
 * field 1 in varint form. Three reading loops share the same field handling and differ only in how
 * the message end is found: end of stream, a length prefix read from the stream, or a length the
 * caller gives. The remaining Deserialize overloads create an instance or wrap a byte array and
 * delegate to those loops. Serialize always writes the field, borrowing a scratch buffer from the
 * shared ProtocolParser.Stack and handing it back. The byte-array and length-prefixed writers are
 * layered on Serialize.
 */
#pragma warning disable 1591, 0612, 3021

namespace Proto {
    #region Messages
    [global::System.Serializable]
    public class PlayerMilitaryrankInfoRes {
        #region Properties
        /// <summary>
        /// Left at 0 when the field is absent on a fresh instance. When reading into an existing
        /// instance, a missing field keeps the old value.
        /// </summary>
        public ulong Totalability { get; set; }
        #endregion

        public static PlayerMilitaryrankInfoRes Deserialize(global::System.IO.Stream stream) {
            var instance = new PlayerMilitaryrankInfoRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static PlayerMilitaryrankInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            var instance = new PlayerMilitaryrankInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PlayerMilitaryrankInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
            var instance = new PlayerMilitaryrankInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static PlayerMilitaryrankInfoRes Deserialize(byte[] buffer) {
            var instance = new PlayerMilitaryrankInfoRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: Totalability is overwritten only if field 1 appears in
        /// the buffer.
        /// </summary>
        public static PlayerMilitaryrankInfoRes Deserialize(byte[] buffer, PlayerMilitaryrankInfoRes instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag byte 8 is field 1 with wire type 0, since 1 &lt;&lt; 3 | 0 = 8, so it is read as a
        /// varint. If the field appears twice, the last value wins because each read overwrites the
        /// property. Any other byte starts a full key, possibly several bytes long, whose value is
        /// skipped. End of stream returns normally.
        /// </summary>
        public static PlayerMilitaryrankInfoRes Deserialize(global::System.IO.Stream stream, PlayerMilitaryrankInfoRes instance) {
            while (true) {
                int tag = stream.ReadByte();
                switch (tag) {
                    case -1: return instance;
                    case 8: {
                            instance.Totalability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            break;
                        }
                    default: {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                            // Field number 0 is not valid on the wire, so a key decoding to it
                            // signals a misaligned or corrupt stream.
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The limit is the varint prefix plus the position just after it. Reaching the limit
        /// exactly returns, overshooting throws, and hitting end of stream first throws
        /// EndOfStreamException instead of returning a partial instance. Example: prefix 02, then
        /// 08 05, sets Totalability to 5 and stops exactly on the limit.
        /// </summary>
        public static PlayerMilitaryrankInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerMilitaryrankInfoRes instance) {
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
                    case 8: {
                            instance.Totalability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            break;
                        }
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
        /// Takes its length from the caller in place of a prefix, so the stream must already sit
        /// past any prefix. A length of 0 returns without reading.
        /// </summary>
        public static PlayerMilitaryrankInfoRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerMilitaryrankInfoRes instance) {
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
                    case 8: {
                            instance.Totalability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            break;
                        }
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
        /// Writes field 1 even when the value is 0, so 0 encodes as bytes 08 00 and 300 as 08 AC
        /// 02. The scratch buffer popped here is pushed back without being written to.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, PlayerMilitaryrankInfoRes instance) {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Totalability);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// ToArray returns exactly the bytes written, so the array length equals the encoded size.
        /// </summary>
        public static byte[] SerializeToBytes(PlayerMilitaryrankInfoRes instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint before the body; Totalability 5 gives 02 08 05, which
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerMilitaryrankInfoRes instance) {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    #endregion

}

#pragma warning restore 1591, 0612
