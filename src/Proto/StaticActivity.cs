/*
 * Reads and writes three protocol-buffer message types through the SilentOrbit ProtocolBuffers
 * helpers: an activity record with a list of reward entries, a response holding a list of
 * activities, and a notify message with no fields. Each type has three readers that share the same
 * key dispatch: a whole-stream reader, a length-prefixed reader and a fixed-length reader. Every
 * byte-array and single-argument entry point calls one of these three. Writers borrow a scratch
 * stream from ProtocolParser.Stack to measure each nested message before writing its length
 * prefix, then push it back. Rewards nest inside activities and activities nest inside the
 * response, so each level's reader calls the next level's length-prefixed reader.
 */
#region Designer generated code

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto {
    #region Messages

    /// <summary>
    /// Holds one activity record. Numeric properties default to 0, while the strings and Ar stay
    /// null until a reader or a caller sets them.
    /// </summary>
    [global::System.Serializable]
    public class StaticActivity {
        /// <summary>
        /// Field 1, a varint. Serialize writes it every time, even when it is 0.
        /// </summary>
        public uint Id {get;set;}
        /// <summary>
        /// Field 2, a length-delimited UTF-8 string. Serialize writes it only when it is non-null.
        /// </summary>
        public string Name {get;set;}
        public uint Minlv {get;set;}
        public uint Maxlv {get;set;}
        public uint Minvip {get;set;}
        public uint Maxvip {get;set;}
        /// <summary>
        /// Field 16 is the first field number whose key needs two bytes (128, 1). It is therefore
        /// handled after ReadKey rather than by a single-byte case.
        /// </summary>
        public uint Order {get;set;}
        public uint Starttm {get;set;}
        public uint Endtm {get;set;}
        /// <summary>
        /// Field 17, whose key is the two bytes 136, 1.
        /// </summary>
        public uint NoticeStarttm {get;set;}
        /// <summary>
        /// Field 18, whose key is the two bytes 144, 1.
        /// </summary>
        public uint NoticeEndtm {get;set;}
        /// <summary>
        /// AwardStarttm is field 9. It is read and written between Endtm and Pictures, even though
        /// NoticeStarttm and NoticeEndtm are declared before it.
        /// </summary>
        public uint AwardStarttm {get;set;}
        public uint AwardEndtm {get;set;}
        public string Pictures {get;set;}
        public string Notice {get;set;}
        /// <summary>
        /// Field 13, repeated. Each element travels as its own length-prefixed
        /// StaticActivityReward, and the readers append to this list rather than replace it.
        /// </summary>
        public List<Proto.StaticActivityReward> Ar {get;set;}
        /// <summary>
        /// Field 14, a length-delimited string. Serialize skips it when it is null.
        /// </summary>
        public string ActLink {get;set;}
        public uint NoticePosition {get;set;}
        #region Standard Message Methods
        public StaticActivity () {

        }
        
        /// <summary>
        /// Reads until the stream reports end of data, so the message must fill the rest of the
        /// stream. Use DeserializeLengthDelimited when more data follows.
        /// </summary>
        public static StaticActivity Deserialize(Stream stream) {
            StaticActivity instance = new StaticActivity();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count first, then exactly that many bytes of message.
        /// </summary>
        public static StaticActivity DeserializeLengthDelimited(Stream stream) {
            StaticActivity instance = new StaticActivity();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the byte count instead of a prefix being read. The stream must
        /// report Position.
        /// </summary>
        public static StaticActivity DeserializeLength(Stream stream, int length) {
            StaticActivity instance = new StaticActivity();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the whole array in a MemoryStream and reads it as one message. An empty array
        /// gives a new instance with an empty Ar and every other property at its default.
        /// </summary>
        public static StaticActivity Deserialize(byte[] buffer) {
            StaticActivity instance = new StaticActivity();
            using(MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing instance. Fields present in the buffer overwrite their
        /// properties, absent ones keep their values, and Ar entries are added after the ones
        /// already there.
        /// </summary>
        public static StaticActivity Deserialize(byte[] buffer, StaticActivity instance) {
            using(MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads one key per pass. Each single-byte case value is the full key byte, (field
        /// &lt;&lt; 3) | wire type. For example, 106 = 13 &lt;&lt; 3 | 2 selects field 13 as
        /// length-delimited, and 120 = 15 &lt;&lt; 3 | 0 selects field 15 as a varint.
        /// </summary>
        public static StaticActivity Deserialize(Stream stream, StaticActivity instance) {
            // Makes sure Ar exists before any case 106 appends to it. An existing list is kept as
            // it is, not cleared.
            if(instance.Ar == null)
                instance.Ar = new List<Proto.StaticActivityReward>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes at a key boundary is this loop's only normal exit.
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Matching the whole byte means field 2 is accepted only as length-delimited
                    // (2 << 3 | 2 = 18). Field 2 with any other wire type falls to the default
                    // branch and is skipped. The same holds for every single-byte case here.
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Minlv = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Maxlv = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Minvip = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Maxvip = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.Starttm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Endtm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.AwardStarttm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.AwardEndtm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 90:
                        instance.Pictures = ProtocolParser.ReadString(stream);
                        continue;
                    case 98:
                        instance.Notice = ProtocolParser.ReadString(stream);
                        continue;
                    case 106:
                        // The reward reads its own varint length prefix and stops at that
                        // boundary, so this loop resumes at the next key.
                        instance.Ar.Add(Proto.StaticActivityReward.DeserializeLengthDelimited(stream));
                        continue;
                    case 114:
                        instance.ActLink = ProtocolParser.ReadString(stream);
                        continue;
                    case 120:
                        instance.NoticePosition = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Bytes not listed above are either the first byte of a two-byte key for
                    // fields 16 and up, or an unknown field.
                    default:
                        // ReadKey rebuilds the key from the byte already consumed plus any
                        // continuation bytes. For Order, the bytes 128, 1 decode to key 128, which
                        // is field 16 with wire type 0.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            // Field number 0 is never valid in protocol buffers, so it is treated
                            // as a corrupt stream instead of being skipped.
                            case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            // Order, NoticeStarttm and NoticeEndtm are only taken as varints. If
                            // one of these fields arrives with a different wire type, it goes to
                            // the default and its payload is skipped.
                            case 16:
                                if(key.WireType == Wire.Varint) {
                                    instance.Order = ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            case 17:
                                if(key.WireType == Wire.Varint) {
                                    instance.NoticeStarttm = ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            // This is field 18 after full key decoding, NoticeEndtm. It is
                            // unrelated to the outer case 18 byte, which carries Name.
                            case 18:
                                if(key.WireType == Wire.Varint) {
                                    instance.NoticeEndtm = ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            default:
                                // SkipKey consumes the value according to its wire type, so the
                                // next pass starts on a key.
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        // The inner switch's break only leaves that switch; this continue goes on
                        // to read the next key.
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Same dispatch as the whole-stream reader, but bounded by a length prefix. Changes to one
        /// field's handling must be repeated in all three readers.
        /// </summary>
        public static StaticActivity DeserializeLengthDelimited(Stream stream, StaticActivity instance) {
            if(instance.Ar == null)
                instance.Ar = new List<Proto.StaticActivityReward>();
            // Turns the varint length into an absolute end position. For example, a prefix of 20
            // read when Position reaches 5 gives a limit of 25.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message. Having read past it means the prefix
                // and the content disagree, which throws.
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
        
                int keyByte = stream.ReadByte();
                // Here, end of data before the limit is an error, unlike in the whole-stream
                // reader, where it ends the message.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Minlv = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Maxlv = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Minvip = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Maxvip = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.Starttm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Endtm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.AwardStarttm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.AwardEndtm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 90:
                        instance.Pictures = ProtocolParser.ReadString(stream);
                        continue;
                    case 98:
                        instance.Notice = ProtocolParser.ReadString(stream);
                        continue;
                    case 106:
                        // The nested reader checks its own limit. A reward whose prefix runs past
                        // this activity's end is caught by the Position check on the next pass.
                        instance.Ar.Add(Proto.StaticActivityReward.DeserializeLengthDelimited(stream));
                        continue;
                    case 114:
                        instance.ActLink = ProtocolParser.ReadString(stream);
                        continue;
                    case 120:
                        instance.NoticePosition = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if(key.WireType == Wire.Varint) {
                                    instance.Order = ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            case 17:
                                if(key.WireType == Wire.Varint) {
                                    instance.NoticeStarttm = ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            case 18:
                                if(key.WireType == Wire.Varint) {
                                    instance.NoticeEndtm = ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Works like the length-prefixed reader but reads no prefix. A length of 0 returns at once
        /// with only Ar set up.
        /// </summary>
        public static StaticActivity DeserializeLength(Stream stream, int length, StaticActivity instance) {
            if(instance.Ar == null)
                instance.Ar = new List<Proto.StaticActivityReward>();
            // Depends on the stream's current Position. Calling this at Position 10 with length 30
            // stops at 40.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
        
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Minlv = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Maxlv = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Minvip = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Maxvip = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.Starttm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Endtm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.AwardStarttm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.AwardEndtm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 90:
                        instance.Pictures = ProtocolParser.ReadString(stream);
                        continue;
                    case 98:
                        instance.Notice = ProtocolParser.ReadString(stream);
                        continue;
                    case 106:
                        instance.Ar.Add(Proto.StaticActivityReward.DeserializeLengthDelimited(stream));
                        continue;
                    case 114:
                        instance.ActLink = ProtocolParser.ReadString(stream);
                        continue;
                    case 120:
                        instance.NoticePosition = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if(key.WireType == Wire.Varint) {
                                    instance.Order = ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            case 17:
                                if(key.WireType == Wire.Varint) {
                                    instance.NoticeStarttm = ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            case 18:
                                if(key.WireType == Wire.Varint) {
                                    instance.NoticeEndtm = ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes fields 1 to 15 in ascending order, then fields 16, 17 and 18. Every numeric field
        /// is written, zeros included, while each string is written only when non-null. The readers
        /// accept fields in any order.
        /// </summary>
        public static void Serialize(Stream stream, StaticActivity instance) {
            // Borrows a scratch stream for the nested rewards. It is pushed back at the end so
            // later writers can reuse it.
            var msField = ProtocolParser.Stack.Pop();

            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Id);
            if(instance.Name != null) {
                stream.WriteByte(18);
                // Writes the string as UTF-8 bytes behind a varint byte count, which matches
                // ReadString on the reading side.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
            }
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Minlv);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.Maxlv);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.Minvip);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, instance.Maxvip);
            stream.WriteByte(56);
            ProtocolParser.WriteUInt32(stream, instance.Starttm);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt32(stream, instance.Endtm);
            stream.WriteByte(72);
            ProtocolParser.WriteUInt32(stream, instance.AwardStarttm);
            stream.WriteByte(80);
            ProtocolParser.WriteUInt32(stream, instance.AwardEndtm);
            if(instance.Pictures != null) {
                stream.WriteByte(90);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Pictures));
            }
            if(instance.Notice != null) {
                stream.WriteByte(98);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Notice));
            }
            // A null Ar writes nothing, just like an empty list. Both read back as an empty list,
            // because the readers create Ar when it is null.
            if(instance.Ar != null)
                foreach (var li in instance.Ar)
                {
                    stream.WriteByte(106);
                    // Resets the scratch stream so each reward is measured alone. Without this,
                    // earlier rewards' bytes would be counted and copied again.
                    msField.SetLength(0);
                    Proto.StaticActivityReward.Serialize(msField, li);
                    var data = msField;
                    // The prefix must be the reward's exact byte count, because the nested
                    // reader's limit check has to land on it exactly.
                    uint serSize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, serSize);
                    // GetBuffer returns the backing array, which can be longer than the written
                    // data, so only serSize bytes are copied.
                    stream.Write(data.GetBuffer(), 0, (int)serSize);
                }
            if(instance.ActLink != null) {
                stream.WriteByte(114);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ActLink));
            }
            stream.WriteByte(120);
            ProtocolParser.WriteUInt32(stream, instance.NoticePosition);
            // Field 16 needs a two-byte varint key: 16 << 3 = 128 is encoded as 128, 1. Likewise,
            // 136, 1 is the key for field 17 and 144, 1 for field 18 below.
            stream.WriteByte(128);
            stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.Order);
            stream.WriteByte(136);
            stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.NoticeStarttm);
            stream.WriteByte(144);
            stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.NoticeEndtm);
            // Returns the borrowed scratch stream so that it pairs with the Pop at the start.
            ProtocolParser.Stack.Push(msField);
        }    
        
        /// <summary>
        /// Serializes into a new MemoryStream, and ToArray copies out only the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(Proto.StaticActivity instance) {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        } 
        
        /// <summary>
        /// Builds the whole body first so its length is known, then writes the varint length
        /// followed by the body. This is the layout DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, StaticActivity instance) {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        #endregion
    }
    
    /// <summary>
    /// Response wrapper whose only content is the repeated activity list Acs, field 1.
    /// </summary>
    [global::System.Serializable]
    public class StaticActivitysRes {
        public List<Proto.StaticActivity> Acs {get;set;}
        #region Standard Message Methods
        public StaticActivitysRes () {

        }
        
        public static StaticActivitysRes Deserialize(Stream stream) {
            StaticActivitysRes instance = new StaticActivitysRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static StaticActivitysRes DeserializeLengthDelimited(Stream stream) {
            StaticActivitysRes instance = new StaticActivitysRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static StaticActivitysRes DeserializeLength(Stream stream, int length) {
            StaticActivitysRes instance = new StaticActivitysRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static StaticActivitysRes Deserialize(byte[] buffer) {
            StaticActivitysRes instance = new StaticActivitysRes();
            using(MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static StaticActivitysRes Deserialize(byte[] buffer, StaticActivitysRes instance) {
            using(MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Key byte 10 is field 1 as length-delimited (1 &lt;&lt; 3 | 2). Each match appends one
        /// activity, read through its own length prefix. Every other key, including field 1 with
        /// another wire type, is skipped.
        /// </summary>
        public static StaticActivitysRes Deserialize(Stream stream, StaticActivitysRes instance) {
            // Creates Acs when it is null, so input with no activities still gives a non-null,
            // empty list.
            if(instance.Acs == null)
                instance.Acs = new List<Proto.StaticActivity>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 10:
                        instance.Acs.Add(Proto.StaticActivity.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static StaticActivitysRes DeserializeLengthDelimited(Stream stream, StaticActivitysRes instance) {
            if(instance.Acs == null)
                instance.Acs = new List<Proto.StaticActivity>();
            // Converts the prefix into an absolute end position, as in StaticActivity's
            // length-prefixed reader. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
        
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Acs.Add(Proto.StaticActivity.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static StaticActivitysRes DeserializeLength(Stream stream, int length, StaticActivitysRes instance) {
            if(instance.Acs == null)
                instance.Acs = new List<Proto.StaticActivity>();
            // The caller's length is counted from the current Position. No prefix is read.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
        
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Acs.Add(Proto.StaticActivity.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Each activity is written into the borrowed scratch stream. StaticActivity.Serialize
        /// makes its own Pop for rewards while this stream is still borrowed and not yet pushed
        /// back.
        /// </summary>
        public static void Serialize(Stream stream, StaticActivitysRes instance) {
            var msField = ProtocolParser.Stack.Pop();

            if(instance.Acs != null)
                foreach (var li in instance.Acs)
                {
                    stream.WriteByte(10);
                    // Cleared for each activity, so each length prefix counts only that activity's
                    // bytes.
                    msField.SetLength(0);
                    Proto.StaticActivity.Serialize(msField, li);
                    var data = msField;
                    uint serSize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, serSize);
                    // Copies only serSize bytes, because the backing array from GetBuffer can be
                    // larger than the data.
                    stream.Write(data.GetBuffer(), 0, (int)serSize);
                }
            ProtocolParser.Stack.Push(msField);
        }    
        
        public static byte[] SerializeToBytes(Proto.StaticActivitysRes instance) {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        } 
        
        public static void SerializeLengthDelimited(Stream stream, StaticActivitysRes instance) {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        #endregion
    }
    
    /// <summary>
    /// Message with no fields. Its readers only check for field 0 and skip every other key, and its
    /// writers emit no body.
    /// </summary>
    [global::System.Serializable]
    public class ActivityHotUpdateNotify {
        #region Standard Message Methods
        public ActivityHotUpdateNotify () {

        }
        
        public static ActivityHotUpdateNotify Deserialize(Stream stream) {
            ActivityHotUpdateNotify instance = new ActivityHotUpdateNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ActivityHotUpdateNotify DeserializeLengthDelimited(Stream stream) {
            ActivityHotUpdateNotify instance = new ActivityHotUpdateNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ActivityHotUpdateNotify DeserializeLength(Stream stream, int length) {
            ActivityHotUpdateNotify instance = new ActivityHotUpdateNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ActivityHotUpdateNotify Deserialize(byte[] buffer) {
            ActivityHotUpdateNotify instance = new ActivityHotUpdateNotify();
            using(MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ActivityHotUpdateNotify Deserialize(byte[] buffer, ActivityHotUpdateNotify instance) {
            using(MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// No key is recognised, so every key except field 0 is skipped and the instance comes back
        /// unchanged.
        /// </summary>
        public static ActivityHotUpdateNotify Deserialize(Stream stream, ActivityHotUpdateNotify instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Reads the length prefix and then skips fields until Position reaches the limit. A prefix
        /// of 0 returns at once.
        /// </summary>
        public static ActivityHotUpdateNotify DeserializeLengthDelimited(Stream stream, ActivityHotUpdateNotify instance) {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
        
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static ActivityHotUpdateNotify DeserializeLength(Stream stream, int length, ActivityHotUpdateNotify instance) {
            // The limit is computed from the caller's length and the current Position, and every
            // key before it is skipped.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
        
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes nothing. The scratch stream is popped and pushed back unused, which keeps the
        /// same Pop and Push pairing as the other writers.
        /// </summary>
        public static void Serialize(Stream stream, ActivityHotUpdateNotify instance) {
            var msField = ProtocolParser.Stack.Pop();

            ProtocolParser.Stack.Push(msField);
        }    
        
        /// <summary>
        /// Returns an empty array, because Serialize writes no bytes.
        /// </summary>
        public static byte[] SerializeToBytes(Proto.ActivityHotUpdateNotify instance) {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        } 
        
        /// <summary>
        /// Writes a length of 0, which the varint encoding emits as the single byte 0, and no body,
        /// so the output always matches what DeserializeLengthDelimited expects here.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ActivityHotUpdateNotify instance) {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #endregion
    }
    
    #endregion
    
}
#endregion Designer generated code
