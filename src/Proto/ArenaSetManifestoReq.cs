/*
 * Holds a request message with one required text field and converts it to and from protocol
 * buffers bytes with the SilentOrbit ProtocolBuffers parser. The read overloads end in three
 * loops: one reads to the end of the stream, one is bounded by a varint prefix, and one is bounded
 * by a length from the caller. Each loop reads field 1 as a length-prefixed string and skips other
 * keys. Serialize rejects a null Manifesto, then writes its UTF-8 bytes under key 10.
 * SerializeLengthDelimited adds an outer length prefix.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Field 1 is Manifesto. A message without field 1 leaves Manifesto as it was, which on a new
    /// instance is null, and Serialize would then throw.
    /// </summary>
    [global::System.Serializable]
    public class ArenaSetManifestoReq
    {
        /// <summary>
        /// Sent as UTF-8 bytes, so its length on the wire is a byte count and can differ from the
        /// number of characters.
        /// </summary>
        public string Manifesto { get; set; }
        
        public ArenaSetManifestoReq()
        {
        }
        
        /// <summary>
        /// Reads the whole stream as a single message.
        /// </summary>
        public static global::Proto.ArenaSetManifestoReq Deserialize(Stream stream)
        {
            global::Proto.ArenaSetManifestoReq instance = new global::Proto.ArenaSetManifestoReq();
            global::Proto.ArenaSetManifestoReq.Deserialize(stream, instance);
            return instance;
        }
        
        public static global::Proto.ArenaSetManifestoReq DeserializeLengthDelimited(Stream stream)
        {
            global::Proto.ArenaSetManifestoReq instance = new global::Proto.ArenaSetManifestoReq();
            global::Proto.ArenaSetManifestoReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static global::Proto.ArenaSetManifestoReq DeserializeLength(Stream stream, int length)
        {
            global::Proto.ArenaSetManifestoReq instance = new global::Proto.ArenaSetManifestoReq();
            global::Proto.ArenaSetManifestoReq.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static global::Proto.ArenaSetManifestoReq Deserialize(byte[] buffer)
        {
            global::Proto.ArenaSetManifestoReq instance = new global::Proto.ArenaSetManifestoReq();
            using (var ms = new MemoryStream(buffer))
                global::Proto.ArenaSetManifestoReq.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Replaces Manifesto on the given instance only when the buffer contains field 1.
        /// </summary>
        public static global::Proto.ArenaSetManifestoReq Deserialize(byte[] buffer, global::Proto.ArenaSetManifestoReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                global::Proto.ArenaSetManifestoReq.Deserialize(ms, instance);
            return instance;
        }
        
        public static global::Proto.ArenaSetManifestoReq Deserialize(Stream stream, global::Proto.ArenaSetManifestoReq instance)
        {
            while (true)
            {
                // Without a length bound, the end of the stream is the only normal way out of the
                // loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with length-delimited wire type, (1 << 3) | 2. The
                    // string's own length prefix follows it. If the field is repeated, the last
                    // value wins.
                    case 10:
                        instance.Manifesto = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        
                        // Any other key is decoded in full and its value skipped; field 0 counts
                        // as corruption because no valid field has that number.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static global::Proto.ArenaSetManifestoReq DeserializeLengthDelimited(Stream stream, global::Proto.ArenaSetManifestoReq instance)
        {
            // Sets the end of the message as the prefix value plus the position after the prefix.
            // For example, a prefix of 4 read at offset 0 gives a limit of 5.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside the limit, the stream ending early means truncated input.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Manifesto = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A string whose own length runs past the message limit is still read, so the
            // overshoot is caught here.
            if (stream.Position > limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static global::Proto.ArenaSetManifestoReq DeserializeLength(Stream stream, int length, global::Proto.ArenaSetManifestoReq instance)
        {
            // Uses the caller's length in place of a prefix read from the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Manifesto = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
        
        public static void Serialize(Stream stream, global::Proto.ArenaSetManifestoReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // The null check comes before any byte is written, so a missing Manifesto writes
            // nothing to the stream.
            if(instance.Manifesto == null)
                throw new ArgumentNullException("Manifesto", "Required by proto specification.");
            stream.WriteByte(10);
            // WriteBytes writes the encoded bytes with their length in front. For example, "ab"
            // goes out as 10, 2, followed by the two character bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Manifesto));
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.ArenaSetManifestoReq instance)
        {
            using (var ms = new MemoryStream())
            {
                global::Proto.ArenaSetManifestoReq.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, global::Proto.ArenaSetManifestoReq instance)
        {
            // Building the body in an array first gives the exact length for the varint prefix
            // that DeserializeLengthDelimited reads back.
            byte[] buffer = global::Proto.ArenaSetManifestoReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
