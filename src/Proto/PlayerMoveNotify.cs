/*
 * Reads and writes a protocol buffers message whose only field, number 1, is a repeated list of
 * PlayerMoveInfo entries, each carried as a length-delimited embedded message. Each of the three
 * reading loops first makes sure Infos is a list and then appends one element per key byte 10.
 * They stop at end of stream, at a varint length prefix, or at a caller-given length. Serialize
 * writes each element into a scratch MemoryStream borrowed from the shared ProtocolParser.Stack,
 * so the element's byte length is known before it goes out. The byte-array and length-prefixed
 * writers wrap Serialize.
 */
#pragma warning disable 1591, 0612, 3021

using scg = global::System.Collections.Generic;
namespace Proto {
    #region Messages
    [global::System.Serializable]
    public class PlayerMoveNotify {
        #region Properties
        /// <summary>
        /// May be null on a new instance. Each reader replaces null with an empty list, and
        /// Serialize writes nothing for null.
        /// </summary>
        public scg::List<global::Proto.PlayerMoveInfo> Infos { get; set; }
        #endregion

        public static PlayerMoveNotify Deserialize(global::System.IO.Stream stream) {
            var instance = new PlayerMoveNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static PlayerMoveNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
            var instance = new PlayerMoveNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PlayerMoveNotify DeserializeLength(global::System.IO.Stream stream, int length) {
            var instance = new PlayerMoveNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static PlayerMoveNotify Deserialize(byte[] buffer) {
            var instance = new PlayerMoveNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Appends to the caller's instance: elements already in Infos stay, and decoded elements
        /// are added after them.
        /// </summary>
        public static PlayerMoveNotify Deserialize(byte[] buffer, PlayerMoveNotify instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The list is created before the loop, so even an empty stream returns an instance with a
        /// non-null, empty Infos.
        /// </summary>
        public static PlayerMoveNotify Deserialize(global::System.IO.Stream stream, PlayerMoveNotify instance) {
            if (null == instance.Infos)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.PlayerMoveInfo>();
            while (true) {
                int tag = stream.ReadByte();
                switch (tag) {
                    case -1: return instance;
                    // Key 10 is field 1 with wire type 2 (1 << 3 | 2). Each occurrence adds one
                    // element in stream order.
                    case 10: {
                            // PlayerMoveInfo.DeserializeLengthDelimited must consume exactly this
                            // element's bytes so the next ReadByte here lands on a key.
                            instance.Infos.Add(global::Proto.PlayerMoveInfo.DeserializeLengthDelimited(stream));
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
        /// Infos is set up before the prefix is read, so a zero-length message still leaves a
        /// non-null list. The limit is the prefix plus the position after it. Elements whose bytes
        /// carry Position past the limit cause a throw, and end of stream before the limit throws
        /// EndOfStreamException.
        /// </summary>
        public static PlayerMoveNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerMoveNotify instance) {
            if (null == instance.Infos)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.PlayerMoveInfo>();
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
                    case 10: {
                            instance.Infos.Add(global::Proto.PlayerMoveInfo.DeserializeLengthDelimited(stream));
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
        /// Same as the prefixed reader, but the length is supplied by the caller and no prefix is
        /// consumed.
        /// </summary>
        public static PlayerMoveNotify DeserializeLength(global::System.IO.Stream stream, int length, PlayerMoveNotify instance) {
            if (null == instance.Infos)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.PlayerMoveInfo>();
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
                    case 10: {
                            instance.Infos.Add(global::Proto.PlayerMoveInfo.DeserializeLengthDelimited(stream));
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
        /// A single scratch buffer is reused for every element. It is taken from
        /// ProtocolParser.Stack here and pushed back at the end.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, PlayerMoveNotify instance) {
            var msInfos = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Infos != null) {
                foreach (var i in instance.Infos) {
                    // The key byte goes straight to the output. The element itself is built in the
                    // scratch buffer, so writing the key first does not affect it.
                    stream.WriteByte(10);
                    // Resets the scratch buffer so the length measured below counts only the
                    // current element, not bytes left from the previous one.
                    msInfos.SetLength(0);
                    global::Proto.PlayerMoveInfo.Serialize(msInfos, i);
                    uint msInfosLength = (uint)msInfos.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msInfosLength);
                    // GetBuffer exposes the underlying array, which can be longer than the data.
                    // Copying exactly msInfosLength bytes keeps stale tail bytes out of the
                    // output.
                    stream.Write(msInfos.GetBuffer(), 0, (int)msInfosLength);
                }
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInfos);
        }

        public static byte[] SerializeToBytes(PlayerMoveNotify instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Frames the whole message; two elements of 3 bytes each make a 10-byte body (two times
        /// key, length, 3 bytes), written after the prefix 0A.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerMoveNotify instance) {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    #endregion

}

#pragma warning restore 1591, 0612
