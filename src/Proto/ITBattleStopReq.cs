/*
 * Carries a single ulong Id as a protocol buffer message. Its readers stop at end of stream, at a
 * varint length prefix, or at a length the caller gives, and its writers produce either the raw
 * bytes or a length-prefixed copy. The byte-array and allocating overloads all call the
 * stream-and-instance versions, which do the parsing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [global::System.Serializable]
    public class ITBattleStopReq
    {
        public ITBattleStopReq() {}
        
        /// <summary>
        /// Field 1 (key 8) and the only field. An instance read from bytes that lack key 8 keeps 0
        /// or whatever Id it already had.
        /// </summary>
        private ulong _Id = default(ulong);
        public ulong Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public static ITBattleStopReq Deserialize(System.IO.Stream stream)
        {
            var instance = new ITBattleStopReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static ITBattleStopReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new ITBattleStopReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITBattleStopReq DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new ITBattleStopReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITBattleStopReq Deserialize(byte[] buffer)
        {
            var instance = new ITBattleStopReq();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance, so only a key-8 entry in the buffer changes Id. The last
        /// such entry wins.
        /// </summary>
        public static ITBattleStopReq Deserialize(byte[] buffer, ITBattleStopReq instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITBattleStopReq Deserialize(System.IO.Stream stream, ITBattleStopReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // 8 is (1 << 3) | 0, meaning field 1 encoded as a varint.
                switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    // Other keys are completed by ReadKey, rejected if their field number is 0,
                    // and otherwise skipped by wire type.
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static ITBattleStopReq DeserializeLengthDelimited(System.IO.Stream stream, ITBattleStopReq instance)
        {
            // For example, Id 300 in length-delimited form is 3, 8, 172, 2. That is length 3, then
            // key 8, then the two-byte varint for 300, which leaves Position at the limit.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (limit > stream.Position)
            {
                        int keyByte = stream.ReadByte();
                        // Running out of bytes before the declared length means the message was
                        // truncated, so the method throws instead of returning early.
                        if (keyByte == -1)
                            throw new System.IO.EndOfStreamException();
                        switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
                    
            }
            // Rejects a varint that ran past the declared length into whatever follows it.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static ITBattleStopReq DeserializeLength(System.IO.Stream stream, int length, ITBattleStopReq instance)
        {
            // The caller gives the byte count instead of a prefix. Length 0 leaves the instance as
            // it was.
            long limit = stream.Position + length;
            while (limit > stream.Position)
            {
                        int keyByte = stream.ReadByte();
                        if (keyByte == -1)
                            throw new System.IO.EndOfStreamException();
                        switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
                    
            }
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(System.IO.Stream stream, ITBattleStopReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Id is written even when it is 0, so the shortest body is 8, 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(ITBattleStopReq instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first because its length is written before it. For Id 0 the output is
        /// 2, 8, 0.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ITBattleStopReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
