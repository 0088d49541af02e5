/*
 * Holds a battle outcome message, a win flag plus a list of nested Reward messages, and converts
 * it to and from protocol buffers bytes with the SilentOrbit ProtocolBuffers parser. Every read
 * path first makes sure Drops is a list, then appends each length-delimited Reward it finds,
 * reading it through Reward.DeserializeLengthDelimited. On write, each Reward is serialized into a
 * scratch stream taken from the parser's shared stack, so its length can be written before its
 * bytes. The stream is put back on the stack when Serialize finishes. SerializeLengthDelimited
 * wraps the whole message in one more length prefix.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Field 1 is IsWin and field 2 is Drops, which repeats once for each Reward.
    /// </summary>
    [global::System.Serializable]
    public class ArenaMultiChallengeResult
    {
        public bool IsWin { get; set; }
        /// <summary>
        /// Can be null on a new instance. Each Deserialize path creates the list before reading,
        /// and Serialize treats null the same as an empty list.
        /// </summary>
        public List<global::Proto.Reward> Drops { get; set; }
        
        public ArenaMultiChallengeResult()
        {
        }
        
        /// <summary>
        /// Reads until the stream ends, so the message must take up the rest of the stream.
        /// </summary>
        public static global::Proto.ArenaMultiChallengeResult Deserialize(Stream stream)
        {
            global::Proto.ArenaMultiChallengeResult instance = new global::Proto.ArenaMultiChallengeResult();
            global::Proto.ArenaMultiChallengeResult.Deserialize(stream, instance);
            return instance;
        }
        
        public static global::Proto.ArenaMultiChallengeResult DeserializeLengthDelimited(Stream stream)
        {
            global::Proto.ArenaMultiChallengeResult instance = new global::Proto.ArenaMultiChallengeResult();
            global::Proto.ArenaMultiChallengeResult.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static global::Proto.ArenaMultiChallengeResult DeserializeLength(Stream stream, int length)
        {
            global::Proto.ArenaMultiChallengeResult instance = new global::Proto.ArenaMultiChallengeResult();
            global::Proto.ArenaMultiChallengeResult.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static global::Proto.ArenaMultiChallengeResult Deserialize(byte[] buffer)
        {
            global::Proto.ArenaMultiChallengeResult instance = new global::Proto.ArenaMultiChallengeResult();
            using (var ms = new MemoryStream(buffer))
                global::Proto.ArenaMultiChallengeResult.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Drops entries already in the instance are kept and new ones are appended after them,
        /// because the read loop only ever adds to the list.
        /// </summary>
        public static global::Proto.ArenaMultiChallengeResult Deserialize(byte[] buffer, global::Proto.ArenaMultiChallengeResult instance)
        {
            using (var ms = new MemoryStream(buffer))
                global::Proto.ArenaMultiChallengeResult.Deserialize(ms, instance);
            return instance;
        }
        
        public static global::Proto.ArenaMultiChallengeResult Deserialize(Stream stream, global::Proto.ArenaMultiChallengeResult instance)
        {
            // Creates the list before the loop so that the field-2 case can always call Add.
            if(instance.Drops == null)
                instance.Drops = new List<global::Proto.Reward>();
            while (true)
            {
                // The loop can only end normally at end of stream; the other exits are exceptions
                // from malformed data.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 as a varint, read as a bool.
                    case 8:
                        instance.IsWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // Key 18 is field 2 with length-delimited wire type, (2 << 3) | 2. Each
                    // occurrence is one Reward, so three occurrences give three entries, in stream
                    // order.
                    case 18:
                        instance.Drops.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        
                        // Unknown keys are decoded and skipped, including a field-2 entry that
                        // arrives under a different wire type.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static global::Proto.ArenaMultiChallengeResult DeserializeLengthDelimited(Stream stream, global::Proto.ArenaMultiChallengeResult instance)
        {
            if(instance.Drops == null)
                instance.Drops = new List<global::Proto.Reward>();
            // The outer limit covers every Reward, and each Reward reads its own inner length
            // prefix. For example, an outer prefix of 10 read at offset 0 gives a limit of 11.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // The stream ending before the declared length counts as truncation and throws.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.IsWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 18:
                        instance.Drops.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Catches a nested Reward or other value that ends beyond the outer limit.
            if (stream.Position > limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static global::Proto.ArenaMultiChallengeResult DeserializeLength(Stream stream, int length, global::Proto.ArenaMultiChallengeResult instance)
        {
            if(instance.Drops == null)
                instance.Drops = new List<global::Proto.Reward>();
            // Same bounds as the prefixed form, but the caller supplies the length.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.IsWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 18:
                        instance.Drops.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position > limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(Stream stream, global::Proto.ArenaMultiChallengeResult instance)
        {
            // The scratch stream is reused for every Reward and pushed back at the end, so nested
            // serialization can borrow from the same stack.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // IsWin is always written, so false is sent as the bytes 8, 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsWin);
            if(instance.Drops != null)
            {
                foreach(var element in instance.Drops)
                {
                    stream.WriteByte(18);
                    // Resets the scratch stream so that one Reward's bytes do not carry over into
                    // the next.
                    msField.SetLength(0);
                    global::Proto.Reward.Serialize(msField, element);
                    // The length is taken before the bytes are copied, because GetBuffer returns
                    // the whole internal array, which can be longer than what was written. Only
                    // the first msFieldLength bytes are written out.
                    uint msFieldLength = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
                    stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
                }
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.ArenaMultiChallengeResult instance)
        {
            using (var ms = new MemoryStream())
            {
                global::Proto.ArenaMultiChallengeResult.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, global::Proto.ArenaMultiChallengeResult instance)
        {
            // Serializing into an array first is what allows the exact outer length to be written
            // before the body.
            byte[] buffer = global::Proto.ArenaMultiChallengeResult.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
