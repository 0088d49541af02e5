/*
 * Reads and writes a two-field protocol buffers message whose fields 1 and 2, Id and Heroid, are
 * unsigned 64-bit varints, using SilentOrbit's ProtocolParser. The Deserialize overloads stop at
 * the end of the stream, after a varint length prefix, or after a caller-given length, and all of
 * them skip unknown fields. Serialize writes both fields, and it is wrapped by SerializeToBytes
 * and by SerializeLengthDelimited, which adds the prefix that DeserializeLengthDelimited reads.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class YunBiaoFightPlayerInfo
    {
        public YunBiaoFightPlayerInfo()
        {
        }
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold only this message.
        /// </summary>
        public static YunBiaoFightPlayerInfo Deserialize(Stream stream)
        {
            var instance = new YunBiaoFightPlayerInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static YunBiaoFightPlayerInfo DeserializeLengthDelimited(Stream stream)
        {
            YunBiaoFightPlayerInfo instance = new YunBiaoFightPlayerInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Uses a caller-given byte count in place of a length prefix.
        /// </summary>
        public static YunBiaoFightPlayerInfo DeserializeLength(Stream stream, int length)
        {
            YunBiaoFightPlayerInfo instance = new YunBiaoFightPlayerInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static YunBiaoFightPlayerInfo Deserialize(byte[] buffer)
        {
            var instance = new YunBiaoFightPlayerInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into the given instance, so a field missing from buffer keeps its current value.
        /// </summary>
        public static YunBiaoFightPlayerInfo Deserialize(byte[] buffer, YunBiaoFightPlayerInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// ReadByte returning -1 is the only exit, so an empty stream leaves the instance
        /// unchanged.
        /// </summary>
        public static YunBiaoFightPlayerInfo Deserialize(Stream stream, YunBiaoFightPlayerInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is (1 << 3) | 0 and key 16 is (2 << 3) | 0, fields 1 and 2 as varints;
                    // a 64-bit varint carries 7 bits per byte and can take up to 10 bytes.
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Heroid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Other bytes, including field 1 or 2 sent with another wire type, are
                    // completed into full keys and skipped, except field 0, which is rejected as
                    // corrupt.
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
        /// The end offset is the prefix value plus Position after the prefix: a prefix of 4 leaving
        /// Position at 1 gives an end of 5.
        /// </summary>
        public static YunBiaoFightPlayerInfo DeserializeLengthDelimited(Stream stream, YunBiaoFightPlayerInfo instance)
        {
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position < num)
                {
                    int keyByte = stream.ReadByte();
                    // Data running out before the end offset throws, unlike the unbounded
                    // Deserialize.
                    if (keyByte == -1)
                        throw new EndOfStreamException();
                    switch (keyByte)
                    {
                        case 8:
                            instance.Id = ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.Heroid = ProtocolParser.ReadUInt64(stream);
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
            // Ending anywhere other than exactly at the end offset means a value overran it, which
            // is reported as an error.
            if (stream.Position == num)
                return instance;
            throw new ProtocolBufferException("Read past max limit");
        }
        
        /// <summary>
        /// Same bounded loop, with the end computed as the current Position plus length; a length
        /// of 0 returns without reading.
        /// </summary>
        public static YunBiaoFightPlayerInfo DeserializeLength(Stream stream, int length, YunBiaoFightPlayerInfo instance)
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
                            instance.Id = ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.Heroid = ProtocolParser.ReadUInt64(stream);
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
        /// Writes both fields every time, zeros included; Id 1 and Heroid 1 come out as the four
        /// bytes 08 01 10 01.
        /// </summary>
        public static void Serialize(Stream stream, YunBiaoFightPlayerInfo instance)
        {
            MemoryStream memoryStream = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.Id);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.Heroid);
            ProtocolParser.Stack.Push(memoryStream);
        }
        /// <summary>
        /// ToArray returns only the bytes that were written.
        /// </summary>
        public static byte[] SerializeToBytes(YunBiaoFightPlayerInfo instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }    
        }
        
        /// <summary>
        /// The varint byte count goes first so that DeserializeLengthDelimited knows where this
        /// message stops.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, YunBiaoFightPlayerInfo instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Id is field 1 and Heroid is field 2.
        /// </summary>
        public ulong Id { get; set; }
        public ulong Heroid { get; set; }
    }
    
}
