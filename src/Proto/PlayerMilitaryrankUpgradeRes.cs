/*
 * Reads and writes a protocol buffers message with four varint fields: Ok as field 1, Level as
 * field 2, Id as field 3 and Ability as field 4. Each of the three reading loops maps the one-byte
 * keys 8, 16, 24 and 32 to those properties and skips any other key. The loops differ only in
 * where the message stops: end of stream, a varint length prefix, or a caller-given length.
 * Serialize writes all four fields in field order every time. SerializeToBytes and
 * SerializeLengthDelimited wrap it to produce an array or a length-prefixed frame.
 */
#pragma warning disable 1591, 0612, 3021

namespace Proto {
    #region Messages
    [global::System.Serializable]
    public class PlayerMilitaryrankUpgradeRes {
        #region Properties
        /// <summary>
        /// Each property keeps its default (false or 0) when its field is missing from the input,
        /// since the readers assign only fields they see.
        /// </summary>
        public bool Ok { get; set; }

        public uint Level { get; set; }

        public uint Id { get; set; }

        public ulong Ability { get; set; }
        #endregion

        public static PlayerMilitaryrankUpgradeRes Deserialize(global::System.IO.Stream stream) {
            var instance = new PlayerMilitaryrankUpgradeRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static PlayerMilitaryrankUpgradeRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            var instance = new PlayerMilitaryrankUpgradeRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PlayerMilitaryrankUpgradeRes DeserializeLength(global::System.IO.Stream stream, int length) {
            var instance = new PlayerMilitaryrankUpgradeRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static PlayerMilitaryrankUpgradeRes Deserialize(byte[] buffer) {
            var instance = new PlayerMilitaryrankUpgradeRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: fields present in the buffer overwrite, absent ones keep
        /// their current values.
        /// </summary>
        public static PlayerMilitaryrankUpgradeRes Deserialize(byte[] buffer, PlayerMilitaryrankUpgradeRes instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Keys are matched as single bytes because fields 1 to 4 with wire type 0 encode as field
        /// &lt;&lt; 3: 8, 16, 24 and 32. Fields may arrive in any order, and a repeated field keeps
        /// its last value. Any other byte goes through ReadKey, which also handles keys longer than
        /// one byte.
        /// </summary>
        public static PlayerMilitaryrankUpgradeRes Deserialize(global::System.IO.Stream stream, PlayerMilitaryrankUpgradeRes instance) {
            while (true) {
                int tag = stream.ReadByte();
                switch (tag) {
                    case -1: return instance;
                    case 8: {
                            // ReadBool decodes the varint that follows key 8.
                            instance.Ok = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            break;
                        }
                    case 16: {
                            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            break;
                        }
                    case 24: {
                            // Id uses the same 32-bit varint reader as Level; only the key byte,
                            // 24 versus 16, tells the two apart.
                            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            break;
                        }
                    case 32: {
                            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            break;
                        }
                    default: {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                            // Valid data never uses field number 0, so seeing it means the reader
                            // is out of step with the bytes.
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The stop point is the varint prefix plus the position after it. For prefix 04 followed
        /// by 08 01 10 05, Ok becomes true and Level becomes 5, and Position lands exactly on the
        /// limit. A value that runs past the limit throws, as does reaching end of stream first.
        /// </summary>
        public static PlayerMilitaryrankUpgradeRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerMilitaryrankUpgradeRes instance) {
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
                            instance.Ok = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            break;
                        }
                    case 16: {
                            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            break;
                        }
                    case 24: {
                            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            break;
                        }
                    case 32: {
                            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Identical field handling with a length from the caller, so the stream must already be
        /// past any prefix. Position must be readable.
        /// </summary>
        public static PlayerMilitaryrankUpgradeRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerMilitaryrankUpgradeRes instance) {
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
                            instance.Ok = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            break;
                        }
                    case 16: {
                            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            break;
                        }
                    case 24: {
                            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            break;
                        }
                    case 32: {
                            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// All four fields are written even when false or 0, so every encoding has at least eight
        /// bytes. Example: Ok true, Level 5, Id 2, Ability 300 gives 08 01 10 05 18 02 20 AC 02.
        /// Here 300 needs two varint bytes, AC and 02, making nine bytes in total. The popped
        /// scratch buffer is pushed back without being used.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, PlayerMilitaryrankUpgradeRes instance) {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Ok);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
            stream.WriteByte(32);
            // The cast to ulong is a no-op because Ability is already ulong; WriteUInt64 emits it
            // as a varint of one to ten bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Ability);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// MemoryStream.ToArray copies only the written bytes, so the array length is the encoded
        /// size.
        /// </summary>
        public static byte[] SerializeToBytes(PlayerMilitaryrankUpgradeRes instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Frames the body with its varint length, so the nine-byte example body is written as 09
        /// followed by those nine bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerMilitaryrankUpgradeRes instance) {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    #endregion

}

#pragma warning restore 1591, 0612
