/*
 * Converts four message types between objects and protocol buffer wire bytes using the SilentOrbit
 * ProtocolBuffers runtime. Every static reader entry point ends in one of three stream readers:
 * one reads until end of stream, one first reads a varint length prefix, and one takes the length
 * as an argument. The readers match each field by a single key byte, hand nested messages to those
 * messages' own length-delimited readers, and skip unknown fields. Serialize writes fields in
 * field-number order and borrows a scratch stream from ProtocolParser.Stack for nested messages,
 * returning it at the end. The length-delimited writers serialize to a byte array first so they
 * can write the size before the body.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Message with a single varint field, GuajiId, stored as field 1.
    /// </summary>
    [global::System.Serializable]

    public class GuajiChangeNanduReq {
        public GuajiChangeNanduReq() {}
        /// <summary>
        /// Creates a fresh instance and fills it by reading to end of stream. The stream must hold
        /// exactly one unprefixed message, because any trailing bytes would be parsed as more
        /// fields of this one.
        /// </summary>
        public static GuajiChangeNanduReq Deserialize(Stream stream) {
            GuajiChangeNanduReq instance = new GuajiChangeNanduReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first, then exactly that many bytes. The stream is left just
        /// past the message, so other data can follow it.
        /// </summary>
        public static GuajiChangeNanduReq DeserializeLengthDelimited(Stream stream) {
            GuajiChangeNanduReq instance = new GuajiChangeNanduReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count, so no prefix is read from the stream.
        /// </summary>
        public static GuajiChangeNanduReq DeserializeLength(Stream stream, int length) {
            GuajiChangeNanduReq instance = new GuajiChangeNanduReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole array in a MemoryStream, so the array must hold one message with no
        /// length prefix and no trailing bytes.
        /// </summary>
        public static GuajiChangeNanduReq Deserialize(byte[] buffer) {
            GuajiChangeNanduReq instance = new GuajiChangeNanduReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one. Fields present in the buffer overwrite
        /// its values, and absent fields keep whatever the instance already held.
        /// </summary>
        public static GuajiChangeNanduReq Deserialize(byte[] buffer, GuajiChangeNanduReq instance) {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads one field per pass until ReadByte returns -1 at a key boundary. An empty stream
        /// yields an instance whose GuajiId stays 0.
        /// </summary>
        public static GuajiChangeNanduReq Deserialize(Stream stream, GuajiChangeNanduReq instance) {
            while (true)
            {
                // A key is the field number shifted left three bits, OR'd with the wire type.
                // Fields 1 to 15 fit in one byte, which is why the switch can match on the raw
                // byte.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // 8 is field 1 with wire type 0 (varint): 1<<3 | 0.
                    case 8:
                        instance.GuajiId = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    // Any other byte is decoded as a full key and its value is skipped by wire
                    // type; ReadKey is given the byte already consumed. This includes keys for
                    // fields this class does not define, so messages with extra fields still
                    // parse.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field 0 is not a valid protocol buffer field number, so a zero here
                        // means the reader has lost alignment with the data.
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }
        
        public static GuajiChangeNanduReq DeserializeLengthDelimited(Stream stream, GuajiChangeNanduReq instance) {
            // The varint prefix is a byte count, and adding the position after it turns it into an
            // absolute end offset. Example: for bytes 02 08 05 the length 2 is read at position 1,
            // giving limit 3. After key 08 and value 05 the position is 3 and the loop ends.
            // Reading Position requires a stream that supports it.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Checked before each key, so a field that runs past the end is caught only after
                // it has been fully read. Landing exactly on the limit ends normally; going past
                // it throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // Unlike the plain reader, end of stream here is an error, because the prefix
                // promised more bytes.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.GuajiId = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            return instance;
        }
        
        public static GuajiChangeNanduReq DeserializeLength(Stream stream, int length, GuajiChangeNanduReq instance) {
            // Uses the same bound check as the length-delimited reader, with the end offset
            // computed from the current position plus the caller's length.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.GuajiId = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            return instance;
        }

        /// <summary>
        /// Always writes GuajiId, even when it is 0, as key 8 followed by its varint. For an id of
        /// 5 the output is 0x08 0x05.
        /// </summary>
        public static void Serialize(Stream stream, GuajiChangeNanduReq instance) {
            var msField = ProtocolParser.Stack.Pop();
            
            stream.WriteByte((int)8);
            ProtocolParser.WriteUInt32(stream, instance.GuajiId);

            
            ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// Serializes into a local MemoryStream, and ToArray returns a copy holding exactly the
        /// written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(GuajiChangeNanduReq instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The varint length must precede the body, so the whole message is serialized first. For a
        /// 2-byte body the output is 0x02 followed by those two bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GuajiChangeNanduReq instance) {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public uint GuajiId { get; set; }
    }
    
        /// <summary>
        /// Message with three varint fields and a nested GuajiReport stored as field 3.
        /// </summary>
        [global::System.Serializable]

    public class GuajiInfoNotify {
        public GuajiInfoNotify() {}
        public static GuajiInfoNotify Deserialize(Stream stream) {
            GuajiInfoNotify instance = new GuajiInfoNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static GuajiInfoNotify DeserializeLengthDelimited(Stream stream) {
            GuajiInfoNotify instance = new GuajiInfoNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GuajiInfoNotify DeserializeLength(Stream stream, int length) {
            GuajiInfoNotify instance = new GuajiInfoNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GuajiInfoNotify Deserialize(byte[] buffer) {
            GuajiInfoNotify instance = new GuajiInfoNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuajiInfoNotify Deserialize(byte[] buffer, GuajiInfoNotify instance) {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads to end of stream. Report is created the first time key 26 appears, and any later
        /// occurrence merges into the same object.
        /// </summary>
        public static GuajiInfoNotify Deserialize(Stream stream, GuajiInfoNotify instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 16 is field 2 as a varint: 2<<3 | 0.
                    case 16:
                        instance.Killed = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 26 is field 3 with wire type 2 (length-delimited): 3<<3 | 2. The nested
                    // reader consumes its own length prefix, so this loop resumes at the next key.
                    case 26:
                        // If a Report already exists (from a reused instance or a repeated key),
                        // the new bytes merge into it rather than replacing it. This follows
                        // protocol buffer merge rules for embedded messages.
                        if(instance.Report == null)
                            instance.Report = GuajiReport.DeserializeLengthDelimited(stream);
                        else
                            GuajiReport.DeserializeLengthDelimited(stream, instance.Report);
                        continue;
                    // 32 is field 4 as a varint: 4<<3 | 0.
                    case 32:
                        instance.GjSpeed = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }
        
        /// <summary>
        /// A nested Report is bounded by its own prefix. If it overruns this message's end, the
        /// limit check at the top of the loop throws on the next pass.
        /// </summary>
        public static GuajiInfoNotify DeserializeLengthDelimited(Stream stream, GuajiInfoNotify instance) {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Killed = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if(instance.Report == null)
                            instance.Report = GuajiReport.DeserializeLengthDelimited(stream);
                        else
                            GuajiReport.DeserializeLengthDelimited(stream, instance.Report);
                        continue;
                    case 32:
                        instance.GjSpeed = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            return instance;
        }
        
        /// <summary>
        /// Parses a body of known length; any prefix has already been consumed by the caller.
        /// </summary>
        public static GuajiInfoNotify DeserializeLength(Stream stream, int length, GuajiInfoNotify instance) {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Killed = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if(instance.Report == null)
                            instance.Report = GuajiReport.DeserializeLengthDelimited(stream);
                        else
                            GuajiReport.DeserializeLengthDelimited(stream, instance.Report);
                        continue;
                    case 32:
                        instance.GjSpeed = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            return instance;
        }

        public static void Serialize(Stream stream, GuajiInfoNotify instance) {
            // msField is a scratch stream taken from ProtocolParser.Stack. It is pushed back at
            // the end so later calls can reuse it instead of allocating a new one.
            var msField = ProtocolParser.Stack.Pop();
            
            // Rank and Killed are written unconditionally, so zero values still cost a key byte
            // and a value byte each.
            stream.WriteByte((int)8);
            ProtocolParser.WriteUInt32(stream, instance.Rank);
            stream.WriteByte((int)16);
            ProtocolParser.WriteUInt32(stream, instance.Killed);
            // Report is the only field that can be left out. When it is null, key 26 is omitted,
            // and a reader filling an existing instance keeps that instance's Report unchanged.
            if(instance.Report != null) {
                stream.WriteByte((int)26);
                // Clears the scratch stream so its length counts only this nested message's bytes.
                msField.SetLength(0);
                GuajiReport.Serialize(msField, instance.Report);
                // The nested size must be known before the body is written, because the varint
                // length goes ahead of the bytes. That is why the body goes to the scratch stream
                // first.
                uint msFieldVariantLen = (uint)msField.Length;
                ProtocolParser.WriteUInt32(stream, msFieldVariantLen);
                // GetBuffer returns the scratch stream's internal array, which can be larger than
                // its content. Only the first msFieldVariantLen bytes are copied out.
                stream.Write(msField.GetBuffer(), 0, (int)msFieldVariantLen);
            }
            stream.WriteByte((int)32);
            ProtocolParser.WriteUInt32(stream, instance.GjSpeed);

            
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(GuajiInfoNotify instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GuajiInfoNotify instance) {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public uint Rank { get; set; }
        public uint Killed { get; set; }
        public GuajiReport Report { get; set; }
        public uint GjSpeed { get; set; }
    }
    
        /// <summary>
        /// Message made only of repeated fields: Reward messages, uint values and BattlePlayer
        /// messages.
        /// </summary>
        [global::System.Serializable]

    public class GuajiBossFightStartRes {
        public GuajiBossFightStartRes() {}
        public static GuajiBossFightStartRes Deserialize(Stream stream) {
            GuajiBossFightStartRes instance = new GuajiBossFightStartRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static GuajiBossFightStartRes DeserializeLengthDelimited(Stream stream) {
            GuajiBossFightStartRes instance = new GuajiBossFightStartRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GuajiBossFightStartRes DeserializeLength(Stream stream, int length) {
            GuajiBossFightStartRes instance = new GuajiBossFightStartRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GuajiBossFightStartRes Deserialize(byte[] buffer) {
            GuajiBossFightStartRes instance = new GuajiBossFightStartRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuajiBossFightStartRes Deserialize(byte[] buffer, GuajiBossFightStartRes instance) {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuajiBossFightStartRes Deserialize(Stream stream, GuajiBossFightStartRes instance) {
            // Missing lists are created before parsing so Add never meets null. Existing lists are
            // kept and appended to, so reading into a reused instance accumulates entries rather
            // than replacing them.
            if(instance.Drops == null)
                instance.Drops = new List<Reward>();
            if(instance.Random == null)
                instance.Random = new List<uint>();
            if(instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // 10 is field 1, length-delimited. Each occurrence adds one Reward, in stream
                    // order.
                    case 10:
                        instance.Drops.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    // 16 is field 2 as a single varint, and each occurrence adds one value. Only
                    // this unpacked form is matched; a key of 18 (field 2, length-delimited) goes
                    // to the default branch.
                    case 16:
                        instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    // 26 is field 3, length-delimited, and adds one BattlePlayer per occurrence.
                    case 26:
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }
        
        public static GuajiBossFightStartRes DeserializeLengthDelimited(Stream stream, GuajiBossFightStartRes instance) {
            if(instance.Drops == null)
                instance.Drops = new List<Reward>();
            if(instance.Random == null)
                instance.Random = new List<uint>();
            if(instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            // The lists are prepared before the prefix is read. A zero-length body therefore sets
            // limit equal to the position, the loop exits at once, and three empty lists are left
            // rather than nulls.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.Drops.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 26:
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            return instance;
        }
        
        /// <summary>
        /// The same list preparation as the other readers, so a length of 0 returns an instance
        /// with three empty lists.
        /// </summary>
        public static GuajiBossFightStartRes DeserializeLength(Stream stream, int length, GuajiBossFightStartRes instance) {
            if(instance.Drops == null)
                instance.Drops = new List<Reward>();
            if(instance.Random == null)
                instance.Random = new List<uint>();
            if(instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.Drops.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 26:
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            return instance;
        }

        /// <summary>
        /// Each list element gets its own key, so three rewards write key 10 three times. A null
        /// list and an empty list both write nothing and both read back as an empty list.
        /// </summary>
        public static void Serialize(Stream stream, GuajiBossFightStartRes instance) {
            var msField = ProtocolParser.Stack.Pop();
            
            if(instance.Drops != null) {
                foreach(var i in instance.Drops) {
                        stream.WriteByte((int)10);
                        // Reset for each element so each Reward's length prefix counts only that
                        // Reward's bytes.
                        msField.SetLength(0);
                        Reward.Serialize(msField, i);
                        uint msFieldVariantLen = (uint)msField.Length;
                        ProtocolParser.WriteUInt32(stream, msFieldVariantLen);
                        stream.Write(msField.GetBuffer(), 0, (int)msFieldVariantLen);
                }
            }
            if(instance.Random != null) {
                // Written unpacked: values 1 and 2 become 0x10 0x01 0x10 0x02.
                foreach(var i in instance.Random) {
                        stream.WriteByte((int)16);
                        ProtocolParser.WriteUInt32(stream, i);
                }
            }
            if(instance.Player != null) {
                foreach(var i in instance.Player) {
                        stream.WriteByte((int)26);
                        // The same scratch stream is reused for every BattlePlayer, cleared first
                        // each time so earlier elements' bytes are not counted.
                        msField.SetLength(0);
                        BattlePlayer.Serialize(msField, i);
                        uint msFieldVariantLen = (uint)msField.Length;
                        ProtocolParser.WriteUInt32(stream, msFieldVariantLen);
                        stream.Write(msField.GetBuffer(), 0, (int)msFieldVariantLen);
                }
            }

            
            // Returns the scratch stream to the shared stack once all three lists are written.
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(GuajiBossFightStartRes instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The prefix is the body length as a varint, so bodies under 128 bytes take a one-byte
        /// prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GuajiBossFightStartRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public List<Reward> Drops { get; set; }
        public List<uint> Random { get; set; }
        public List<BattlePlayer> Player { get; set; }
    }
    
        /// <summary>
        /// Message with a bool, a uint and a repeated list of SkillTimePoint messages.
        /// </summary>
        [global::System.Serializable]

    public class GuajiBossFightEndReq {
        public GuajiBossFightEndReq() {}
        public static GuajiBossFightEndReq Deserialize(Stream stream) {
            GuajiBossFightEndReq instance = new GuajiBossFightEndReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static GuajiBossFightEndReq DeserializeLengthDelimited(Stream stream) {
            GuajiBossFightEndReq instance = new GuajiBossFightEndReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GuajiBossFightEndReq DeserializeLength(Stream stream, int length) {
            GuajiBossFightEndReq instance = new GuajiBossFightEndReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GuajiBossFightEndReq Deserialize(byte[] buffer) {
            GuajiBossFightEndReq instance = new GuajiBossFightEndReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuajiBossFightEndReq Deserialize(byte[] buffer, GuajiBossFightEndReq instance) {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuajiBossFightEndReq Deserialize(Stream stream, GuajiBossFightEndReq instance) {
            // Stp is created if missing and appended to otherwise. IsEscape and PlayMode keep
            // their earlier values when their keys are absent.
            if(instance.Stp == null)
                instance.Stp = new List<SkillTimePoint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        // Field 1 arrives as a varint and ReadBool turns it into the bool.
                        instance.IsEscape = ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.PlayMode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        // 26 is field 3, length-delimited. Each occurrence adds one
                        // SkillTimePoint, keeping stream order.
                        instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }
        
        public static GuajiBossFightEndReq DeserializeLengthDelimited(Stream stream, GuajiBossFightEndReq instance) {
            if(instance.Stp == null)
                instance.Stp = new List<SkillTimePoint>();
            // Stp is prepared first, so an empty body still yields an empty list, not null.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.IsEscape = ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.PlayMode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            return instance;
        }
        
        public static GuajiBossFightEndReq DeserializeLength(Stream stream, int length, GuajiBossFightEndReq instance) {
            if(instance.Stp == null)
                instance.Stp = new List<SkillTimePoint>();
            // The end offset comes from the caller's length; a negative length gives a limit
            // behind the position, and the first check throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.IsEscape = ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.PlayMode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            return instance;
        }

        /// <summary>
        /// IsEscape and PlayMode are always written, so even an instance with no Stp entries
        /// produces key 8 and its bool followed by key 16 and a varint; PlayMode 0 is encoded as
        /// 0x10 0x00.
        /// </summary>
        public static void Serialize(Stream stream, GuajiBossFightEndReq instance) {
            var msField = ProtocolParser.Stack.Pop();
            
            stream.WriteByte((int)8);
            ProtocolParser.WriteBool(stream, instance.IsEscape);
            stream.WriteByte((int)16);
            ProtocolParser.WriteUInt32(stream, instance.PlayMode);
            if(instance.Stp != null) {
                // One key 26 and one length-prefixed body per SkillTimePoint, in list order, which
                // readers restore by appending.
                foreach(var i in instance.Stp) {
                        stream.WriteByte((int)26);
                        msField.SetLength(0);
                        SkillTimePoint.Serialize(msField, i);
                        uint msFieldVariantLen = (uint)msField.Length;
                        ProtocolParser.WriteUInt32(stream, msFieldVariantLen);
                        stream.Write(msField.GetBuffer(), 0, (int)msFieldVariantLen);
                }
            }

            
            // The scratch stream goes back on the stack only after the last element has been
            // copied out of it.
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(GuajiBossFightEndReq instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Builds a full copy of the body in memory before writing, so the length prefix can be
        /// written ahead of it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GuajiBossFightEndReq instance) {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool IsEscape { get; set; }
        public uint PlayMode { get; set; }
        public List<SkillTimePoint> Stp { get; set; }
    }
}
