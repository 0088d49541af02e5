/*
 * Reads and writes a three-field protocol buffers message whose fields 1 to 3, Id, Num and Pos,
 * are unsigned 32-bit varints, using SilentOrbit's ProtocolParser. The Deserialize overloads stop
 * at the end of the stream, after a varint length prefix, or after a caller-given length. All of
 * them decode keys the same way and skip fields they do not know. Serialize always writes all
 * three fields, and SerializeToBytes and SerializeLengthDelimited wrap it, the latter adding the
 * varint prefix that DeserializeLengthDelimited expects.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class ShopBuyReq
    {
        public ShopBuyReq()
        {
        }
        
        /// <summary>
        /// Reads until the stream ends, so nothing may follow the message on that stream.
        /// </summary>
        public static ShopBuyReq Deserialize(Stream stream)
        {
            var instance = new ShopBuyReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ShopBuyReq DeserializeLengthDelimited(Stream stream)
        {
            ShopBuyReq instance = new ShopBuyReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The byte count comes from the caller rather than from a prefix in the stream.
        /// </summary>
        public static ShopBuyReq DeserializeLength(Stream stream, int length)
        {
            ShopBuyReq instance = new ShopBuyReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ShopBuyReq Deserialize(byte[] buffer)
        {
            var instance = new ShopBuyReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into the given instance, so fields missing from buffer keep their current values.
        /// </summary>
        public static ShopBuyReq Deserialize(byte[] buffer, ShopBuyReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// ReadByte returning -1 is the only exit, so an empty stream returns the instance as it
        /// was.
        /// </summary>
        public static ShopBuyReq Deserialize(Stream stream, ShopBuyReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Keys are (field << 3) | wire type in one byte, so 8, 16 and 24 are fields 1,
                    // 2 and 3 as varints.
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Num = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Pos = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Any other byte, including a known field sent with another wire type, is
                    // completed into a full key and skipped; field 0 is rejected as corrupt.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// The prefix is added to Position after the prefix itself. A prefix of 6 read from
        /// position 0 sets the end at 7, enough for the bytes 08 01 10 02 18 03 that carry Id 1,
        /// Num 2 and Pos 3.
        /// </summary>
        public static ShopBuyReq DeserializeLengthDelimited(Stream stream, ShopBuyReq instance)
        {
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position < num)
                {
                    int keyByte = stream.ReadByte();
                    // Data ending before the computed end is an error, not the normal finish it is
                    // in the unbounded loop.
                    if (keyByte == -1)
                        throw new EndOfStreamException();
                    switch (keyByte)
                    {
                        case 8:
                            instance.Id = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.Num = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 24:
                            instance.Pos = ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0u)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            // The loop must stop exactly at the end offset; a value that runs past it throws.
            if (stream.Position == num)
                return instance;
            throw new ProtocolBufferException("Read past max limit");
        }
        
        /// <summary>
        /// Like DeserializeLengthDelimited, with the byte count supplied by the caller; a length of
        /// 0 returns without reading.
        /// </summary>
        public static ShopBuyReq DeserializeLength(Stream stream, int length, ShopBuyReq instance)
        {
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position < num)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new EndOfStreamException();
                    switch (keyByte)
                    {
                        case 8:
                            instance.Id = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.Num = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 24:
                            instance.Pos = ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0u)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            if (stream.Position == num)
                return instance;
            throw new ProtocolBufferException("Read past max limit");
        }
        
        /// <summary>
        /// Writes each field as its key byte followed by its varint, zeros included, so an instance
        /// with all fields zero takes six bytes.
        /// </summary>
        public static void Serialize(Stream stream, ShopBuyReq instance)
        {
            MemoryStream memoryStream = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Id);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Num);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Pos);
            ProtocolParser.Stack.Push(memoryStream);
        }
        /// <summary>
        /// ToArray copies out only the bytes that were written.
        /// </summary>
        public static byte[] SerializeToBytes(ShopBuyReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }    
        }
        
        /// <summary>
        /// Writes the byte count as a varint, then the message bytes, which
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ShopBuyReq instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Id, Num and Pos are fields 1, 2 and 3.
        /// </summary>
        public uint Id { get; set; }
        public uint Num { get; set; }
        public uint Pos { get; set; }
    }
    
}
