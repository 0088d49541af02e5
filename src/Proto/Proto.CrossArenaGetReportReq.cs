/*
 * Converts a request with a single unsigned 32-bit Choice field to and from protocol buffer bytes.
 * Reading goes through one of three loops. The first runs to the end of the stream, the second is
 * bounded by a varint length prefix, and the third is bounded by a length the caller passes in.
 * The other overloads create an instance or wrap a byte array and call into these loops. Serialize
 * writes the one field, and SerializeLengthDelimited puts the message's byte count in front of it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
        [global::System.Serializable]
        public class CrossArenaGetReportReq
        {
            public CrossArenaGetReportReq() {}
            
            /// <summary>
            /// Returns a new instance parsed from the current position to the end of the stream.
            /// </summary>
            public static CrossArenaGetReportReq Deserialize(System.IO.Stream stream)
            {
                var instance = new CrossArenaGetReportReq();
                Deserialize(stream, instance);
                return instance;
            }

            public static CrossArenaGetReportReq DeserializeLengthDelimited(System.IO.Stream stream)
            {
                CrossArenaGetReportReq instance = new CrossArenaGetReportReq();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }

            public static CrossArenaGetReportReq DeserializeLength(System.IO.Stream stream, int length)
            {
                CrossArenaGetReportReq instance = new CrossArenaGetReportReq();
                DeserializeLength(stream, length, instance);
                return instance;
            }

            /// <summary>
            /// The array becomes a MemoryStream, so its entire length is one message.
            /// </summary>
            public static CrossArenaGetReportReq Deserialize(byte[] buffer)
            {
                CrossArenaGetReportReq instance = new CrossArenaGetReportReq();
                using(var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            /// <summary>
            /// Reuses the caller's object. With no field 1 in the buffer, Choice keeps its previous
            /// value.
            /// </summary>
            public static CrossArenaGetReportReq Deserialize(byte[] buffer, CrossArenaGetReportReq instance)
            {
                using(var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            public static CrossArenaGetReportReq Deserialize(System.IO.Stream stream, CrossArenaGetReportReq instance)
            {
                // Only end of stream stops this loop. An empty input leaves Choice at 0, which
                // matches what a serialized Choice of 0 decodes to.
                while (true)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        break;

                    // Key byte 8 is field 1 with varint wire type (1<<3|0). Field 1 arriving with
                    // another wire type, such as 10, takes the default branch and is skipped.
                    switch (keyByte)
                    {
                        default:
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        case 8:
                            // Repeated occurrences overwrite each other, so the last Choice in the
                            // stream is kept.
                            instance.Choice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                    }
                }

                
                return instance;
            }
            

            public static CrossArenaGetReportReq DeserializeLengthDelimited(System.IO.Stream stream, CrossArenaGetReportReq instance)
            {
                // Example: prefix 02 followed by 08 05 gives a limit two bytes past the prefix and
                // a Choice of 5.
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
                            instance.Choice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                    }
                }

                // Position can overshoot the limit only when a field read crosses it. This reports
                // that case instead of returning a partly read message.
                if(stream.Position != limit)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

                return instance;
            }
            

            public static CrossArenaGetReportReq DeserializeLength(System.IO.Stream stream, int length, CrossArenaGetReportReq instance)
            {
                // The same bounded loop as the length-delimited reader, except that the caller has
                // already consumed or knows the length.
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
                            instance.Choice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                    }
                }

                if(stream.Position != limit)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

                return instance;
            }
            

            public static void Serialize(System.IO.Stream stream, CrossArenaGetReportReq instance)
            {
                // The stream popped from ProtocolParser.Stack is pushed back before returning, so
                // the stack's contents are unchanged afterwards.
                var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

                // Choice is written even when it is 0. Choice 2 gives 08 02, and Choice 300 gives
                // 08 AC 02.
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Choice);



                global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
            }

            public static byte[] SerializeToBytes(CrossArenaGetReportReq instance)
            {
                using (var ms = new global::System.IO.MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            public static void SerializeLengthDelimited(System.IO.Stream stream, CrossArenaGetReportReq instance)
            {
                // Serializing to an array first gives the exact body length for the prefix. A
                // 2-byte body is written as 02 08 02.
                byte[] protoBytes = SerializeToBytes(instance);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protoBytes.Length);
                stream.Write(protoBytes, 0, protoBytes.Length);
            }

            /// <summary>
            /// Field 1, encoded as a varint.
            /// </summary>
            public uint Choice { get; set; }

        }

}
