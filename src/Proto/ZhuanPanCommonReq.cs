/*
 * Encodes and decodes a one-field protocol buffer message whose only field, Kind (field 1), is an
 * unsigned varint. The Deserialize overloads without an instance parameter allocate a new object
 * and pass it to the overloads that take one. Those overloads differ only in where they stop: at
 * end of stream, after a varint length prefix read from the stream, or after a byte count the
 * caller gives. Serialize always writes the field, and SerializeLengthDelimited puts the body's
 * varint length in front of it so DeserializeLengthDelimited can find its end.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanCommonReq
    {
        public ZhuanPanCommonReq() {
        }
        
        /// <summary>
        /// Reads until the stream ends, so the whole stream must be this one message.
        /// </summary>
        public static ZhuanPanCommonReq Deserialize(Stream stream)
        {
            ZhuanPanCommonReq instance = new ZhuanPanCommonReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ZhuanPanCommonReq DeserializeLengthDelimited(Stream stream)
        {
            ZhuanPanCommonReq instance = new ZhuanPanCommonReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ZhuanPanCommonReq DeserializeLength(Stream stream, int length)
        {
            ZhuanPanCommonReq instance = new ZhuanPanCommonReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ZhuanPanCommonReq Deserialize(byte[] buffer)
        {
            ZhuanPanCommonReq instance = new ZhuanPanCommonReq();
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing object. Kind is overwritten only if field 1 appears in the
        /// buffer.
        /// </summary>
        public static ZhuanPanCommonReq Deserialize(byte[] buffer, ZhuanPanCommonReq instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        public static ZhuanPanCommonReq Deserialize(Stream stream, ZhuanPanCommonReq instance)
        {
            while (true)
            {
                // A key byte of 8 is field 1 with wire type 0 (varint). Any other byte goes to the
                // default branch, which completes a possibly longer key.
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                switch (keyByte)
                {
                    default:
                        // Unknown fields are skipped according to their wire type. A field number
                        // of 0 cannot occur in valid data, so it is rejected.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0) {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        // The varint takes one to five bytes; for example, 300 arrives as AC 02.
                        // If field 1 repeats, the last value wins.
                        instance.Kind = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static ZhuanPanCommonReq DeserializeLengthDelimited(Stream stream, ZhuanPanCommonReq instance)
        {
            // Turns the varint length into an absolute end offset. Example: if the prefix is 02
            // and Position is then 5, reading must stop exactly at 7.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly at the limit ends the message. Passing it means a field ran
                    // beyond the declared length, and an exception is thrown.
                    if (stream.Position == limit) {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // End of data before the limit means the input was cut short.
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
                        instance.Kind = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            
            return instance;
        }

        public static ZhuanPanCommonReq DeserializeLength(Stream stream, int length, ZhuanPanCommonReq instance)
        {
            // The caller gives the length instead of it being read from the stream. A length of 0
            // returns at once with Kind unchanged.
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
                        instance.Kind = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static void Serialize(Stream stream, ZhuanPanCommonReq instance)
        {
            MemoryStream ms = ProtocolParser.Stack.Pop();stream.WriteByte(8);
            // Kind is always written, so Kind 1 encodes as 08 01 and Kind 0 as 08 00.
            ProtocolParser.WriteUInt32(stream, instance.Kind);
            ProtocolParser.Stack.Push(ms);
        }
        
        
        /// <summary>
        /// Serializes into a new memory stream and returns a copy of exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(ZhuanPanCommonReq instance)
        {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Puts the body length in front of the body. Kind 1 becomes 02 08 01.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ZhuanPanCommonReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// Defaults to 0, which is still written on serialization.
        /// </summary>
        private uint _Kind;
        public uint Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
    }
}
