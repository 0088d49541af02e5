/*
 * Four message classes read and write themselves in the protocol buffer wire format, using the
 * SilentOrbit ProtocolParser helpers. Each class has static Deserialize overloads for three cases:
 * a stream or byte array read to its end, a message with a length prefix, or a byte count given by
 * the caller. All of these decode fields into an instance by matching key bytes and skipping keys
 * they do not know. Serialize writes each scalar field every time. For embedded messages it first
 * writes into a pooled MemoryStream taken from ProtocolParser.Stack, so the length can go out
 * before the bytes. ZhuanPanScoreMemer embeds a PlayerBaseInfo, and ZhuanPanMemberInfo carries a
 * repeated list of ZhuanPanBuyItemInfo; both call the nested type's length-delimited reader and
 * its Serialize.
 */
using ProtocolBuffers = SilentOrbit.ProtocolBuffers;

namespace Proto
{
    /// <summary>
    /// Message with an embedded PlayerBaseInfo as field 1, plus Score and Rank as unsigned varint
    /// fields 2 and 3.
    /// </summary>
    [global::System.Serializable]
    public class ZhuanPanScoreMemer
    {
        public ZhuanPanScoreMemer() {}
        
        /// <summary>
        /// Field 1. Serialize throws while this is null. Deserializing into an instance that
        /// already has a value merges into that object instead of replacing it.
        /// </summary>
        private PlayerBaseInfo _Baseinfo;
        public PlayerBaseInfo Baseinfo
        {
            get { return _Baseinfo; }
            set { _Baseinfo = value; }
        }
        /// <summary>
        /// Field 2, a varint. Serialize has no presence check, so zero is written too, as the two
        /// bytes 16, 0.
        /// </summary>
        private uint _Score;
        public uint Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        /// <summary>
        /// Field 3, a varint, written and read the same way as Score.
        /// </summary>
        private uint _Rank;
        public uint Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }
        /// <summary>
        /// Reads a message that fills the rest of the stream. It stops only at end of stream, so it
        /// cannot read a message that is followed by other data.
        /// </summary>
        public static ZhuanPanScoreMemer Deserialize(global::System.IO.Stream stream)
        {
            ZhuanPanScoreMemer instance = new ZhuanPanScoreMemer();
            ZhuanPanScoreMemer.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint length prefix, then exactly that many bytes of fields. This is the
        /// framing used for embedded or framed messages.
        /// </summary>
        public static ZhuanPanScoreMemer DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ZhuanPanScoreMemer instance = new ZhuanPanScoreMemer();
            ZhuanPanScoreMemer.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Same as the length-delimited reader, except the byte count comes from the caller and no
        /// prefix is read from the stream.
        /// </summary>
        public static ZhuanPanScoreMemer DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ZhuanPanScoreMemer instance = new ZhuanPanScoreMemer();
            ZhuanPanScoreMemer.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the array in a MemoryStream so the whole buffer is parsed as one message. An empty
        /// array gives an instance with zero scalars and a null Baseinfo.
        /// </summary>
        public static ZhuanPanScoreMemer Deserialize(byte[] buffer)
        {
            ZhuanPanScoreMemer instance = new ZhuanPanScoreMemer();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                ZhuanPanScoreMemer.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing instance. Scalars present in the buffer overwrite the current
        /// values; fields absent from the buffer keep their values.
        /// </summary>
        public static ZhuanPanScoreMemer Deserialize(byte[] buffer, ZhuanPanScoreMemer instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                ZhuanPanScoreMemer.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Loops key by key until the stream ends. Each case reads the value for its field and
        /// continues; all other keys go through the generic skip path.
        /// </summary>
        public static ZhuanPanScoreMemer Deserialize(global::System.IO.Stream stream, ZhuanPanScoreMemer instance)
        {
            while (true)
            {
                // A result of -1 means end of stream, which is the only normal way out of this
                // loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // A key byte is (field number << 3) | wire type. So 10 is field 1 with wire type 2
                // (length-delimited), while 16 and 24 are fields 2 and 3 with wire type 0
                // (varint). Matching the whole byte also checks the wire type, so field 2 arriving
                // as byte 18 falls to the default branch and is skipped.
                switch (keyByte)
                {
                    case 10:
                        // A second field-1 entry merges into the PlayerBaseInfo already read
                        // rather than replacing it, as the wire format requires for embedded
                        // messages.
                        if (instance.Baseinfo == null)
                            instance.Baseinfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
                        continue;
                    case 16:
                        // If field 2 appears more than once, the last value read wins.
                        instance.Score = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Rank = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // ReadKey takes the byte already consumed and goes on decoding the key.
                        // Field numbers of 16 or more need keys longer than one byte, and they are
                        // decoded here.
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            // Field number 0 is never valid in the wire format, so it means the
                            // input is corrupt or the reader lost its place.
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // Unknown fields are skipped according to their wire type and are
                                // not stored, so serializing the instance again leaves them out.
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        public static ZhuanPanScoreMemer DeserializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanScoreMemer instance)
        {
            // The prefix counts bytes from the current position, and adding Position turns it into
            // an absolute end offset. Example: a prefix of 7 that leaves Position at 12 gives a
            // limit of 19. The stream must report Position.
            long limit = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching exactly the limit ends the message. Being past it means the last field
                // ran over the declared length, and that is reported as an error.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Inside a message of known length, running out of data before the limit is an
                // error, not a normal end.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        // Field-1 entries merge here the same way as in the unbounded reader. The
                        // nested reader stops at its own prefix length, which lies inside this
                        // limit.
                        if (instance.Baseinfo == null)
                            instance.Baseinfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
                        continue;
                    case 16:
                        instance.Score = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Rank = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        public static ZhuanPanScoreMemer DeserializeLength(global::System.IO.Stream stream, int length, ZhuanPanScoreMemer instance)
        {
            // Example: Position 40 and length 5 give a limit of 45, and fields are read until
            // Position reaches 45.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.Baseinfo == null)
                            instance.Baseinfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
                        continue;
                    case 16:
                        instance.Score = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Rank = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the fields in field-number order. The embedded message's length must come before
        /// its bytes, so it is first written into a MemoryStream borrowed from ProtocolParser.Stack
        /// and given back at the end. Nested Serialize calls borrow their own streams, so each
        /// nesting level has its own buffer.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ZhuanPanScoreMemer instance)
        {
            global::System.IO.MemoryStream tempStream = ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Baseinfo is treated as a required field. A null value throws ArgumentNullException
            // before any byte reaches the output stream.
            if (instance.Baseinfo == null)
                throw new global::System.ArgumentNullException("Baseinfo", "Required by proto specification.");
            stream.WriteByte(10);
            // A pooled stream may still hold bytes from an earlier use, so its length is reset
            // before anything is written into it.
            tempStream.SetLength(0);
            PlayerBaseInfo.Serialize(tempStream, instance.Baseinfo);
            // The length is taken after the nested message has been written, so the prefix matches
            // exactly the bytes that follow.
            uint length = (uint)tempStream.Length;
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer returns the whole internal array, which can be longer than the data, so
            // only the first length bytes are copied.
            stream.Write(tempStream.GetBuffer(), 0, (int)length);
            stream.WriteByte(16);
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
            stream.WriteByte(24);
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
            // Returns the borrowed stream to the shared pool so later Serialize calls can reuse
            // it.
            ProtocolBuffers.ProtocolParser.Stack.Push(tempStream);
        }
        
        /// <summary>
        /// Writes into a new MemoryStream and copies the data out with ToArray, so the result has
        /// exactly the serialized length.
        /// </summary>
        public static byte[] SerializeToBytes(ZhuanPanScoreMemer instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                ZhuanPanScoreMemer.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the varint byte count and then the message, the framing
        /// DeserializeLengthDelimited expects. A 5-byte message gets the single prefix byte 5;
        /// lengths of 128 or more take two or more prefix bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanScoreMemer instance)
        {
            byte[] buffer = ZhuanPanScoreMemer.SerializeToBytes(instance);
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Message with no fields. Reading accepts and throws away any fields it finds, and writing
    /// produces no bytes.
    /// </summary>
    [global::System.Serializable]
    public class ZhuanPanInfoReq
    {
        public ZhuanPanInfoReq() {}
        
        public static ZhuanPanInfoReq Deserialize(global::System.IO.Stream stream)
        {
            ZhuanPanInfoReq instance = new ZhuanPanInfoReq();
            ZhuanPanInfoReq.Deserialize(stream, instance);
            return instance;
        }
        
        public static ZhuanPanInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ZhuanPanInfoReq instance = new ZhuanPanInfoReq();
            ZhuanPanInfoReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ZhuanPanInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ZhuanPanInfoReq instance = new ZhuanPanInfoReq();
            ZhuanPanInfoReq.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// An empty array is valid input and gives a fresh instance.
        /// </summary>
        public static ZhuanPanInfoReq Deserialize(byte[] buffer)
        {
            ZhuanPanInfoReq instance = new ZhuanPanInfoReq();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                ZhuanPanInfoReq.Deserialize(ms, instance);
            return instance;
        }
        
        public static ZhuanPanInfoReq Deserialize(byte[] buffer, ZhuanPanInfoReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                ZhuanPanInfoReq.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Every key goes to the default branch. Each field's number is checked against 0, then the
        /// field is skipped; an empty stream just returns the instance.
        /// </summary>
        public static ZhuanPanInfoReq Deserialize(global::System.IO.Stream stream, ZhuanPanInfoReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        public static ZhuanPanInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanInfoReq instance)
        {
            // A prefix of 0, which is what SerializeLengthDelimited writes for this type, makes
            // the limit equal to Position, so the loop ends at once.
            long limit = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        public static ZhuanPanInfoReq DeserializeLength(global::System.IO.Stream stream, int length, ZhuanPanInfoReq instance)
        {
            // Any fields inside the given byte count are skipped, and the read must end exactly at
            // Position plus length.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// There are no fields, so nothing is written to the output stream.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ZhuanPanInfoReq instance)
        {
            global::System.IO.MemoryStream tempStream = ProtocolBuffers.ProtocolParser.Stack.Pop();
            ProtocolBuffers.ProtocolParser.Stack.Push(tempStream);
        }
        
        /// <summary>
        /// Since Serialize writes nothing, this returns an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(ZhuanPanInfoReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                ZhuanPanInfoReq.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// For this type the output is always the single length byte 0, the varint for an empty
        /// message.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanInfoReq instance)
        {
            byte[] buffer = ZhuanPanInfoReq.SerializeToBytes(instance);
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Message with two unsigned varints, Itemid as field 1 and Count as field 2, and no embedded
    /// messages.
    /// </summary>
    [global::System.Serializable]
    public class ZhuanPanBuyItemInfo
    {
        public ZhuanPanBuyItemInfo() {}
        
        /// <summary>
        /// Field 1, overwritten by the last occurrence when read.
        /// </summary>
        private uint _Itemid;
        public uint Itemid
        {
            get { return _Itemid; }
            set { _Itemid = value; }
        }
        /// <summary>
        /// Field 2, overwritten by the last occurrence when read.
        /// </summary>
        private uint _Count;
        public uint Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        public static ZhuanPanBuyItemInfo Deserialize(global::System.IO.Stream stream)
        {
            ZhuanPanBuyItemInfo instance = new ZhuanPanBuyItemInfo();
            ZhuanPanBuyItemInfo.Deserialize(stream, instance);
            return instance;
        }
        
        public static ZhuanPanBuyItemInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ZhuanPanBuyItemInfo instance = new ZhuanPanBuyItemInfo();
            ZhuanPanBuyItemInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ZhuanPanBuyItemInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ZhuanPanBuyItemInfo instance = new ZhuanPanBuyItemInfo();
            ZhuanPanBuyItemInfo.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ZhuanPanBuyItemInfo Deserialize(byte[] buffer)
        {
            ZhuanPanBuyItemInfo instance = new ZhuanPanBuyItemInfo();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                ZhuanPanBuyItemInfo.Deserialize(ms, instance);
            return instance;
        }
        
        public static ZhuanPanBuyItemInfo Deserialize(byte[] buffer, ZhuanPanBuyItemInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                ZhuanPanBuyItemInfo.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Key 8 is field 1 and key 16 is field 2, both varints. Any other key, including these
        /// field numbers with another wire type, is skipped.
        /// </summary>
        public static ZhuanPanBuyItemInfo Deserialize(global::System.IO.Stream stream, ZhuanPanBuyItemInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.Itemid = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        public static ZhuanPanBuyItemInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanBuyItemInfo instance)
        {
            // When an item is read from a ZhuanPanMemberInfo list, this prefix bounds a single
            // item, so reading stops right before the next key of the outer message.
            long limit = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Itemid = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        public static ZhuanPanBuyItemInfo DeserializeLength(global::System.IO.Stream stream, int length, ZhuanPanBuyItemInfo instance)
        {
            // Example: Position 100 and length 5 give a limit of 105, enough for the bytes 8, 5,
            // 16, 172, 2.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Itemid = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Both fields are always written. Example: Itemid 5 and Count 300 give the bytes 8, 5, 16,
        /// 172, 2, because 300 as a varint is 0xAC 0x02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ZhuanPanBuyItemInfo instance)
        {
            global::System.IO.MemoryStream tempStream = ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Itemid);
            stream.WriteByte(16);
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
            ProtocolBuffers.ProtocolParser.Stack.Push(tempStream);
        }
        
        /// <summary>
        /// Returns an exactly sized copy of what Serialize writes, for instance the five bytes from
        /// the example above.
        /// </summary>
        public static byte[] SerializeToBytes(ZhuanPanBuyItemInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                ZhuanPanBuyItemInfo.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Puts the byte count before the bytes. For the example above the output is 5, 8, 5, 16,
        /// 172, 2.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanBuyItemInfo instance)
        {
            byte[] buffer = ZhuanPanBuyItemInfo.SerializeToBytes(instance);
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Message with Score (field 1) and Lucklybi (field 2) as varints, and a repeated embedded
    /// ZhuanPanBuyItemInfo list as field 3.
    /// </summary>
    [global::System.Serializable]
    public class ZhuanPanMemberInfo
    {
        public ZhuanPanMemberInfo() {}
        
        private uint _Score;
        public uint Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        private uint _Lucklybi;
        public uint Lucklybi
        {
            get { return _Lucklybi; }
            set { _Lucklybi = value; }
        }
        /// <summary>
        /// Deserialization creates this list when it is null and appends one item for each field-3
        /// entry. Serialize skips it when it is null, and an empty list writes nothing.
        /// </summary>
        private global::System.Collections.Generic.List<ZhuanPanBuyItemInfo> _Buyinfo;
        public global::System.Collections.Generic.List<ZhuanPanBuyItemInfo> Buyinfo
        {
            get { return _Buyinfo; }
            set { _Buyinfo = value; }
        }
        public static ZhuanPanMemberInfo Deserialize(global::System.IO.Stream stream)
        {
            ZhuanPanMemberInfo instance = new ZhuanPanMemberInfo();
            ZhuanPanMemberInfo.Deserialize(stream, instance);
            return instance;
        }
        
        public static ZhuanPanMemberInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ZhuanPanMemberInfo instance = new ZhuanPanMemberInfo();
            ZhuanPanMemberInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ZhuanPanMemberInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ZhuanPanMemberInfo instance = new ZhuanPanMemberInfo();
            ZhuanPanMemberInfo.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ZhuanPanMemberInfo Deserialize(byte[] buffer)
        {
            ZhuanPanMemberInfo instance = new ZhuanPanMemberInfo();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                ZhuanPanMemberInfo.Deserialize(ms, instance);
            return instance;
        }
        
        public static ZhuanPanMemberInfo Deserialize(byte[] buffer, ZhuanPanMemberInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                ZhuanPanMemberInfo.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The list exists before reading starts, so field-3 entries can be appended. Decoding into
        /// an instance that already has items adds to them rather than replacing them, so reusing
        /// an instance without clearing the list keeps earlier entries.
        /// </summary>
        public static ZhuanPanMemberInfo Deserialize(global::System.IO.Stream stream, ZhuanPanMemberInfo instance)
        {
            if(instance.Buyinfo == null)
                instance.Buyinfo = new global::System.Collections.Generic.List<ZhuanPanBuyItemInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.Score = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Lucklybi = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 26 is field 3 with wire type 2. Each occurrence carries one
                    // length-prefixed item, so three items arrive as three separate field-3
                    // entries, kept in order.
                    case 26:
                        // The item reader reads its own length prefix and stops at its end,
                        // leaving the stream at the next key of this message.
                        instance.Buyinfo.Add(ZhuanPanBuyItemInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        public static ZhuanPanMemberInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanMemberInfo instance)
        {
            // The list is set up before the length prefix is read, so even an empty message leaves
            // Buyinfo non-null.
            if(instance.Buyinfo == null)
                instance.Buyinfo = new global::System.Collections.Generic.List<ZhuanPanBuyItemInfo>();
            long limit = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching exactly the limit after the last item ends the message. If an item's
                // declared length runs past this message's end, the check throws.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Score = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Lucklybi = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        // Each item is appended as a new object, never merged into an existing
                        // entry, unlike an embedded singular field.
                        instance.Buyinfo.Add(ZhuanPanBuyItemInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        public static ZhuanPanMemberInfo DeserializeLength(global::System.IO.Stream stream, int length, ZhuanPanMemberInfo instance)
        {
            if(instance.Buyinfo == null)
                instance.Buyinfo = new global::System.Collections.Generic.List<ZhuanPanBuyItemInfo>();
            // Here the caller supplies the byte count, but each nested item still carries its own
            // length prefix.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Score = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Lucklybi = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        instance.Buyinfo.Add(ZhuanPanBuyItemInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Writes Score and Lucklybi every time, then each Buyinfo item as its own field-3 entry,
        /// in list order.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ZhuanPanMemberInfo instance)
        {
            global::System.IO.MemoryStream tempStream = ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
            stream.WriteByte(16);
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Lucklybi);
            if (instance.Buyinfo != null)
            {
                // One pooled stream is reused for every item. The nested
                // ZhuanPanBuyItemInfo.Serialize borrows a different pooled stream, so this buffer
                // is left as it is.
                foreach (ZhuanPanBuyItemInfo item in instance.Buyinfo)
                {
                    stream.WriteByte(26);
                    // Clearing for each item keeps bytes from earlier items out of the next length
                    // and copy.
                    tempStream.SetLength(0);
                    ZhuanPanBuyItemInfo.Serialize(tempStream, item);
                    // Example: an item with Itemid 5 and Count 300 writes 5 bytes into the pooled
                    // stream, so the output gets 26, 5 followed by 8, 5, 16, 172, 2.
                    ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)tempStream.Length);
                    stream.Write(tempStream.GetBuffer(), 0, (int)tempStream.Length);
                }
            }
            // Returns the pooled stream once all items are written, so the pool is back to its
            // previous size.
            ProtocolBuffers.ProtocolParser.Stack.Push(tempStream);
        }
        
        /// <summary>
        /// Gives the unframed bytes. With Score 0, Lucklybi 0 and no items this is 8, 0, 16, 0.
        /// </summary>
        public static byte[] SerializeToBytes(ZhuanPanMemberInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                ZhuanPanMemberInfo.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Frames the whole message with its byte count. For the empty-list case above that is 4,
        /// 8, 0, 16, 0.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanMemberInfo instance)
        {
            byte[] buffer = ZhuanPanMemberInfo.SerializeToBytes(instance);
            ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
