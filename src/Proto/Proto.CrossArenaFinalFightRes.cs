/*
 * Converts a four-field response to and from protocol buffer bytes: a ReportId string, an IsWin
 * flag, a Rank and a ResidualTimes count. Three readers share one field switch. Deserialize stops
 * at the end of the stream, DeserializeLengthDelimited reads a varint byte count first, and
 * DeserializeLength takes the count from the caller. The byte-array and no-instance overloads only
 * wrap these readers. Serialize rejects a null ReportId before writing anything. It then emits all
 * four fields in field order. SerializeLengthDelimited prefixes that output with its byte count.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
        [global::System.Serializable]
        public class CrossArenaFinalFightRes
        {
            public CrossArenaFinalFightRes() {}
            
            /// <summary>
            /// Creates a new instance and reads until the stream ends. A stream that holds more
            /// than one message would merge them all into this one object.
            /// </summary>
            public static CrossArenaFinalFightRes Deserialize(System.IO.Stream stream)
            {
                var instance = new CrossArenaFinalFightRes();
                Deserialize(stream, instance);
                return instance;
            }

            public static CrossArenaFinalFightRes DeserializeLengthDelimited(System.IO.Stream stream)
            {
                CrossArenaFinalFightRes instance = new CrossArenaFinalFightRes();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }

            public static CrossArenaFinalFightRes DeserializeLength(System.IO.Stream stream, int length)
            {
                CrossArenaFinalFightRes instance = new CrossArenaFinalFightRes();
                DeserializeLength(stream, length, instance);
                return instance;
            }

            /// <summary>
            /// Parses the whole array as a single message. If the array has no ReportId field,
            /// ReportId stays null on the result.
            /// </summary>
            public static CrossArenaFinalFightRes Deserialize(byte[] buffer)
            {
                CrossArenaFinalFightRes instance = new CrossArenaFinalFightRes();
                using(var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            /// <summary>
            /// Reads into an existing object. Fields that are missing from the buffer keep their
            /// current values, and fields that are present overwrite them.
            /// </summary>
            public static CrossArenaFinalFightRes Deserialize(byte[] buffer, CrossArenaFinalFightRes instance)
            {
                using(var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            public static CrossArenaFinalFightRes Deserialize(System.IO.Stream stream, CrossArenaFinalFightRes instance)
            {
                // The loop exits only at end of stream. An empty stream returns ReportId null,
                // IsWin false and both counts 0.
                while (true)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        break;

                    // Key bytes follow field << 3 | wire type. 10 is field 1 as length-delimited
                    // (1<<3|2). 16, 24 and 32 are fields 2, 3 and 4 as varints. Any other key is
                    // decoded by ReadKey and skipped, which keeps unknown fields readable.
                    switch (keyByte)
                    {
                        default:
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        case 10:
                            // Reads a length-prefixed run of bytes and decodes it as a string. A
                            // second field 1 replaces the first.
                            instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 16:
                            // A boolean is carried as a varint, where 0 is false.
                            instance.IsWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        case 24:
                            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 32:
                            instance.ResidualTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                    }
                }

                
                return instance;
            }
            

            public static CrossArenaFinalFightRes DeserializeLengthDelimited(System.IO.Stream stream, CrossArenaFinalFightRes instance)
            {
                // The varint prefix sets how far the loop may read. For example, a prefix of 12
                // read when Position is 3 gives a limit of 15.
                long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                long limit = stream.Position + length;
                while (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    // Hitting the end of the stream before the limit means the prefix promised
                    // more bytes than exist.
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
                        case 10:
                            instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 16:
                            instance.IsWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        case 24:
                            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 32:
                            instance.ResidualTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                    }
                }

                // A string or varint that runs past the limit leaves Position beyond it, and this
                // check turns that into an exception.
                if(stream.Position != limit)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

                return instance;
            }
            

            public static CrossArenaFinalFightRes DeserializeLength(System.IO.Stream stream, int length, CrossArenaFinalFightRes instance)
            {
                // The caller supplies the body length, so no prefix is read and the limit starts
                // at the current Position.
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
                        case 10:
                            instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 16:
                            instance.IsWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        case 24:
                            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 32:
                            instance.ResidualTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                    }
                }

                if(stream.Position != limit)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

                return instance;
            }
            

            public static void Serialize(System.IO.Stream stream, CrossArenaFinalFightRes instance)
            {
                // The scratch stream from ProtocolParser.Stack goes back at the end of the method,
                // keeping pops and pushes paired.
                var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
                // ReportId must be set before serializing. An empty string is accepted and encodes
                // as 0A 00.
                if(instance.ReportId == null)
                    throw new ArgumentNullException("ReportId", "Required by proto specification.");

                stream.WriteByte(10);
                // The string is written as UTF-8 bytes behind a length prefix. For example, "ab"
                // becomes 0A 02 61 62.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
                stream.WriteByte(16);
                // IsWin true is written as 10 01, and false as 10 00. Every field is always
                // emitted, whatever its value.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsWin);
                // Example: Rank 3 and ResidualTimes 0 give 18 03 20 00.
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ResidualTimes);



                global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
            }

            public static byte[] SerializeToBytes(CrossArenaFinalFightRes instance)
            {
                using (var ms = new global::System.IO.MemoryStream())
                {
                    // Serialize writes into a fresh MemoryStream, and only the written bytes are
                    // returned.
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            public static void SerializeLengthDelimited(System.IO.Stream stream, CrossArenaFinalFightRes instance)
            {
                // The full body is built first because its length has to be written ahead of it.
                byte[] protoBytes = SerializeToBytes(instance);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protoBytes.Length);
                stream.Write(protoBytes, 0, protoBytes.Length);
            }

            /// <summary>
            /// Field 1, and required by Serialize. It can still be null after deserializing a
            /// message that omits it.
            /// </summary>
            public string ReportId { get; set; }
            
            /// <summary>
            /// Field 2.
            /// </summary>
            public bool IsWin { get; set; }
            
            /// <summary>
            /// Field 3, an unsigned varint.
            /// </summary>
            public uint Rank { get; set; }
            
            /// <summary>
            /// Field 4, an unsigned varint.
            /// </summary>
            public uint ResidualTimes { get; set; }

        }

}
