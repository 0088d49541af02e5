/*
 * Carries a request with a single unsigned node number and converts it to and from protobuf wire
 * bytes. Each reader loops over keys, stores field 1 and skips any other field; the three readers
 * differ only in how they find the end: end of stream, a varint length prefix, or a caller-given
 * length. Serialize always writes field 1, and the byte-array and length-delimited helpers wrap
 * it.
 */
using System;

namespace Proto {

    [global::System.Serializable]
    public class FamilyStageRecordReq {

        public FamilyStageRecordReq() {

        }

        public static FamilyStageRecordReq Deserialize(global::System.IO.Stream stream) {
            var instance = new FamilyStageRecordReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyStageRecordReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            var instance = new FamilyStageRecordReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyStageRecordReq DeserializeLength(global::System.IO.Stream stream, int length) {
            var instance = new FamilyStageRecordReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyStageRecordReq Deserialize(byte[] buffer) {
            var instance = new FamilyStageRecordReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyStageRecordReq Deserialize(byte[] buffer, FamilyStageRecordReq instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// A stream holding bytes 8, 5 yields Nodeid 5; an empty stream leaves Nodeid at its
        /// current value, 0 for a new instance.
        /// </summary>
        public static FamilyStageRecordReq Deserialize(global::System.IO.Stream stream, FamilyStageRecordReq instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte) {
                    // Key 8 is field 1 with wire type 0, a varint; repeats overwrite, so the last
                    // one wins.
                    case 8:
                        instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default: 
                        // Any other key is decoded in full and its value skipped by wire type, so
                        // a message with extra fields still reads; field 0 is rejected as corrupt.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) { 
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static FamilyStageRecordReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageRecordReq instance) {
            // The prefix counts the message bytes that follow it; adding Position turns it into an
            // absolute end offset, so the stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                // Landing exactly on the limit ends the read; passing it means a value crossed the
                // declared boundary and is reported as an error.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                
                // End of stream before the limit is an error here because the prefix promised more
                // bytes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte) {
                    case 8:
                        instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static FamilyStageRecordReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageRecordReq instance) {
            // Same as the prefixed reader but with the length given by the caller; with Position
            // 20 and length 2 the bytes at 20 and 21 are read.
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte) {
                    case 8:
                        instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, FamilyStageRecordReq instance) {
            // Borrows a scratch stream from the parser's shared pool and pushes it back at the end
            // so the pool stays balanced.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Nodeid is written even when 0, giving bytes 8, 0 rather than an empty message.
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and copies out exactly the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(FamilyStageRecordReq instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For Nodeid 5 this writes 2, 8, 5: the varint byte count followed by the body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageRecordReq instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Field 1, written as an unsigned varint; values of 128 and up take more than one byte.
        /// </summary>
        public uint Nodeid {
            get;
            set;
        }
    }
}
