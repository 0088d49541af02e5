/*
 * Encodes and decodes a protocol buffer message with a repeated nested Reward list (field 1) and a
 * required nested ZhuanPanBuyItemInfo (field 2), both carried as length-delimited submessages. The
 * Deserialize overloads without an instance parameter allocate a new object and pass it to the
 * overloads that take one. Those overloads stop at end of stream, at a length prefix read from the
 * stream, or at a byte count the caller gives. Each submessage is handed to the nested type's own
 * length-delimited reader. Serialize borrows a MemoryStream from ProtocolParser.Stack to encode
 * each submessage and learn its length before writing it, and pushes that stream back at the end.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanBuyRes
    {
        public ZhuanPanBuyRes()
        {
        }
        
        public static ZhuanPanBuyRes Deserialize(Stream stream)
        {
            ZhuanPanBuyRes instance = new ZhuanPanBuyRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ZhuanPanBuyRes DeserializeLengthDelimited(Stream stream)
        {
            ZhuanPanBuyRes instance = new ZhuanPanBuyRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ZhuanPanBuyRes DeserializeLength(Stream stream, int length)
        {
            ZhuanPanBuyRes instance = new ZhuanPanBuyRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ZhuanPanBuyRes Deserialize(byte[] buffer)
        {
            ZhuanPanBuyRes instance = new ZhuanPanBuyRes();
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing object. Rewards decoded from the buffer are appended to any
        /// already in the list rather than replacing them.
        /// </summary>
        public static ZhuanPanBuyRes Deserialize(byte[] buffer, ZhuanPanBuyRes instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        public static ZhuanPanBuyRes Deserialize(Stream stream, ZhuanPanBuyRes instance)
        {
            // The list is created before reading, so after decoding Rewards is non-null even when
            // no field 1 appears; it is then an empty list. An existing list is kept and appended
            // to.
            if(instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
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
                    // 10 is field 1 with wire type 2 (length-delimited). Each occurrence is one
                    // Reward, added to the list in stream order.
                    case 10:
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    // 18 is field 2, also length-delimited. A second occurrence is decoded into
                    // the existing Buyinfo object instead of replacing that object.
                    case 18:
                        if (instance.Buyinfo == null)
                            instance.Buyinfo = ZhuanPanBuyItemInfo.DeserializeLengthDelimited(stream);
                        else
                            ZhuanPanBuyItemInfo.DeserializeLengthDelimited(stream, instance.Buyinfo);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static ZhuanPanBuyRes DeserializeLengthDelimited(Stream stream, ZhuanPanBuyRes instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            // Reads the varint body length and turns it into an absolute end offset. The nested
            // readers advance the same stream, so the check at the top of the loop also catches a
            // submessage that runs past this message's end.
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
                // Data that ends before the limit is an error here, because the length prefix
                // promised more bytes.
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
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        if (instance.Buyinfo == null)
                            instance.Buyinfo = ZhuanPanBuyItemInfo.DeserializeLengthDelimited(stream);
                        else
                            ZhuanPanBuyItemInfo.DeserializeLengthDelimited(stream, instance.Buyinfo);
                        continue;
                }
            }
            
            return instance;
        }

        public static ZhuanPanBuyRes DeserializeLength(Stream stream, int length, ZhuanPanBuyRes instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            // The caller gives the byte count instead of it being read as a prefix. A length of 0
            // returns at once, with Rewards ensured non-null and Buyinfo unchanged.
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
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        if (instance.Buyinfo == null)
                            instance.Buyinfo = ZhuanPanBuyItemInfo.DeserializeLengthDelimited(stream);
                        else
                            ZhuanPanBuyItemInfo.DeserializeLengthDelimited(stream, instance.Buyinfo);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static void Serialize(Stream stream, ZhuanPanBuyRes instance)
        {
            MemoryStream ms = ProtocolParser.Stack.Pop();if (instance.Rewards != null)
            {
                foreach (var instance2 in instance.Rewards)
                {
                    stream.WriteByte(10);
                    ms.SetLength(0);
                    Reward.Serialize(ms, instance2);
                    uint length = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the whole underlying array, which can be longer than the
                    // data, so only length bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            // Buyinfo must be set. A null value throws before field 2 is written, but by then any
            // rewards have already been written to the stream.
            if(instance.Buyinfo == null)
                throw new ArgumentNullException("Buyinfo", "Required by proto specification.");
            stream.WriteByte(18);
            // The buffer is cleared again so the last Reward's bytes do not end up inside the
            // Buyinfo body.
            ms.SetLength(0);
            ZhuanPanBuyItemInfo.Serialize(ms, instance.Buyinfo);
            uint length2 = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, length2);
            stream.Write(ms.GetBuffer(), 0, (int)length2);
            ProtocolParser.Stack.Push(ms);
        }
        
        
        /// <summary>
        /// Serializes into a fresh memory stream and returns a copy of exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(ZhuanPanBuyRes instance)
        {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Prefixes the encoded body with its varint length so DeserializeLengthDelimited can find
        /// where it ends.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ZhuanPanBuyRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// Null until it is set or a decode creates it. Serialize treats null the same as an empty
        /// list.
        /// </summary>
        private List<Reward> _Rewards;
        public List<Reward> Rewards
        {
            get { return _Rewards; }
            set { _Rewards = value; }
        }
        /// <summary>
        /// Must be non-null before Serialize is called.
        /// </summary>
        private ZhuanPanBuyItemInfo _Buyinfo;
        public ZhuanPanBuyItemInfo Buyinfo
        {
            get { return _Buyinfo; }
            set { _Buyinfo = value; }
        }
    }
}
