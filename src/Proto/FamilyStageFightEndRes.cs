/*
 * Reads and writes a protocol-buffer message holding an unsigned Result (field 1, varint) and a
 * repeated list of Reward messages (field 2, each length-prefixed). The Deserialize overloads all
 * lead into three readers that differ only in where a message stops: at end of stream, at a varint
 * length prefix read from the stream, or at a length the caller gives. Serialize writes Result and
 * then every reward. It borrows a scratch MemoryStream from ProtocolParser.Stack to measure each
 * nested Reward before copying its bytes out. SerializeToBytes and SerializeLengthDelimited are
 * built on Serialize.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class FamilyStageFightEndRes {
        
        
        public FamilyStageFightEndRes() {
        }
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this one message and nothing after
        /// it.
        /// </summary>
        public static FamilyStageFightEndRes Deserialize(global::System.IO.Stream stream) {
            global::Proto.FamilyStageFightEndRes instance = new global::Proto.FamilyStageFightEndRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the fields, in the form SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static FamilyStageFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            global::Proto.FamilyStageFightEndRes instance = new global::Proto.FamilyStageFightEndRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the byte count, and reading starts at the stream's current Position.
        /// </summary>
        public static FamilyStageFightEndRes DeserializeLength(global::System.IO.Stream stream, int length) {
            global::Proto.FamilyStageFightEndRes instance = new global::Proto.FamilyStageFightEndRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the array in a MemoryStream and parses every byte of it as one message.
        /// </summary>
        public static FamilyStageFightEndRes Deserialize(byte[] buffer) {
            global::Proto.FamilyStageFightEndRes instance = new global::Proto.FamilyStageFightEndRes();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance instead of a new one. Rewards already in it are kept and new
        /// ones are appended, while Result is overwritten only if field 1 appears.
        /// </summary>
        public static global::Proto.FamilyStageFightEndRes Deserialize(byte[] buffer, global::Proto.FamilyStageFightEndRes instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
                return instance;
            }
        }
        
        /// <summary>
        /// Loops over keys until ReadByte reports end of stream; reaching the end between fields is
        /// the normal way this overload finishes.
        /// </summary>
        public static global::Proto.FamilyStageFightEndRes Deserialize(global::System.IO.Stream stream, global::Proto.FamilyStageFightEndRes instance) {
            // The list is created only if missing, so the Add below never sees null; an existing
            // list is reused and grows.
            if (instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Keys below 128 fit in one byte, so the known keys are matched against the raw
                // byte. A key is the field number times 8 plus the wire type.
                switch (keyByte)
                {
                    // 8 = field 1, wire type 0 (varint); if field 1 repeats, only the last value
                    // is kept.
                    case 8:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 18 = field 2, wire type 2: a varint length followed by one Reward's bytes,
                    // which Reward.DeserializeLengthDelimited consumes.
                    case 18:
                        instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Any other byte is treated as the start of a key that may span several
                        // bytes, and the field's value is skipped by its wire type, so unknown
                        // fields do not stop parsing.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            // Field 0 is never valid in protocol buffers, so it signals a
                            // misaligned or corrupt stream.
                            case 0: throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        
        public static global::Proto.FamilyStageFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageFightEndRes instance) {
            if (instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            // The limit is absolute: with Position 10 after the prefix and a prefix of 5, fields
            // are read until Position 15. The stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message; overshooting means a field ran
                // across the boundary, and that is rejected.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                // Here, reaching end of stream before the limit is an error, unlike in the
                // unbounded overload.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        
        public static global::Proto.FamilyStageFightEndRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyStageFightEndRes instance) {
            if (instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            // Uses the same bounded loop as DeserializeLengthDelimited, but no prefix is read, so
            // length must count only the field bytes.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyStageFightEndRes instance) {
            // Scratch buffer for nested messages; it goes back onto the shared stack at the end so
            // later calls can reuse it.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Result is always written, even when it is 0; with Result 3 the output starts with
            // the bytes 8, 3.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
            // A null Rewards list writes nothing for field 2, the same as an empty one.
            if (instance.Rewards != null)
                foreach (Reward item in instance.Rewards)
                {
                    stream.WriteByte(18);
                    // Clears the scratch buffer so each Reward is measured on its own.
                    msField.SetLength(0);
                    Reward.Serialize(msField, item);
                    // The nested size has to be known first, because the length prefix is written
                    // before the nested bytes.
                    uint _size0 = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size0);
                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data, so only _size0 bytes are copied. A 4-byte Reward produces 18, 4 and
                    // then those 4 bytes.
                    stream.Write(msField.GetBuffer(), 0, (int)_size0);
                }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.FamilyStageFightEndRes instance) {
            using (global::System.IO.MemoryStream _ms = new global::System.IO.MemoryStream())
            {
                Serialize(_ms, instance);
                // ToArray copies only the bytes that were written, not the stream's spare
                // capacity.
                return _ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageFightEndRes instance) {
            // The message is serialized in full first so its length is known. A 10-byte message is
            // written as the byte 10 followed by the 10 bytes.
            byte[] data = FamilyStageFightEndRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Field 1, sent as a varint; values below 128 take one byte.
        /// </summary>
        public uint Result {
            get;
            set;
        }
        
        /// <summary>
        /// Field 2. It may be null before deserialization fills it, and each element is written as
        /// its own length-prefixed entry.
        /// </summary>
        public global::System.Collections.Generic.List<global::Proto.Reward> Rewards {
            get;
            set;
        }
    }
    
}
