/*
 * Converts a two-field request message (an unsigned 64-bit Id and a 32-bit Rank) to and from the
 * protocol buffer wire format using the SilentOrbit ProtocolParser helpers. Each convenience
 * overload creates or wraps its input and hands off to one of three readers: Deserialize reads to
 * the end of the stream, DeserializeLengthDelimited reads a varint length first, and
 * DeserializeLength takes the length from the caller. Serialize writes both fields.
 * SerializeLengthDelimited builds the whole message in memory first so that it can put the byte
 * count in front.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class CrossArenaFinalFightReq
    {
        public CrossArenaFinalFightReq() {}
        
        /// <summary>
        /// Returns a fresh instance filled from the stream. Every byte up to the end of the stream
        /// is treated as part of this one message.
        /// </summary>
        public static CrossArenaFinalFightReq Deserialize(System.IO.Stream stream)
        {
            var instance = new CrossArenaFinalFightReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count and then exactly that many bytes, so several messages can
        /// follow each other in one stream.
        /// </summary>
        public static CrossArenaFinalFightReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CrossArenaFinalFightReq instance = new CrossArenaFinalFightReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CrossArenaFinalFightReq DeserializeLength(System.IO.Stream stream, int length)
        {
            CrossArenaFinalFightReq instance = new CrossArenaFinalFightReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is parsed as one message.
        /// </summary>
        public static CrossArenaFinalFightReq Deserialize(byte[] buffer)
        {
            CrossArenaFinalFightReq instance = new CrossArenaFinalFightReq();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance rather than a new one. Any field that the buffer does not
        /// contain keeps the value it already had.
        /// </summary>
        public static CrossArenaFinalFightReq Deserialize(byte[] buffer, CrossArenaFinalFightReq instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CrossArenaFinalFightReq Deserialize(System.IO.Stream stream, CrossArenaFinalFightReq instance)
        {
            // There is no length here: the loop ends only when ReadByte returns -1, so an empty
            // stream yields Id 0 and Rank 0.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // The cases match the raw key byte (field << 3 | wire type): 8 is field 1 as a
                // varint and 16 is field 2 as a varint. A known field sent with another wire type
                // lands in default and is skipped.
                switch (keyByte)
                {
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Protobuf field numbers start at 1, so a key that decodes to field 0
                        // means the stream is misaligned.
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        // If a field appears more than once, each read overwrites the last, so the
                        // final occurrence wins.
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }

            
            return instance;
        }
        

        public static CrossArenaFinalFightReq DeserializeLengthDelimited(System.IO.Stream stream, CrossArenaFinalFightReq instance)
        {
            // Example: for a prefix byte 05 read at position 0, Position becomes 1 and limit
            // becomes 6. The stream must support Position.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }

            // A varint that straddles the limit leaves Position past it. For example, ending at 7
            // with a limit of 6 throws.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }
        

        /// <summary>
        /// Same loop as the length-delimited reader, but no prefix is read: the limit is the
        /// current Position plus the caller's length.
        /// </summary>
        public static CrossArenaFinalFightReq DeserializeLength(System.IO.Stream stream, int length, CrossArenaFinalFightReq instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }

            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }
        

        public static void Serialize(System.IO.Stream stream, CrossArenaFinalFightReq instance)
        {
            // The scratch stream taken from ProtocolParser.Stack is pushed back at the end, so
            // every Pop is matched by one Push.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            // Both fields are written even when they are zero. Example: Id 300 and Rank 5 produce
            // 08 AC 02 10 05.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);



            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CrossArenaFinalFightReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the bytes written, not the spare capacity of the
                // MemoryStream.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CrossArenaFinalFightReq instance)
        {
            // The message is serialized in full first because its length must be known before the
            // prefix. A 5-byte body is written as 05 followed by the 5 bytes.
            byte[] protoBytes = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protoBytes.Length);
            stream.Write(protoBytes, 0, protoBytes.Length);
        }

        /// <summary>
        /// Field 1, encoded as a varint. Large values take up to ten bytes.
        /// </summary>
        public ulong Id { get; set; }
        
        /// <summary>
        /// Field 2, encoded as a varint.
        /// </summary>
        public uint Rank { get; set; }

    }

}
