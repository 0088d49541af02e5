/*
 * Reads and writes three Protocol Buffers messages: a battle report record with seventeen scalar
 * and string fields, a request holding one number, and a response holding a list of
 * CrossArenaCheerInfo entries. Each class is a plain property bag paired with static Serialize and
 * Deserialize methods that hand all byte-level varint and string work to pb::ProtocolParser.
 * Deserialize(Stream) reads to the end of the stream, DeserializeLengthDelimited first reads a
 * varint length prefix, DeserializeLength takes the length from the caller, and the byte[]
 * overloads wrap the buffer in a MemoryStream. Serialize borrows a scratch buffer from
 * ProtocolParser.Stack and pushes it back before returning; the response uses that buffer to size
 * each nested element.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
namespace Proto {
        #region Messages
        /// <summary>
        /// Report message whose fields are numbered 1 to 17 in property order; fields 1 to 15 use
        /// one-byte keys and fields 16 and 17 need two-byte keys.
        /// </summary>
        [global::System.Serializable]
        public class CrossArenaReportInfo {
            /// <summary>
            /// After construction strings are null and numbers are zero; Serialize leaves out null
            /// strings but writes every numeric and bool field, zero or not.
            /// </summary>
            public CrossArenaReportInfo() {
            }
            
            /// <summary>
            /// Field 1, a length-delimited UTF-8 string (key 10 = 1 &lt;&lt; 3 | 2); fields 2, 3,
            /// 5, 6, 7 and 11 follow the same pattern with their own keys.
            /// </summary>
            public string AtkName { get; set; }
            
            public string AtkOpName { get; set; }
            
            public string AtkDistName { get; set; }
            
            /// <summary>
            /// Field 4, varint (key 32 = 4 &lt;&lt; 3 | 0); DefRank, Stamp and AddScore are read
            /// and written the same way.
            /// </summary>
            public uint AtkRank { get; set; }
            
            public string DefName { get; set; }
            
            public string DefOpName { get; set; }
            
            public string DefDistName { get; set; }
            
            public uint DefRank { get; set; }
            
            /// <summary>
            /// Field 9, varint bool (key 72 = 9 &lt;&lt; 3 | 0); IsRankChange is field 10 with key
            /// 80.
            /// </summary>
            public bool IsAtkWin { get; set; }
            
            public bool IsRankChange { get; set; }
            
            public string ReportId { get; set; }
            
            /// <summary>
            /// Field 12, 64-bit varint (key 96); DefId is field 13 with key 104.
            /// </summary>
            public ulong AtkId { get; set; }
            
            public ulong DefId { get; set; }
            
            public uint Stamp { get; set; }
            
            public uint AddScore { get; set; }
            
            /// <summary>
            /// Field 16, varint; its key 128 does not fit in one varint byte, so it is matched
            /// after ReadKey and written as 0x80 0x01.
            /// </summary>
            public uint AtkDist { get; set; }
            
            /// <summary>
            /// Field 17, varint; key 136 is written as 0x88 0x01 and matched after ReadKey, like
            /// AtkDist.
            /// </summary>
            public uint DefDist { get; set; }
        
            /// <summary>
            /// Takes every remaining byte of the stream as one message; a stream already at its end
            /// gives an instance with all default values.
            /// </summary>
            public static CrossArenaReportInfo Deserialize(Stream stream) {
                CrossArenaReportInfo instance = new CrossArenaReportInfo();
                Deserialize(stream, instance);
        	    return instance;
        	}
        	
            /// <summary>
            /// Reads a varint length prefix and stops at that boundary, so the stream is left just
            /// after this message and can hold more data; the stream must support Position.
            /// </summary>
            public static CrossArenaReportInfo DeserializeLengthDelimited(Stream stream) {
                CrossArenaReportInfo instance = new CrossArenaReportInfo();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            
            /// <summary>
            /// Like DeserializeLengthDelimited but with the length passed in and no prefix read
            /// from the stream.
            /// </summary>
            public static CrossArenaReportInfo DeserializeLength(Stream stream, int length) {
                CrossArenaReportInfo instance = new CrossArenaReportInfo();
                DeserializeLength(stream, length, instance);
                return instance;
            }
            
            /// <summary>
            /// The whole buffer is taken as one message; the MemoryStream is disposed once parsing
            /// ends.
            /// </summary>
            public static CrossArenaReportInfo Deserialize(byte[] buffer) {
                CrossArenaReportInfo instance = new CrossArenaReportInfo();
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            /// <summary>
            /// Fills a caller-supplied instance: properties whose fields are absent from the buffer
            /// keep the values they already had.
            /// </summary>
            public static CrossArenaReportInfo Deserialize(byte[] buffer, CrossArenaReportInfo instance) {
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
        	
            /// <summary>
            /// Loops until ReadByte returns -1; here the end of the stream is the normal way out,
            /// not an error.
            /// </summary>
            public static CrossArenaReportInfo Deserialize(Stream stream, CrossArenaReportInfo instance) {
                while (true)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        break;
                    // Keys for fields up to 15 fit in one byte, so the byte itself is matched
                    // against field << 3 | wire type; a known field sent with another wire type
                    // yields a different byte, falls to default and is skipped there.
                    switch (keyByte)
                    {
                        case 10:
                            // If a field occurs more than once, each read overwrites the property,
                            // so the last occurrence wins.
                            instance.AtkName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 18:
                            instance.AtkOpName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 26:
                            instance.AtkDistName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 32:
                            instance.AtkRank = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 42:
                            instance.DefName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 50:
                            instance.DefOpName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 58:
                            instance.DefDistName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 64:
                            instance.DefRank = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 72:
                            // ReadBool reads the varint that follows key 72.
                            instance.IsAtkWin = pb::ProtocolParser.ReadBool(stream);
                            continue;
                        case 80:
                            instance.IsRankChange = pb::ProtocolParser.ReadBool(stream);
                            continue;
                        case 90:
                            instance.ReportId = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 96:
                            // 64-bit fields use ReadUInt64, so ids above uint.MaxValue come
                            // through whole.
                            instance.AtkId = pb::ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 104:
                            instance.DefId = pb::ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 112:
                            instance.Stamp = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 120:
                            instance.AddScore = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            // ReadKey finishes decoding a key that began with the byte already
                            // read, taking continuation bytes as needed; for example 0x80 0x01
                            // decodes to field 16, wire type varint.
                            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field) {
                                default:
                                    // SkipKey consumes the payload of an unrecognised field
                                    // according to its wire type, so the loop resumes on the next
                                    // key and unknown fields are dropped, not fatal.
                                    pb::ProtocolParser.SkipKey(stream, key);
                                    break;
                                // Field number 0 is never valid in Protocol Buffers, so it means
                                // the reader lost its place in the bytes.
                                case 0:
                                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                                case 16:
                                    // Field 16 is only taken when it arrives as a varint. With any
                                    // other wire type it goes to the default, which skips it.
                                    if(key.WireType == pb::Wire.Varint) {
            							instance.AtkDist = pb::ProtocolParser.ReadUInt32(stream);
                                        continue;
            						}
                                    goto default;
                                // Same rule as field 16: the value is taken only as a varint (key
                                // 136 = 17 << 3 | 0); any other wire type is skipped.
                                case 17:
                                    if(key.WireType == pb::Wire.Varint) {
            							instance.DefDist = pb::ProtocolParser.ReadUInt32(stream);
                                        continue;
            						}
                                    goto default;
                            }
                            // Reached after a skip; it leaves the switch and the while loop reads
                            // the next key.
                            break;
                    }
                }
        		
                return instance;
            }
            
            /// <summary>
            /// Same key table as Deserialize(Stream, instance); only the loop bound and the
            /// end-of-stream handling differ, so the three methods must be changed together to
            /// accept the same bytes.
            /// </summary>
            public static CrossArenaReportInfo DeserializeLengthDelimited(Stream stream, CrossArenaReportInfo instance) {
                // The prefix counts the bytes of the message body only, not the prefix itself.
                long length = (long)pb::ProtocolParser.ReadUInt32(stream);
                // Converts the count into an absolute end position: a prefix of 5 read with
                // Position ending at 10 gives an end of 15.
                length += stream.Position;
                while (stream.Position < length) {
        		    var keyByte = stream.ReadByte();
                    // Running out of bytes before the declared length is an error here, unlike in
                    // the unbounded Deserialize.
                    if (keyByte == -1)
                        throw new EndOfStreamException();
                    switch (keyByte)
                    {
                        case 10:
                            instance.AtkName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 18:
                            instance.AtkOpName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 26:
                            instance.AtkDistName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 32:
                            instance.AtkRank = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 42:
                            instance.DefName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 50:
                            instance.DefOpName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 58:
                            instance.DefDistName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 64:
                            instance.DefRank = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 72:
                            instance.IsAtkWin = pb::ProtocolParser.ReadBool(stream);
                            continue;
                        case 80:
                            instance.IsRankChange = pb::ProtocolParser.ReadBool(stream);
                            continue;
                        case 90:
                            instance.ReportId = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 96:
                            instance.AtkId = pb::ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 104:
                            instance.DefId = pb::ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 112:
                            instance.Stamp = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 120:
                            instance.AddScore = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field) {
                                default:
                                    pb::ProtocolParser.SkipKey(stream, key);
                                    break;
                                case 0:
                                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                                case 16:
                                    if(key.WireType == pb::Wire.Varint) {
            							instance.AtkDist = pb::ProtocolParser.ReadUInt32(stream);
                                        continue;
            						}
                                    goto default;
                                case 17:
                                    if(key.WireType == pb::Wire.Varint) {
            							instance.DefDist = pb::ProtocolParser.ReadUInt32(stream);
                                        continue;
            						}
                                    goto default;
                            }
                            break;
                    }
                }
                
                // If the last field read crossed the boundary, Position ends beyond length and
                // this throws; fields already stored on the instance are not reset.
                if (stream.Position != length)
                    throw new pb::ProtocolBufferException("Read past max limit");
                return instance;
            }
            
            public static CrossArenaReportInfo DeserializeLength(Stream stream, int length, CrossArenaReportInfo instance) {
                // A length of 0 skips the loop and returns the instance unchanged; a negative
                // length also skips the loop but then fails the check below, because Position is
                // past endPosition.
                long endPosition = stream.Position + length;
                while (stream.Position < endPosition) {
                    var keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new EndOfStreamException();
                    switch (keyByte)
                    {
                        // Key table must stay the same as in the other two Deserialize methods.
                        case 10:
                            instance.AtkName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 18:
                            instance.AtkOpName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 26:
                            instance.AtkDistName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 32:
                            instance.AtkRank = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 42:
                            instance.DefName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 50:
                            instance.DefOpName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 58:
                            instance.DefDistName = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 64:
                            instance.DefRank = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 72:
                            instance.IsAtkWin = pb::ProtocolParser.ReadBool(stream);
                            continue;
                        case 80:
                            instance.IsRankChange = pb::ProtocolParser.ReadBool(stream);
                            continue;
                        case 90:
                            instance.ReportId = pb::ProtocolParser.ReadString(stream);
                            continue;
                        case 96:
                            instance.AtkId = pb::ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 104:
                            instance.DefId = pb::ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 112:
                            instance.Stamp = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 120:
                            instance.AddScore = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field) {
                                default:
                                    pb::ProtocolParser.SkipKey(stream, key);
                                    break;
                                case 0:
                                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                                case 16:
                                    if(key.WireType == pb::Wire.Varint) {
            							// Accepted only as a varint, as in Deserialize(Stream,
            							// instance).
            							instance.AtkDist = pb::ProtocolParser.ReadUInt32(stream);
                                        continue;
            						}
                                    goto default;
                                case 17:
                                    if(key.WireType == pb::Wire.Varint) {
            							instance.DefDist = pb::ProtocolParser.ReadUInt32(stream);
                                        continue;
            						}
                                    goto default;
                            }
                            break;
                    }
                }
                
                // A field read that ran past endPosition leaves Position beyond it and is reported
                // here.
                if (stream.Position != endPosition)
                    throw new pb::ProtocolBufferException("Read past max limit");
                return instance;
            }
            
            
            /// <summary>
            /// Writes fields in ascending field order; the readers accept any order, so this order
            /// is not required for reading back.
            /// </summary>
            public static void Serialize(Stream stream, CrossArenaReportInfo instance) {
                var msBuffer = pb::ProtocolParser.Stack.Pop();
                
                // A null string is left out entirely, while an empty string is still written, as
                // the key followed by a zero length (0x0a 0x00).
                if (instance.AtkName != null) {
                    stream.WriteByte(0x0a);
                    // Strings are encoded as UTF-8, and WriteBytes puts the byte count before
                    // them, which is the length that ReadString reads back.
                    pb::ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.AtkName));
                }
                
                if (instance.AtkOpName != null) {
                    stream.WriteByte(0x12);
                    pb::ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.AtkOpName));
                }
                
                if (instance.AtkDistName != null) {
                    stream.WriteByte(0x1a);
                    pb::ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.AtkDistName));
                }
                
                // Numeric fields carry no presence check: a zero AtkRank still writes 0x20 0x00.
                stream.WriteByte(0x20);
                pb::ProtocolParser.WriteUInt32(stream, instance.AtkRank);
                
                if (instance.DefName != null) {
                    stream.WriteByte(0x2a);
                    pb::ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.DefName));
                }
                
                if (instance.DefOpName != null) {
                    stream.WriteByte(0x32);
                    pb::ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.DefOpName));
                }
                
                if (instance.DefDistName != null) {
                    stream.WriteByte(0x3a);
                    pb::ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.DefDistName));
                }
                
                stream.WriteByte(0x40);
                pb::ProtocolParser.WriteUInt32(stream, instance.DefRank);
                
                stream.WriteByte(0x48);
                // Bools are written as a one-byte varint after their key.
                pb::ProtocolParser.WriteBool(stream, instance.IsAtkWin);
                
                stream.WriteByte(0x50);
                pb::ProtocolParser.WriteBool(stream, instance.IsRankChange);
                
                if (instance.ReportId != null) {
                    stream.WriteByte(0x5a);
                    pb::ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ReportId));
                }
                
                stream.WriteByte(0x60);
                // Written with WriteUInt64 so that the full 64-bit id survives.
                pb::ProtocolParser.WriteUInt64(stream, instance.AtkId);
                
                stream.WriteByte(0x68);
                pb::ProtocolParser.WriteUInt64(stream, instance.DefId);
                
                stream.WriteByte(0x70);
                pb::ProtocolParser.WriteUInt32(stream, instance.Stamp);
                
                stream.WriteByte(0x78);
                pb::ProtocolParser.WriteUInt32(stream, instance.AddScore);
                
                // Field 16's key as a two-byte varint: 128 = 16 << 3 | 0 encodes as 0x80 0x01, the
                // bytes that ReadKey decodes back to field 16.
                stream.WriteByte(0x80);
                stream.WriteByte(0x1);
                pb::ProtocolParser.WriteUInt32(stream, instance.AtkDist);
                
                // Key 136 = 17 << 3 | 0 encodes as 0x88 0x01.
                stream.WriteByte(0x88);
                stream.WriteByte(0x1);
                pb::ProtocolParser.WriteUInt32(stream, instance.DefDist);
                
                // Returns the borrowed buffer to ProtocolParser.Stack so later Serialize calls can
                // reuse it.
                pb::ProtocolParser.Stack.Push(msBuffer);
            }
            
            /// <summary>
            /// Serializes into a fresh MemoryStream, and ToArray returns exactly the bytes written,
            /// with no length prefix.
            /// </summary>
            public static byte[] SerializeToBytes(CrossArenaReportInfo instance) {
                using (var ms = new MemoryStream()) {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            
            /// <summary>
            /// The whole message is built first because its byte count has to be written before it;
            /// a 20-byte body is preceded by the prefix 0x14, which is the format
            /// DeserializeLengthDelimited reads.
            /// </summary>
            public static void SerializeLengthDelimited(Stream stream, CrossArenaReportInfo instance) {
                byte[] data = SerializeToBytes(instance);
                pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        		stream.Write(data, 0, data.Length);
            }
        
        }
        /// <summary>
        /// Request message with a single varint field, number 1, read and written under key byte 8.
        /// </summary>
        [global::System.Serializable]
        public class CrossArenaDistCheerReq {
            public CrossArenaDistCheerReq() {
            }
            
            /// <summary>
            /// Field 1 (key 8 = 1 &lt;&lt; 3 | 0); always serialized, so 0 produces the two bytes
            /// 0x08 0x00.
            /// </summary>
            public uint Dist { get; set; }
        
            public static CrossArenaDistCheerReq Deserialize(Stream stream) {
                CrossArenaDistCheerReq instance = new CrossArenaDistCheerReq();
                Deserialize(stream, instance);
        	    return instance;
        	}
        	
            public static CrossArenaDistCheerReq DeserializeLengthDelimited(Stream stream) {
                CrossArenaDistCheerReq instance = new CrossArenaDistCheerReq();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            
            public static CrossArenaDistCheerReq DeserializeLength(Stream stream, int length) {
                CrossArenaDistCheerReq instance = new CrossArenaDistCheerReq();
                DeserializeLength(stream, length, instance);
                return instance;
            }
            
            public static CrossArenaDistCheerReq Deserialize(byte[] buffer) {
                CrossArenaDistCheerReq instance = new CrossArenaDistCheerReq();
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            public static CrossArenaDistCheerReq Deserialize(byte[] buffer, CrossArenaDistCheerReq instance) {
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
        	
            /// <summary>
            /// Reads to the end of the stream; any field other than 1 is skipped, and field 0
            /// throws.
            /// </summary>
            public static CrossArenaDistCheerReq Deserialize(Stream stream, CrossArenaDistCheerReq instance) {
                while (true)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        break;
                    switch (keyByte)
                    {
                        // Only a varint field 1 matches here; field 1 under another wire type has
                        // a different key byte and is skipped in default.
                        case 8:
                            instance.Dist = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field) {
                                default:
                                    pb::ProtocolParser.SkipKey(stream, key);
                                    break;
                                case 0:
                                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            break;
                    }
                }
        		
                return instance;
            }
            
            /// <summary>
            /// Bounded by a varint length prefix read from the stream; the stream must support
            /// Position.
            /// </summary>
            public static CrossArenaDistCheerReq DeserializeLengthDelimited(Stream stream, CrossArenaDistCheerReq instance) {
                long length = (long)pb::ProtocolParser.ReadUInt32(stream);
                length += stream.Position;
                while (stream.Position < length) {
        		    var keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new EndOfStreamException();
                    switch (keyByte)
                    {
                        case 8:
                            instance.Dist = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field) {
                                default:
                                    pb::ProtocolParser.SkipKey(stream, key);
                                    break;
                                case 0:
                                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            break;
                    }
                }
                
                // Position past the declared end means the last value read ran over the message
                // boundary.
                if (stream.Position != length)
                    throw new pb::ProtocolBufferException("Read past max limit");
                return instance;
            }
            
            /// <summary>
            /// The caller gives the body length; 0 returns the instance unchanged.
            /// </summary>
            public static CrossArenaDistCheerReq DeserializeLength(Stream stream, int length, CrossArenaDistCheerReq instance) {
                long endPosition = stream.Position + length;
                while (stream.Position < endPosition) {
                    var keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new EndOfStreamException();
                    switch (keyByte)
                    {
                        case 8:
                            instance.Dist = pb::ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field) {
                                default:
                                    pb::ProtocolParser.SkipKey(stream, key);
                                    break;
                                case 0:
                                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            break;
                    }
                }
                
                if (stream.Position != endPosition)
                    throw new pb::ProtocolBufferException("Read past max limit");
                return instance;
            }
            
            
            /// <summary>
            /// Writes the key and then Dist as a varint: 300 gives 0x08 0xAC 0x02 (low seven bits
            /// 0x2C with the continuation bit set, then 300 &gt;&gt; 7 = 2).
            /// </summary>
            public static void Serialize(Stream stream, CrossArenaDistCheerReq instance) {
                var msBuffer = pb::ProtocolParser.Stack.Pop();
                
                stream.WriteByte(0x08);
                pb::ProtocolParser.WriteUInt32(stream, instance.Dist);
                
                pb::ProtocolParser.Stack.Push(msBuffer);
            }
            
            public static byte[] SerializeToBytes(CrossArenaDistCheerReq instance) {
                using (var ms = new MemoryStream()) {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            
            /// <summary>
            /// Prefixes the body with its byte count, so a Dist of 300 gives 0x03 0x08 0xAC 0x02.
            /// </summary>
            public static void SerializeLengthDelimited(Stream stream, CrossArenaDistCheerReq instance) {
                byte[] data = SerializeToBytes(instance);
                pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        		stream.Write(data, 0, data.Length);
            }
        
        }
        /// <summary>
        /// Response message whose only field, number 2, repeats, with each occurrence holding one
        /// nested CrossArenaCheerInfo message.
        /// </summary>
        [global::System.Serializable]
        public class CrossArenaDistCheerRes {
            public CrossArenaDistCheerRes() {
            }
            
            /// <summary>
            /// Null after construction; every Deserialize path creates it when null, so a parsed
            /// response with no entries has an empty list.
            /// </summary>
            public List<CrossArenaCheerInfo> CheerInfos { get; set; }
        
            public static CrossArenaDistCheerRes Deserialize(Stream stream) {
                CrossArenaDistCheerRes instance = new CrossArenaDistCheerRes();
                Deserialize(stream, instance);
        	    return instance;
        	}
        	
            public static CrossArenaDistCheerRes DeserializeLengthDelimited(Stream stream) {
                CrossArenaDistCheerRes instance = new CrossArenaDistCheerRes();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            
            public static CrossArenaDistCheerRes DeserializeLength(Stream stream, int length) {
                CrossArenaDistCheerRes instance = new CrossArenaDistCheerRes();
                DeserializeLength(stream, length, instance);
                return instance;
            }
            
            public static CrossArenaDistCheerRes Deserialize(byte[] buffer) {
                CrossArenaDistCheerRes instance = new CrossArenaDistCheerRes();
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            public static CrossArenaDistCheerRes Deserialize(byte[] buffer, CrossArenaDistCheerRes instance) {
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
        	
            /// <summary>
            /// Fills an existing instance; if CheerInfos is already set, new entries are appended
            /// to it and the list is not cleared first.
            /// </summary>
            public static CrossArenaDistCheerRes Deserialize(Stream stream, CrossArenaDistCheerRes instance) {
                if(instance.CheerInfos == null)
                    instance.CheerInfos = new List<CrossArenaCheerInfo>();
                while (true)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        break;
                    switch (keyByte)
                    {
                        // Key 18 = 2 << 3 | 2 marks a length-delimited entry;
                        // CrossArenaCheerInfo.DeserializeLengthDelimited reads that entry's own
                        // length prefix and body, and each occurrence adds one list item in stream
                        // order.
                        case 18:
                            instance.CheerInfos.Add(CrossArenaCheerInfo.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field) {
                                default:
                                    pb::ProtocolParser.SkipKey(stream, key);
                                    break;
                                case 0:
                                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            break;
                    }
                }
        		
                return instance;
            }
            
            public static CrossArenaDistCheerRes DeserializeLengthDelimited(Stream stream, CrossArenaDistCheerRes instance) {
                // The list is prepared before the outer length prefix is read, so even a
                // zero-length message leaves CheerInfos non-null.
                if(instance.CheerInfos == null)
                    instance.CheerInfos = new List<CrossArenaCheerInfo>();
                long length = (long)pb::ProtocolParser.ReadUInt32(stream);
                length += stream.Position;
                while (stream.Position < length) {
        		    var keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new EndOfStreamException();
                    switch (keyByte)
                    {
                        case 18:
                            instance.CheerInfos.Add(CrossArenaCheerInfo.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field) {
                                default:
                                    pb::ProtocolParser.SkipKey(stream, key);
                                    break;
                                case 0:
                                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            break;
                    }
                }
                
                // An entry whose length ran past the outer boundary leaves Position beyond it and
                // ends up here.
                if (stream.Position != length)
                    throw new pb::ProtocolBufferException("Read past max limit");
                return instance;
            }
            
            public static CrossArenaDistCheerRes DeserializeLength(Stream stream, int length, CrossArenaDistCheerRes instance) {
                // Same list setup as the other readers, so each of the three Deserialize methods
                // leaves CheerInfos non-null.
                if(instance.CheerInfos == null)
                    instance.CheerInfos = new List<CrossArenaCheerInfo>();
                long endPosition = stream.Position + length;
                while (stream.Position < endPosition) {
                    var keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new EndOfStreamException();
                    switch (keyByte)
                    {
                        case 18:
                            instance.CheerInfos.Add(CrossArenaCheerInfo.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field) {
                                default:
                                    pb::ProtocolParser.SkipKey(stream, key);
                                    break;
                                case 0:
                                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            break;
                    }
                }
                
                if (stream.Position != endPosition)
                    throw new pb::ProtocolBufferException("Read past max limit");
                return instance;
            }
            
            
            public static void Serialize(Stream stream, CrossArenaDistCheerRes instance) {
                var msBuffer = pb::ProtocolParser.Stack.Pop();
                
                // A null list writes nothing, the same bytes as an empty list; reading those bytes
                // back gives an empty list, not null.
                if (instance.CheerInfos != null)  {
                    foreach (var element in instance.CheerInfos) {
                        stream.WriteByte(0x12);
                        // Clears the reused buffer so it holds only the current element and not
                        // bytes left from the previous one.
                        msBuffer.SetLength(0);
                        CrossArenaCheerInfo.Serialize(msBuffer, element);
                        // An element's size is known only after it has been serialized, which is
                        // why it goes through the buffer before the length prefix is written to
                        // the output.
                        uint preSize = (uint)msBuffer.Length;
                        pb::ProtocolParser.WriteUInt32(stream, preSize);
                        // GetBuffer returns the backing array, which can be longer than the data
                        // it holds, so only the first preSize bytes are copied.
                        stream.Write(msBuffer.GetBuffer(), 0, (int)preSize);
                    }
                }
                // Hands the buffer back to ProtocolParser.Stack once all entries are written.
                pb::ProtocolParser.Stack.Push(msBuffer);
            }
            
            public static byte[] SerializeToBytes(CrossArenaDistCheerRes instance) {
                using (var ms = new MemoryStream()) {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            
            /// <summary>
            /// Builds the full body first to learn its length, then writes the varint length
            /// followed by the body, the format DeserializeLengthDelimited expects.
            /// </summary>
            public static void SerializeLengthDelimited(Stream stream, CrossArenaDistCheerRes instance) {
                byte[] data = SerializeToBytes(instance);
                pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        		stream.Write(data, 0, data.Length);
            }
        
        }
    #endregion
    
}

#pragma warning restore 1591, 0612, 3021
#endregion
