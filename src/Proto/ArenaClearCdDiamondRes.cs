/*
 * Holds a one-field protocol buffers message with an unsigned Diamond value and converts it to and
 * from bytes with the SilentOrbit ProtocolBuffers parser. The byte-array and new-instance
 * overloads delegate to three read loops. One loop reads to the end of the stream, one is bounded
 * by a varint length prefix, and one is bounded by a length from the caller. Serialize always
 * writes the field, and SerializeLengthDelimited builds the whole body first so its length can
 * come before it.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Field 1 maps to Diamond. If the input has no field 1, Diamond keeps whatever value the
    /// target instance had.
    /// </summary>
    [global::System.Serializable]
    public class ArenaClearCdDiamondRes
    {
        /// <summary>
        /// Carried as an unsigned 32-bit varint. Zero is written as the single byte 0 after the
        /// key.
        /// </summary>
        public uint Diamond { get; set; }
        
        public ArenaClearCdDiamondRes()
        {
        }
        
        /// <summary>
        /// Creates a fresh instance and consumes the stream up to its end.
        /// </summary>
        public static global::Proto.ArenaClearCdDiamondRes Deserialize(Stream stream)
        {
            global::Proto.ArenaClearCdDiamondRes instance = new global::Proto.ArenaClearCdDiamondRes();
            global::Proto.ArenaClearCdDiamondRes.Deserialize(stream, instance);
            return instance;
        }
        
        public static global::Proto.ArenaClearCdDiamondRes DeserializeLengthDelimited(Stream stream)
        {
            global::Proto.ArenaClearCdDiamondRes instance = new global::Proto.ArenaClearCdDiamondRes();
            global::Proto.ArenaClearCdDiamondRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static global::Proto.ArenaClearCdDiamondRes DeserializeLength(Stream stream, int length)
        {
            global::Proto.ArenaClearCdDiamondRes instance = new global::Proto.ArenaClearCdDiamondRes();
            global::Proto.ArenaClearCdDiamondRes.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static global::Proto.ArenaClearCdDiamondRes Deserialize(byte[] buffer)
        {
            global::Proto.ArenaClearCdDiamondRes instance = new global::Proto.ArenaClearCdDiamondRes();
            using (var ms = new MemoryStream(buffer))
                global::Proto.ArenaClearCdDiamondRes.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Overwrites Diamond on the given instance only when the buffer contains field 1.
        /// </summary>
        public static global::Proto.ArenaClearCdDiamondRes Deserialize(byte[] buffer, global::Proto.ArenaClearCdDiamondRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                global::Proto.ArenaClearCdDiamondRes.Deserialize(ms, instance);
            return instance;
        }
        
        public static global::Proto.ArenaClearCdDiamondRes Deserialize(Stream stream, global::Proto.ArenaClearCdDiamondRes instance)
        {
            while (true)
            {
                // End of stream (-1) ends the loop normally, because this overload has no length
                // to stop at.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key byte 8 is field 1 with varint wire type, computed as (1 << 3) | 0. If
                    // field 1 appears more than once, the last value wins.
                    case 8:
                        instance.Diamond = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        
                        // Any other key, including a multi-byte one, is decoded in full and its
                        // value skipped, so unknown fields from a newer sender do not stop the
                        // read.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // A field number of 0 cannot be valid, so it is reported as a broken
                        // stream.
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static global::Proto.ArenaClearCdDiamondRes DeserializeLengthDelimited(Stream stream, global::Proto.ArenaClearCdDiamondRes instance)
        {
            // Reads the length prefix as a uint and adds the current position to it. For example,
            // a prefix of 2 read from offset 10 leaves the position at 11 and gives a limit of 13.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded read, the stream ending early is an error because the prefix
                // promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Diamond = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Detects a value that ran past the declared end, which the loop condition alone
            // cannot stop.
            if (stream.Position > limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static global::Proto.ArenaClearCdDiamondRes DeserializeLength(Stream stream, int length, global::Proto.ArenaClearCdDiamondRes instance)
        {
            // The caller's length plays the part that the varint prefix plays in
            // DeserializeLengthDelimited.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Diamond = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(Stream stream, global::Proto.ArenaClearCdDiamondRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // The key byte comes before the varint value, so the whole message is 8 followed by
            // the encoded Diamond; a Diamond of 0 gives 8, 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Diamond);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.ArenaClearCdDiamondRes instance)
        {
            using (var ms = new MemoryStream())
            {
                global::Proto.ArenaClearCdDiamondRes.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, global::Proto.ArenaClearCdDiamondRes instance)
        {
            // The body is serialized on its own first so the varint length written before it is
            // exact.
            byte[] buffer = global::Proto.ArenaClearCdDiamondRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
