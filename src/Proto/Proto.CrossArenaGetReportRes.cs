/*
 * Converts a response that carries a repeated list of CrossArenaReportInfo entries to and from
 * protocol buffer bytes. Every reader makes sure Infos is a list before parsing, then appends one
 * entry for each field-1 record it meets. Each entry is parsed by the nested type's
 * length-delimited reader. Serialize encodes each entry into a scratch MemoryStream popped from
 * ProtocolParser.Stack, writes its length and bytes, and then returns the scratch stream. The
 * array and no-instance overloads wrap the three reading loops.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
        [global::System.Serializable]
        public class CrossArenaGetReportRes
        {
            public CrossArenaGetReportRes() {}
            
            public static CrossArenaGetReportRes Deserialize(System.IO.Stream stream)
            {
                var instance = new CrossArenaGetReportRes();
                Deserialize(stream, instance);
                return instance;
            }

            public static CrossArenaGetReportRes DeserializeLengthDelimited(System.IO.Stream stream)
            {
                CrossArenaGetReportRes instance = new CrossArenaGetReportRes();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }

            public static CrossArenaGetReportRes DeserializeLength(System.IO.Stream stream, int length)
            {
                CrossArenaGetReportRes instance = new CrossArenaGetReportRes();
                DeserializeLength(stream, length, instance);
                return instance;
            }

            /// <summary>
            /// Parses the whole array as one message into a new instance. An empty array yields an
            /// empty Infos list.
            /// </summary>
            public static CrossArenaGetReportRes Deserialize(byte[] buffer)
            {
                CrossArenaGetReportRes instance = new CrossArenaGetReportRes();
                using(var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            /// <summary>
            /// Reads into an existing object. Entries from the buffer are added after any entries
            /// already in its Infos.
            /// </summary>
            public static CrossArenaGetReportRes Deserialize(byte[] buffer, CrossArenaGetReportRes instance)
            {
                using(var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            public static CrossArenaGetReportRes Deserialize(System.IO.Stream stream, CrossArenaGetReportRes instance)
            {
                // A missing list is created before reading, so a parsed message never has a null
                // Infos, even when it has no entries.
                if(instance.Infos == null)
                    instance.Infos = new List<CrossArenaReportInfo>();
                while (true)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        break;

                    // Key 10 is field 1 with length-delimited wire type (1<<3|2), which is how
                    // each embedded entry is framed.
                    switch (keyByte)
                    {
                        default:
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        case 10:
                            // The nested reader starts at the entry's length prefix and consumes
                            // exactly that entry. The list is not cleared, so three field-1
                            // records add three items.
                            instance.Infos.Add(CrossArenaReportInfo.DeserializeLengthDelimited(stream));
                            continue;
                    }
                }

                
                return instance;
            }
            

            public static CrossArenaGetReportRes DeserializeLengthDelimited(System.IO.Stream stream, CrossArenaGetReportRes instance)
            {
                // The list is set up before the outer length prefix is read, so Infos is non-null
                // even if the read then throws.
                if(instance.Infos == null)
                    instance.Infos = new List<CrossArenaReportInfo>();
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
                        case 10:
                            instance.Infos.Add(CrossArenaReportInfo.DeserializeLengthDelimited(stream));
                            continue;
                    }
                }

                // If a nested entry's own length runs past this message's limit, Position ends up
                // beyond it and this throws.
                if(stream.Position != limit)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

                return instance;
            }
            

            public static CrossArenaGetReportRes DeserializeLength(System.IO.Stream stream, int length, CrossArenaGetReportRes instance)
            {
                if(instance.Infos == null)
                    instance.Infos = new List<CrossArenaReportInfo>();
                // The caller-supplied length bounds the loop. A length of 0 reads nothing and
                // leaves an empty list.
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
                            instance.Infos.Add(CrossArenaReportInfo.DeserializeLengthDelimited(stream));
                            continue;
                    }
                }

                if(stream.Position != limit)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

                return instance;
            }
            

            public static void Serialize(System.IO.Stream stream, CrossArenaGetReportRes instance)
            {
                // The popped MemoryStream is reused as a scratch buffer for each entry and pushed
                // back after the loop.
                var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

                // Null and empty lists both produce zero bytes. Reading that back gives an empty
                // list, not null.
                if(instance.Infos != null)
                {
                    foreach(var element in instance.Infos)
                    {
                        stream.WriteByte(10);
                        // The scratch buffer is truncated before each entry so that bytes from the
                        // previous entry are not counted.
                        msField.SetLength(0);
                        CrossArenaReportInfo.Serialize(msField, element);
                        // Example: an entry that serializes to 7 bytes is written as 0A 07
                        // followed by those 7 bytes.
                        var lengthField = (uint)msField.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthField);
                        // GetBuffer returns the whole backing array, which can be longer than the
                        // data, so only lengthField bytes are copied.
                        stream.Write(msField.GetBuffer(), 0, (int)lengthField);
                    }
                }


                global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
            }

            /// <summary>
            /// Each call builds its own MemoryStream, and ToArray returns just the written bytes.
            /// </summary>
            public static byte[] SerializeToBytes(CrossArenaGetReportRes instance)
            {
                using (var ms = new global::System.IO.MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            public static void SerializeLengthDelimited(System.IO.Stream stream, CrossArenaGetReportRes instance)
            {
                // The full body is produced first so that its byte count can precede it as a
                // varint.
                byte[] protoBytes = SerializeToBytes(instance);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protoBytes.Length);
                stream.Write(protoBytes, 0, protoBytes.Length);
            }

            /// <summary>
            /// Field 1, repeated. The order of the list is the order on the wire.
            /// </summary>
            public List<CrossArenaReportInfo> Infos { get; set; }

        }

}
