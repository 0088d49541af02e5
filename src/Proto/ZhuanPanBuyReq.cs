/*
 * Encodes and decodes a two-field protocol buffer message whose fields, Itemid (field 1) and Count
 * (field 2), are both unsigned varints. The Deserialize overloads without an instance parameter
 * create a new object and pass it to the overloads that take one. Those overloads decode into the
 * given object and differ only in where they stop: at end of stream, after a varint length prefix
 * read from the stream, or after a byte count the caller gives. Serialize writes the fields in
 * field order, and SerializeToBytes captures that output in a fresh buffer.
 * SerializeLengthDelimited puts the buffer's length in front of it so DeserializeLengthDelimited
 * can find where the message ends.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanBuyReq
    {
        
        public ZhuanPanBuyReq() {
        }
        
        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold this message
        /// alone; any bytes after it would be decoded as further fields.
        /// </summary>
        public static ZhuanPanBuyReq Deserialize(Stream stream)
        {
            ZhuanPanBuyReq instance = new ZhuanPanBuyReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ZhuanPanBuyReq DeserializeLengthDelimited(Stream stream)
        {
            ZhuanPanBuyReq instance = new ZhuanPanBuyReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ZhuanPanBuyReq DeserializeLength(Stream stream, int length)
        {
            ZhuanPanBuyReq instance = new ZhuanPanBuyReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// A using statement without braces covers only the next statement, so the memory stream is
        /// disposed right after decoding and the instance is returned afterwards.
        /// </summary>
        public static ZhuanPanBuyReq Deserialize(byte[] buffer)
        {
            ZhuanPanBuyReq instance = new ZhuanPanBuyReq();
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing object. Fields present in the buffer overwrite its values, and
        /// fields absent from the buffer keep the values they had.
        /// </summary>
        public static ZhuanPanBuyReq Deserialize(byte[] buffer, ZhuanPanBuyReq instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        public static ZhuanPanBuyReq Deserialize(Stream stream, ZhuanPanBuyReq instance)
        {
            while (true)
            {
                // One byte holds the whole key for fields 1 to 15, so the switch can match the raw
                // byte. Any other value goes to the default branch, which finishes reading a
                // possibly longer key.
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                switch (keyByte)
                {
                    default:
                        // Unknown fields are skipped according to their wire type rather than
                        // rejected, so messages with extra fields still decode. Field number 0 is
                        // not legal in the format and is treated as corrupt data.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0) {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // 8 is field 1 with wire type 0 (varint) and 16 is field 2 with wire type 0.
                    // If a field number repeats, it is simply assigned again, so the last value
                    // wins.
                    case 8:
                        instance.Itemid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static ZhuanPanBuyReq DeserializeLengthDelimited(Stream stream, ZhuanPanBuyReq instance)
        {
            // The varint prefix gives the body length, and adding the current position turns it
            // into an absolute end offset, so the stream must support Position. Example: if the
            // prefix 04 is read and Position is then 10, the limit is 14.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message. Going past it means a field
                    // ran beyond the declared length, and the data is rejected.
                    if (stream.Position == limit) {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of data before the limit is an error,
                // because the prefix promised more bytes.
                if (keyByte == -1) {
                    throw new EndOfStreamException();
                }
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0) {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Itemid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            
            return instance;
        }

        public static ZhuanPanBuyReq DeserializeLength(Stream stream, int length, ZhuanPanBuyReq instance)
        {
            // Uses the same bounded loop as the length-delimited reader, but the caller supplies
            // the byte count instead of it being read from the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit) {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new EndOfStreamException();
                }
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0) {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Itemid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static void Serialize(Stream stream, ZhuanPanBuyReq instance)
        {
            MemoryStream ms = ProtocolParser.Stack.Pop();stream.WriteByte(8);
            // Both fields are written unconditionally, so zero values still take two bytes each.
            // Example: Itemid 5 and Count 3 encode as 08 05 10 03.
            ProtocolParser.WriteUInt32(stream, instance.Itemid);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Count);
            ProtocolParser.Stack.Push(ms);
        }
        
        
        /// <summary>
        /// Serializes into a new growable memory stream and copies out exactly the bytes written,
        /// using ToArray.
        /// </summary>
        public static byte[] SerializeToBytes(ZhuanPanBuyReq instance)
        {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the body length as a varint, then the body. For the four-byte example above, the
        /// output is 04 08 05 10 03.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ZhuanPanBuyReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// Defaults to 0. That value is still written on serialization, since presence is not
        /// tracked.
        /// </summary>
        private uint _Itemid;
        public uint Itemid
        {
            get { return _Itemid; }
            set { _Itemid = value; }
        }
        private uint _Count;
        public uint Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
    }
}
