/*
 * Encodes and decodes a protocol buffer message pairing a required nested Reward (field 1,
 * length-delimited) with an unsigned varint Discount (field 2). The Deserialize overloads without
 * an instance parameter allocate a new object and pass it to the overloads that take one. Those
 * overloads stop at end of stream, at a length prefix read from the stream, or at a byte count the
 * caller gives, and they pass the nested Reward to its own length-delimited reader. Serialize
 * borrows a MemoryStream from ProtocolParser.Stack to encode the Reward and learn its length
 * before writing it. It then writes Discount and pushes the stream back.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanItem
    {
        
        public ZhuanPanItem() {
        }
        
        public static ZhuanPanItem Deserialize(Stream stream)
        {
            ZhuanPanItem instance = new ZhuanPanItem();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ZhuanPanItem DeserializeLengthDelimited(Stream stream)
        {
            ZhuanPanItem instance = new ZhuanPanItem();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ZhuanPanItem DeserializeLength(Stream stream, int length)
        {
            ZhuanPanItem instance = new ZhuanPanItem();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// A using statement without braces covers only the Deserialize call, so the memory stream
        /// is disposed before the instance is returned.
        /// </summary>
        public static ZhuanPanItem Deserialize(byte[] buffer)
        {
            ZhuanPanItem instance = new ZhuanPanItem();
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing object. An existing Reward is decoded into rather than
        /// replaced, and Discount is overwritten only if field 2 appears.
        /// </summary>
        public static ZhuanPanItem Deserialize(byte[] buffer, ZhuanPanItem instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        public static ZhuanPanItem Deserialize(Stream stream, ZhuanPanItem instance)
        {
            while (true)
            {
                // Keys for fields 1 to 15 fit in one byte, which lets the switch match the raw
                // byte. End of data ends the message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                switch (keyByte)
                {
                    default:
                        // Unknown fields are skipped according to their wire type. A field number
                        // of 0 is rejected as corrupt input.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0) {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // 10 is field 1 with wire type 2. The name is qualified with Proto so it reads
                    // as the type rather than this class's Reward property. If the field appears
                    // again, it is decoded into the same Reward object.
                    case 10:
                        if (instance.Reward == null)
                            instance.Reward = Proto.Reward.DeserializeLengthDelimited(stream);
                        else
                            Proto.Reward.DeserializeLengthDelimited(stream, instance.Reward);
                        continue;
                    // 16 is field 2 as a varint. If it repeats, the last value wins.
                    case 16:
                        instance.Discount = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static ZhuanPanItem DeserializeLengthDelimited(Stream stream, ZhuanPanItem instance)
        {
            // Converts the length prefix into an end offset. The nested Reward reader advances the
            // same stream, so a Reward that runs past this limit is caught at the top of the loop.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
                // Data that ends before the limit is an error, because the prefix promised more
                // bytes.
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
                    case 10:
                        if (instance.Reward == null)
                            instance.Reward = Proto.Reward.DeserializeLengthDelimited(stream);
                        else
                            Proto.Reward.DeserializeLengthDelimited(stream, instance.Reward);
                        continue;
                    case 16:
                        instance.Discount = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            
            return instance;
        }

        public static ZhuanPanItem DeserializeLength(Stream stream, int length, ZhuanPanItem instance)
        {
            // The caller gives the byte count instead of it being read from the stream. A length
            // of 0 leaves the instance unchanged.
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
                    case 10:
                        if (instance.Reward == null)
                            instance.Reward = Proto.Reward.DeserializeLengthDelimited(stream);
                        else
                            Proto.Reward.DeserializeLengthDelimited(stream, instance.Reward);
                        continue;
                    case 16:
                        instance.Discount = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static void Serialize(Stream stream, ZhuanPanItem instance)
        {
            // Reward is required. A null value throws ArgumentNullException before any byte is
            // written to the output stream.
            MemoryStream ms = ProtocolParser.Stack.Pop();if(instance.Reward == null)
                throw new ArgumentNullException("Reward", "Required by proto specification.");
            stream.WriteByte(10);
            // The borrowed buffer is cleared, then the Reward is encoded into it first so that its
            // length can be written ahead of it.
            ms.SetLength(0);
            Proto.Reward.Serialize(ms, instance.Reward);
            uint length = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer can return an array longer than the data, so only length bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int)length);
            // Discount is always written, even when it is 0. Example: a Reward that encodes to 3
            // bytes and a Discount of 10 give 0A 03, then the 3 Reward bytes, then 10 0A.
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Discount);
            ProtocolParser.Stack.Push(ms);
        }
        
        
        /// <summary>
        /// Serializes into a fresh memory stream and returns a copy of exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(ZhuanPanItem instance)
        {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the varint body length, then the body, so that DeserializeLengthDelimited can
        /// find the message's end.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ZhuanPanItem instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// Null until it is set or decoded. It must be non-null before Serialize is called.
        /// </summary>
        private Reward _Reward;
        public Reward Reward
        {
            get { return _Reward; }
            set { _Reward = value; }
        }
        /// <summary>
        /// Defaults to 0, and that value is still written.
        /// </summary>
        private uint _Discount;
        public uint Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }
    }
}
