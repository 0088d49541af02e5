/*
 * Holds a three-field protocol buffers message and converts it to and from bytes using the
 * SilentOrbit ProtocolBuffers parser. Every byte-array and stream overload ends in one of three
 * read loops. Deserialize(stream, instance) reads until the stream ends,
 * DeserializeLengthDelimited first reads a varint length prefix, and DeserializeLength takes the
 * length from the caller. Each loop matches whole key bytes for the known fields and passes any
 * other key to ReadKey and SkipKey. Serialize writes all three fields in field order, and
 * SerializeLengthDelimited goes through SerializeToBytes so the byte count is known before the
 * prefix is written.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Fields 1, 2 and 3 map to ResidualTimes, NextDiamondCost and BuyTimesCount. A field absent
    /// from the input keeps the value the instance already had, so a new instance leaves it at
    /// zero.
    /// </summary>
    [global::System.Serializable]
    public class ArenaBuyTimesRes
    {
        /// <summary>
        /// Travels as a 64-bit varint so negative values round-trip: -1 is written as (ulong)-1,
        /// which takes ten varint bytes, and casting the read 64-bit value back to int gives -1
        /// again.
        /// </summary>
        public int ResidualTimes { get; set; }
        public uint NextDiamondCost { get; set; }
        public uint BuyTimesCount { get; set; }
        
        public ArenaBuyTimesRes()
        {
        }
        
        /// <summary>
        /// Reads until the stream ends, so the message must be the last data in the stream; use
        /// DeserializeLengthDelimited when more data follows.
        /// </summary>
        public static global::Proto.ArenaBuyTimesRes Deserialize(Stream stream)
        {
            global::Proto.ArenaBuyTimesRes instance = new global::Proto.ArenaBuyTimesRes();
            global::Proto.ArenaBuyTimesRes.Deserialize(stream, instance);
            return instance;
        }
        
        public static global::Proto.ArenaBuyTimesRes DeserializeLengthDelimited(Stream stream)
        {
            global::Proto.ArenaBuyTimesRes instance = new global::Proto.ArenaBuyTimesRes();
            global::Proto.ArenaBuyTimesRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static global::Proto.ArenaBuyTimesRes DeserializeLength(Stream stream, int length)
        {
            global::Proto.ArenaBuyTimesRes instance = new global::Proto.ArenaBuyTimesRes();
            global::Proto.ArenaBuyTimesRes.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static global::Proto.ArenaBuyTimesRes Deserialize(byte[] buffer)
        {
            global::Proto.ArenaBuyTimesRes instance = new global::Proto.ArenaBuyTimesRes();
            using (var ms = new MemoryStream(buffer))
                global::Proto.ArenaBuyTimesRes.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills an instance the caller supplies; fields that are missing from the buffer keep
        /// their current values.
        /// </summary>
        public static global::Proto.ArenaBuyTimesRes Deserialize(byte[] buffer, global::Proto.ArenaBuyTimesRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                global::Proto.ArenaBuyTimesRes.Deserialize(ms, instance);
            return instance;
        }
        
        public static global::Proto.ArenaBuyTimesRes Deserialize(Stream stream, global::Proto.ArenaBuyTimesRes instance)
        {
            while (true)
            {
                // ReadByte returning -1 means the stream has ended, and this is the only normal
                // way out of the loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Each case is a whole key byte, made of the field number shifted left by
                    // three plus the wire type, so 8, 16 and 24 are fields 1, 2 and 3 as varints.
                    // A known field that arrives with a different wire type falls to the default
                    // branch and is skipped.
                    case 8:
                        instance.ResidualTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.NextDiamondCost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.BuyTimesCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        
                        // ReadKey rebuilds the full key from this first byte and any following
                        // varint bytes. Field 0 never appears in a valid message, so it is treated
                        // as a corrupt stream instead of being skipped.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static global::Proto.ArenaBuyTimesRes DeserializeLengthDelimited(Stream stream, global::Proto.ArenaBuyTimesRes instance)
        {
            // The prefix is a varint byte count measured from the position just after it. For
            // example, a prefix of 6 at offset 0 leaves the position at 1, so the limit is 7. The
            // stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit means the prefix claimed more bytes than
                // the stream has, so here it is an error rather than a normal exit.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.ResidualTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.NextDiamondCost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.BuyTimesCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A field whose value crosses the limit is still read in full, so an overshoot can
            // only be caught after the loop.
            if (stream.Position > limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static global::Proto.ArenaBuyTimesRes DeserializeLength(Stream stream, int length, global::Proto.ArenaBuyTimesRes instance)
        {
            // The limit is set by the caller's length instead of a prefix read from the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.ResidualTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.NextDiamondCost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.BuyTimesCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(Stream stream, global::Proto.ArenaBuyTimesRes instance)
        {
            // Borrows a scratch stream from the parser's shared stack and returns it at the end.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Fields are written even when they are zero, so an all-zero instance still gives six
            // bytes: 8, 0, 16, 0, 24, 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ResidualTimes);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NextDiamondCost);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BuyTimesCount);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.ArenaBuyTimesRes instance)
        {
            using (var ms = new MemoryStream())
            {
                global::Proto.ArenaBuyTimesRes.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, global::Proto.ArenaBuyTimesRes instance)
        {
            // Serializing into an array first means the exact length can be written as the varint
            // prefix that DeserializeLengthDelimited reads.
            byte[] buffer = global::Proto.ArenaBuyTimesRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
