/*
 * Reads and writes four protocol buffer messages over streams and byte arrays: a fund record, a
 * response holding a list of fund records, and two requests, one carrying an id and one an id plus
 * a position. Each class has three ways to read. One reads until the stream ends, one stops at a
 * varint length prefix, and one stops at a length the caller gives. All three funnel into one
 * switch per class that matches single-byte field keys and skips unknown fields. Writers emit
 * every scalar field in field-number order, and the length-delimited writer first serializes to a
 * byte array so it can prefix the size. The response nests fund records as length-prefixed
 * sub-messages, built in a scratch MemoryStream borrowed from ProtocolParser.Stack and handed back
 * afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    /// <summary>
    /// Fund record with fields 1 to 8: an id, a buy flag, a repeated bool list in field 3, a charge
    /// and four uint time values. Every field uses wire type 0, so each key byte is the field
    /// number times 8; for example, field 4 (Charge) gives 4 &lt;&lt; 3 = 32.
    /// </summary>
    [System.Serializable]
    public class FundInfo
    {
        /// <summary>
        /// IsGet stays null here; the readers create it before decoding, and Serialize writes
        /// nothing for it while it is null.
        /// </summary>
        public FundInfo() {}
        
        #region Deserialize
        
        /// <summary>
        /// Treats everything from the current position to the end of the stream as one FundInfo, so
        /// nothing else may follow it in the stream.
        /// </summary>
        public static FundInfo Deserialize(Stream stream)
        {
            FundInfo instance = new FundInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the fields, which lets several records share one
        /// stream; the reader uses stream.Position, so the stream must support it.
        /// </summary>
        public static FundInfo DeserializeLengthDelimited(Stream stream)
        {
            FundInfo instance = new FundInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Like the length-prefixed form, but the caller supplies the byte count and no prefix is
        /// read from the stream.
        /// </summary>
        public static FundInfo DeserializeLength(Stream stream, int length)
        {
            FundInfo instance = new FundInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The whole array is decoded as one message, since the MemoryStream ends where the buffer
        /// ends.
        /// </summary>
        public static FundInfo Deserialize(byte[] buffer)
        {
            FundInfo instance = new FundInfo();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing instance instead of a new one. Scalars present in the buffer
        /// overwrite the old values, while IsGet values are appended, so reusing an instance that
        /// already holds a list makes that list grow.
        /// </summary>
        public static FundInfo Deserialize(byte[] buffer, FundInfo instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Core unbounded reader. It loops on key bytes until ReadByte reports end of stream, then
        /// returns the same instance it was given.
        /// </summary>
        public static FundInfo Deserialize(Stream stream, FundInfo instance)
        {
            // The list must exist before the loop, because key 24 adds to it directly.
            if(instance.IsGet == null)
                instance.IsGet = new List<bool>();
            while(true)
            {
                // A single byte is enough for every known key here, because keys 8 to 64 are below
                // 128 and so are one-byte varints. Longer keys fall through to the default branch.
                int keyByte = stream.ReadByte();
                // For the unbounded form, reaching the end of the stream between fields is the
                // normal way a message ends, not an error.
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    // Key 8 is (1 << 3) | 0, field 1 as a varint. If a field appears twice, the
                    // later value overwrites the earlier one.
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        break;
                    case 16:
                        instance.IsBuy = ProtocolParser.ReadBool(stream);
                        break;
                    case 24:
                        // Each element of field 3 comes under its own key 24, and the list keeps
                        // the order in which they arrive.
                        instance.IsGet.Add(ProtocolParser.ReadBool(stream));
                        break;
                    case 32:
                        instance.Charge = ProtocolParser.ReadUInt32(stream);
                        break;
                    case 40:
                        instance.BuyStartTm = ProtocolParser.ReadUInt32(stream);
                        break;
                    case 48:
                        instance.BuyEndTm = ProtocolParser.ReadUInt32(stream);
                        break;
                    case 56:
                        instance.RewardStartTm = ProtocolParser.ReadUInt32(stream);
                        break;
                    case 64:
                        instance.RewardEndTm = ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        // Unrecognised key: ReadKey finishes decoding it from this first byte plus
                        // any further varint bytes. For example, field 9 as a varint would be key
                        // 72 and would be read and skipped here.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Protocol buffers never use field number 0, so a zero here means the
                        // reader is out of step with the data.
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey consumes the value according to its wire type, so the next byte
                        // read is again a key.
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Bounded reader: the varint prefix gives the byte count, and the loop stops at the
        /// absolute end position it computes from that count.
        /// </summary>
        public static FundInfo DeserializeLengthDelimited(Stream stream, FundInfo instance)
        {
            if(instance.IsGet == null)
                instance.IsGet = new List<bool>();
            // Example: a prefix byte 0x0A read at position 0 leaves Position at 1, so the limit
            // becomes 10 + 1 = 11.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // The loop checks the bound only between fields, so a value that crosses the limit is
            // caught by the check after the loop.
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded message, the stream ending before the limit means the data is
                // truncated, unlike the unbounded reader, where it marks a normal end.
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        // continue goes straight back to the position check; it behaves like break
                        // in the unbounded reader.
                        continue;
                    case 16:
                        instance.IsBuy = ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.IsGet.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    case 32:
                        instance.Charge = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.BuyStartTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.BuyEndTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.RewardStartTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.RewardEndTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // Example: with limit 11, a last varint that ends at position 12 fails here rather
            // than silently eating the next message's first byte.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Same loop as the length-prefixed reader, but the caller sets the bound; a length of 0
        /// reads nothing and only ensures IsGet exists.
        /// </summary>
        public static FundInfo DeserializeLength(Stream stream, int length, FundInfo instance)
        {
            if(instance.IsGet == null)
                instance.IsGet = new List<bool>();
            // The limit is an absolute position, so reading starts wherever the stream currently
            // stands.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.IsBuy = ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.IsGet.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    case 32:
                        instance.Charge = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.BuyStartTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.BuyEndTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.RewardStartTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.RewardEndTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        #endregion
        
        
        #region Serialize
        
        public static void Serialize(Stream stream, FundInfo instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            // Every scalar is written, even when it is 0 or false, so the output never omits a
            // field. For example, Id 1 becomes bytes 08 01, and Id 300 becomes 08 AC 02.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Id);
            stream.WriteByte(16);
            ProtocolParser.WriteBool(stream, instance.IsBuy);
            // A null list and an empty list both write nothing for field 3. Otherwise each bool
            // gets its own key 24 rather than one packed block, matching what the readers expect.
            if(instance.IsGet != null)
            {
                foreach(var i in instance.IsGet)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteBool(stream, i);
                
                }
            
            }
            // Fields are written in field-number order (1, 2, the list in 3, then 4 to 8), though
            // the readers accept any order.
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.Charge);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.BuyStartTm);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, instance.BuyEndTm);
            stream.WriteByte(56);
            ProtocolParser.WriteUInt32(stream, instance.RewardStartTm);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt32(stream, instance.RewardEndTm);
            ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// ToArray copies only the bytes written, not the stream's spare capacity, so the array
        /// length is the exact message size.
        /// </summary>
        public static byte[] SerializeToBytes(FundInfo instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The message is built first because its size must be known before the prefix is written.
        /// For example, a 20-byte body is written as prefix 0x14 followed by the 20 bytes, which
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, FundInfo instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        #region Properties
        
        public uint Id { get; set; }
        
        public bool IsBuy { get; set; }
        
        /// <summary>
        /// Null on a new instance until one of the readers runs or a caller assigns it.
        /// </summary>
        public List<bool> IsGet { get; set; }
        
        public uint Charge { get; set; }
        
        /// <summary>
        /// This and the other three time fields are plain uint varints; no unit or conversion is
        /// applied in this class.
        /// </summary>
        public uint BuyStartTm { get; set; }
        
        public uint BuyEndTm { get; set; }
        
        public uint RewardStartTm { get; set; }
        
        public uint RewardEndTm { get; set; }
        #endregion
        
    }
    
    /// <summary>
    /// Response carrying a list of fund records in field 1. That field uses wire type 2, which
    /// makes its key (1 &lt;&lt; 3) | 2 = 10, with each record stored as a length-prefixed
    /// sub-message.
    /// </summary>
    [System.Serializable]
    public class FundInfoRes
    {
        /// <summary>
        /// Fund stays null here until a reader creates it or a caller assigns it; Serialize writes
        /// nothing while it is null.
        /// </summary>
        public FundInfoRes() {}
        
        #region Deserialize
        
        public static FundInfoRes Deserialize(Stream stream)
        {
            FundInfoRes instance = new FundInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static FundInfoRes DeserializeLengthDelimited(Stream stream)
        {
            FundInfoRes instance = new FundInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static FundInfoRes DeserializeLength(Stream stream, int length)
        {
            FundInfoRes instance = new FundInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static FundInfoRes Deserialize(byte[] buffer)
        {
            FundInfoRes instance = new FundInfoRes();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static FundInfoRes Deserialize(byte[] buffer, FundInfoRes instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads records until the stream ends, appending each one to Fund. Passing an instance
        /// whose list is already filled therefore adds to it.
        /// </summary>
        public static FundInfoRes Deserialize(Stream stream, FundInfoRes instance)
        {
            // The list is created before the loop so that key 10 can add to it.
            if(instance.Fund == null)
                instance.Fund = new List<FundInfo>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    case 10:
                        // The nested reader consumes the record's own length prefix and stops at
                        // its end, so this loop resumes exactly at the next key. A record that
                        // overruns its length throws from inside that call.
                        instance.Fund.Add(FundInfo.DeserializeLengthDelimited(stream));
                        break;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// The outer limit is checked only after each whole record has been read, so a record whose
        /// length reaches past the outer bound is reported by the check after the loop.
        /// </summary>
        public static FundInfoRes DeserializeLengthDelimited(Stream stream, FundInfoRes instance)
        {
            if(instance.Fund == null)
                instance.Fund = new List<FundInfo>();
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 10:
                        instance.Fund.Add(FundInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // Catches a final record or skipped field that ran past the declared byte count of
            // this response.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Same as the length-prefixed reader, but the caller-supplied length replaces a prefix
        /// read from the stream.
        /// </summary>
        public static FundInfoRes DeserializeLength(Stream stream, int length, FundInfoRes instance)
        {
            if(instance.Fund == null)
                instance.Fund = new List<FundInfo>();
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 10:
                        instance.Fund.Add(FundInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        #endregion
        
        
        #region Serialize
        
        /// <summary>
        /// Writes each record as key 10, then a varint size, then the record bytes. The size must
        /// be known before the bytes, so each record is first written into a scratch stream.
        /// </summary>
        public static void Serialize(Stream stream, FundInfoRes instance)
        {
            // Borrows a MemoryStream from ProtocolParser.Stack. FundInfo.Serialize pops its own
            // buffer from the same stack, so it cannot disturb this one while it is in use.
            var msField = ProtocolParser.Stack.Pop();
            if(instance.Fund != null)
            {
                foreach(var i in instance.Fund)
                {
                    stream.WriteByte(10);
                    // Clearing the length discards the previous record's bytes, so each size
                    // covers just one record.
                    msField.SetLength(0);
                    FundInfo.Serialize(msField, i);
                    // Length counts only the bytes written, not the capacity the stream has grown
                    // to.
                    uint size = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, size);
                    // GetBuffer returns the underlying array, which can be longer than the data,
                    // so only the first size bytes are copied. For example, a 12-byte record goes
                    // out as 0A 0C followed by those 12 bytes.
                    stream.Write(msField.GetBuffer(), 0, (int)size);
                
                }
            
            }
            // Hands the scratch stream back so later Serialize calls can borrow it again.
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FundInfoRes instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Example: a response with one 12-byte record serializes to 14 bytes (0A 0C plus the
        /// record), so this writes prefix 0x0E and then those 14 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, FundInfoRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Each element becomes one key-10 entry, in list order.
        /// </summary>
        public List<FundInfo> Fund { get; set; }
        #endregion
        
    }
    
    /// <summary>
    /// Request with a single varint field, Id, under key 8; any other field in the input is skipped
    /// when reading.
    /// </summary>
    [System.Serializable]
    public class BuyFundReq
    {
        public BuyFundReq() {}
        
        #region Deserialize
        
        public static BuyFundReq Deserialize(Stream stream)
        {
            BuyFundReq instance = new BuyFundReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static BuyFundReq DeserializeLengthDelimited(Stream stream)
        {
            BuyFundReq instance = new BuyFundReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static BuyFundReq DeserializeLength(Stream stream, int length)
        {
            BuyFundReq instance = new BuyFundReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static BuyFundReq Deserialize(byte[] buffer)
        {
            BuyFundReq instance = new BuyFundReq();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static BuyFundReq Deserialize(byte[] buffer, BuyFundReq instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Unbounded reader: consumes the rest of the stream, and if key 8 appears more than once,
        /// the last Id read wins.
        /// </summary>
        public static BuyFundReq Deserialize(Stream stream, BuyFundReq instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// The varint prefix bounds the read; a missing Id leaves the property at whatever value
        /// the instance already had.
        /// </summary>
        public static BuyFundReq DeserializeLengthDelimited(Stream stream, BuyFundReq instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes starting at the current position; this requires a stream that
        /// reports Position.
        /// </summary>
        public static BuyFundReq DeserializeLength(Stream stream, int length, BuyFundReq instance)
        {
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        #endregion
        
        
        #region Serialize
        
        /// <summary>
        /// Id is written even when it is 0, producing 08 00, so the encoded message is never empty.
        /// </summary>
        public static void Serialize(Stream stream, BuyFundReq instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Id);
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(BuyFundReq instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Example: Id 5 serializes to 08 05, which is 2 bytes, so the stream receives 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, BuyFundReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Encoded as a varint under field 1.
        /// </summary>
        public uint Id { get; set; }
        #endregion
        
    }
    
    /// <summary>
    /// Request with two varint fields: Id in field 1 (key 8) and Pos in field 2 (key 16); any other
    /// field is skipped when reading.
    /// </summary>
    [System.Serializable]
    public class GetFundRewardReq
    {
        public GetFundRewardReq() {}
        
        #region Deserialize
        
        public static GetFundRewardReq Deserialize(Stream stream)
        {
            GetFundRewardReq instance = new GetFundRewardReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GetFundRewardReq DeserializeLengthDelimited(Stream stream)
        {
            GetFundRewardReq instance = new GetFundRewardReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GetFundRewardReq DeserializeLength(Stream stream, int length)
        {
            GetFundRewardReq instance = new GetFundRewardReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GetFundRewardReq Deserialize(byte[] buffer)
        {
            GetFundRewardReq instance = new GetFundRewardReq();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GetFundRewardReq Deserialize(byte[] buffer, GetFundRewardReq instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Unbounded reader: Id and Pos can arrive in either order, and a repeated key overwrites
        /// the earlier value.
        /// </summary>
        public static GetFundRewardReq Deserialize(Stream stream, GetFundRewardReq instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        break;
                    case 16:
                        // Key 16 is (2 << 3) | 0, field 2 as a varint.
                        instance.Pos = ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// The prefix bounds the read, and a field that runs past the bound is rejected after the
        /// loop.
        /// </summary>
        public static GetFundRewardReq DeserializeLengthDelimited(Stream stream, GetFundRewardReq instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Pos = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Uses a caller-supplied byte count instead of a prefix; the stream must support Position.
        /// </summary>
        public static GetFundRewardReq DeserializeLength(Stream stream, int length, GetFundRewardReq instance)
        {
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Pos = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        #endregion
        
        
        #region Serialize
        
        /// <summary>
        /// Both fields are always written. For example, Id 3 and Pos 2 give 08 03 10 02.
        /// </summary>
        public static void Serialize(Stream stream, GetFundRewardReq instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Id);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Pos);
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(GetFundRewardReq instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Example: the 4 bytes 08 03 10 02 are sent as 04 08 03 10 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GetFundRewardReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        #region Properties
        
        public uint Id { get; set; }
        
        /// <summary>
        /// Encoded as a varint under field 2; it keeps its prior value when absent from the input.
        /// </summary>
        public uint Pos { get; set; }
        #endregion
        
    }
    
}
