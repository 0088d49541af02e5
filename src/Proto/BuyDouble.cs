/*
 * Encodes and decodes four protocol buffer messages: a request holding two unsigned integers, a
 * response holding a repeated list of Reward messages plus one required nested item, the nested
 * item itself (two unsigned integers), and a wrapper holding a repeated list of those items. Each
 * class reads in three ways: to the end of the stream, bounded by a varint length prefix, or
 * bounded by a length the caller gives. Every other read overload only creates an instance or
 * wraps a byte array, then calls one of those three. When writing, each nested message is first
 * written into a scratch MemoryStream taken from ProtocolParser.Stack, because its byte count must
 * come before its bytes. The scratch stream is pushed back onto the stack for reuse once Serialize
 * returns. The bounded readers compare against stream.Position, so they need a stream that reports
 * its position.
 */
#warning Please make sure noone edit this file!
#pragma warning disable 1591, 0612, 3021

using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    /// <summary>
    /// Protobuf message whose only field is field 1, a repeated list of BuyDoubleBuyItemInfo
    /// entries, each stored as a length-prefixed nested message. The Serializable attribute only
    /// marks the type for .NET runtime serialization and plays no part in the protobuf encoding
    /// below.
    /// </summary>
    [global::System.Serializable]
    public class BuyDoubleMemberInfo
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public BuyDoubleMemberInfo() { }
        
        #region Deserialize
        /// <summary>
        /// Read from Stream into a new instance
        /// </summary>
        public static BuyDoubleMemberInfo Deserialize(Stream stream)
        {
            // Starts from an empty object and lets the instance overload fill it, so after
            // reading, Buyinfo is an empty list rather than null even when the stream holds no
            // items.
            var instance = new BuyDoubleMemberInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Read protobuf stream prefixed by length into a new instance
        /// </summary>
        public static BuyDoubleMemberInfo DeserializeLengthDelimited(Stream stream)
        {
            // The stream must begin with a varint byte count for this message; the instance
            // overload turns it into an end position and stops there.
            var instance = new BuyDoubleMemberInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Read from Stream into a new instance with a specified length
        /// </summary>
        public static BuyDoubleMemberInfo DeserializeLength(Stream stream, int length)
        {
            // For a caller that already knows the byte count, for example from an outer frame, so
            // no prefix is read from the stream.
            var instance = new BuyDoubleMemberInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Treats the whole array as one message: the wrapping MemoryStream ends where the array
        /// ends, and that end is what stops the read-to-end loop.
        /// </summary>
        public static BuyDoubleMemberInfo Deserialize(byte[] buffer)
        {
            var instance = new BuyDoubleMemberInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                
        /// <summary>
        /// Fills the caller's instance, and repeated fields are appended, so any items already in
        /// instance.Buyinfo stay and the decoded ones follow them.
        /// </summary>
        public static BuyDoubleMemberInfo Deserialize(byte[] buffer, BuyDoubleMemberInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Stream Instance Method
        /// Read from Stream into new BuyDoubleMemberInfo if the instance is null
        /// </summary>
        public static BuyDoubleMemberInfo Deserialize(Stream stream, BuyDoubleMemberInfo instance)
        {
            // Makes sure the list exists before the loop appends to it, so a message with no
            // field-1 entries still yields an empty list.
            if(instance.Buyinfo == null)
                instance.Buyinfo = new List<BuyDoubleBuyItemInfo>();
        
            // Reads keys until ReadByte returns -1 at end of stream; there is no length bound, so
            // every remaining byte in the stream is taken as part of this message.
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Switching on the raw first key byte is a shortcut: a protobuf key is (field
                // number << 3) | wire type, and for field numbers below 16 it fits in one byte, so
                // 10 means field 1 with wire type 2 (length-delimited).
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        // Any other byte is taken as the start of a possibly multi-byte varint
                        // key; ReadKey finishes decoding it and SkipKey steps over its value by
                        // wire type, so fields this class does not know are ignored rather than
                        // rejected.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is never valid in protobuf, so a zero here means the
                        // reader is no longer aligned with the data.
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
        
                    case 10: 
                        // Each occurrence of field 1 adds one entry; the nested reader consumes
                        // its own length prefix and exactly that many bytes.
                        instance.Buyinfo.Add(BuyDoubleBuyItemInfo.DeserializeLengthDelimited(stream));
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Stream Instance Method
        /// Read the instance from protbuf stream prefixed by length
        /// </summary>
        public static BuyDoubleMemberInfo DeserializeLengthDelimited(Stream stream, BuyDoubleMemberInfo instance)
        {
            if(instance.Buyinfo == null)
                instance.Buyinfo = new List<BuyDoubleBuyItemInfo>();
            // Turns the varint prefix into an absolute end position; for example, a prefix of 6
            // read when the stream then stands at Position 20 gives a limit of 26.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit;
            while (true)
            {
                // Stops exactly at the limit. If a nested read or skip moved past it, the data
                // disagrees with its declared length, so it throws instead of reading into
                // whatever follows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                      throw new ProtocolBufferException("Read past max limit");
                }
                //inlined "var keyByte = stream.ReadByte();" from ProtocolParser
                int keyByte = stream.ReadByte();
                // Unlike the read-to-end overload, reaching end of stream before the limit means
                // the data was cut short, so this is an error rather than a normal stop.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
        
                    case 10: 
                        instance.Buyinfo.Add(BuyDoubleBuyItemInfo.DeserializeLengthDelimited(stream));
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Stream Instance Method
        /// Read the instance from stream with specified length
        /// </summary>
        public static BuyDoubleMemberInfo DeserializeLength(Stream stream, int length, BuyDoubleMemberInfo instance)
        {
            if(instance.Buyinfo == null)
                instance.Buyinfo = new List<BuyDoubleBuyItemInfo>();
            // The caller's length takes the place of a prefix; from here the same limit checks
            // apply as in the prefixed overload.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                      throw new ProtocolBufferException("Read past max limit");
                }
                //inlined "var keyByte = stream.ReadByte();" from ProtocolParser
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
        
                    case 10: 
                        instance.Buyinfo.Add(BuyDoubleBuyItemInfo.DeserializeLengthDelimited(stream));
                        continue;
                }
            }
            return instance;
        }
        #endregion
        
        #region Serialize
        /// <summary>
        /// Writes each item as key byte 10, then a varint byte count, then the item's bytes. A null
        /// or empty list writes nothing, so the whole message can be zero bytes long.
        /// </summary>
        public static void Serialize(Stream stream, BuyDoubleMemberInfo instance)
        {
            MemoryStream msField = ProtocolParser.Stack.Pop();
            if (instance.Buyinfo != null)
            {
                foreach(var i in instance.Buyinfo)
                {
                    stream.WriteByte(10);
                    //Serialize to MS then write length and data
                    msField.SetLength(0);
                    BuyDoubleBuyItemInfo.Serialize(msField, i);
                    // For example, an item with Itemid 5 and Count 1 serializes to the bytes 8, 5,
                    // 16, 1, so Length is 4 and this entry goes out as 10, 4, 8, 5, 16, 1.
                    uint Length = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, Length);
                    // GetBuffer returns the whole underlying array, which can be longer than the
                    // data written, so only the first Length bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)Length);
                }
            }
            ProtocolParser.Stack.Push(msField);
        }
        
		//Convenience method
		public static byte[] SerializeToBytes(BuyDoubleMemberInfo instance)
		{
			// Uses a fresh MemoryStream on each call; ToArray copies out only the bytes written,
			// not the spare capacity.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
        /// <summary>   
		/// Helper to serialize a instance protobuf with message size prefix
		/// *local note: size limited to 2^32
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BuyDoubleMemberInfo instance)
		{
			// Serializes into an array first because the varint prefix needs the total length
			// before any body byte is written; a 6-byte body goes out as 6 followed by those 6
			// bytes.
			byte[] data = SerializeToBytes(instance);
			//Write the length/size of the Data
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			//Write the data itself
			stream.Write(data, 0, data.Length);
		}
        #endregion
        
        #region Get/Set
        
		/// <summary>
		/// Field 1. Null makes Serialize write no items; after any Deserialize call it is at least
		/// an empty list.
		/// </summary>
		public List<BuyDoubleBuyItemInfo> Buyinfo { get; set; }

        #endregion
    }

    /// <summary>
    /// Nested message with two unsigned varint fields: field 1 in Itemid and field 2 in Count. It
    /// is used as an entry of BuyDoubleMemberInfo.Buyinfo and as field 2 of BuyDoubleBuyRes.
    /// </summary>
    [global::System.Serializable]
    public class BuyDoubleBuyItemInfo
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public BuyDoubleBuyItemInfo() { }
        
        #region Deserialize
        /// <summary>
        /// Read from Stream into a new instance
        /// </summary>
        public static BuyDoubleBuyItemInfo Deserialize(Stream stream)
        {
            // There are no list fields here, so a field missing from the stream leaves its
            // property at 0.
            var instance = new BuyDoubleBuyItemInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Read protobuf stream prefixed by length into a new instance
        /// </summary>
        public static BuyDoubleBuyItemInfo DeserializeLengthDelimited(Stream stream)
        {
            var instance = new BuyDoubleBuyItemInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Read from Stream into a new instance with a specified length
        /// </summary>
        public static BuyDoubleBuyItemInfo DeserializeLength(Stream stream, int length)
        {
            var instance = new BuyDoubleBuyItemInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static BuyDoubleBuyItemInfo Deserialize(byte[] buffer)
        {
            var instance = new BuyDoubleBuyItemInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                
        /// <summary>
        /// Fields present in the buffer overwrite the instance's values; fields absent keep
        /// whatever the instance already held.
        /// </summary>
        public static BuyDoubleBuyItemInfo Deserialize(byte[] buffer, BuyDoubleBuyItemInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Stream Instance Method
        /// Read from Stream into the given BuyDoubleBuyItemInfo
        /// </summary>
        public static BuyDoubleBuyItemInfo Deserialize(Stream stream, BuyDoubleBuyItemInfo instance)
        {
            // Reads to end of stream; each case assigns rather than adds, so if a field appears
            // more than once the last value wins.
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
        
                    // Byte 8 is field 1 with wire type 0 (varint) and 16 is field 2 with wire type
                    // 0; if either field arrived with another wire type its key byte differs and
                    // the default case skips it.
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
        
        /// <summary>
        /// Stream Instance Method
        /// Read the instance from protbuf stream prefixed by length
        /// </summary>
        public static BuyDoubleBuyItemInfo DeserializeLengthDelimited(Stream stream, BuyDoubleBuyItemInfo instance)
        {
            // For example, the bytes 4, 8, 5, 16, 1 read from Position 0 give a prefix of 4 and a
            // limit of 5; the loop then reads both fields and ends exactly at Position 5 with
            // Itemid 5 and Count 1.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                      throw new ProtocolBufferException("Read past max limit");
                }
                // Reaching end of stream inside the declared length means the message was
                // truncated.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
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
        
        /// <summary>
        /// Stream Instance Method
        /// Read the instance from stream with specified length
        /// </summary>
        public static BuyDoubleBuyItemInfo DeserializeLength(Stream stream, int length, BuyDoubleBuyItemInfo instance)
        {
            // The same bounded loop as the prefixed overload, with the end position taken from the
            // caller's length instead of the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                      throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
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
        #endregion
        
        #region Serialize
        /// <summary>
        /// Writes both fields every time, even zero values, so Itemid 0 and Count 0 still give the
        /// 4 bytes 8, 0, 16, 0. Plain varints need no length prefix, so they go straight to the
        /// output stream.
        /// </summary>
        public static void Serialize(Stream stream, BuyDoubleBuyItemInfo instance)
        {
            MemoryStream msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            // A varint takes one byte per 7 bits of value, so Itemid 300 is written as the two
            // bytes 172, 2.
            ProtocolParser.WriteUInt32(stream, instance.Itemid);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Count);
            ProtocolParser.Stack.Push(msField);
        }
        
		//Convenience method
		public static byte[] SerializeToBytes(BuyDoubleBuyItemInfo instance)
		{
			// A fresh MemoryStream per call; ToArray returns just the bytes written.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
        /// <summary>   
		/// Helper to serialize a instance protobuf with message size prefix
		/// *local note: size limited to 2^32
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BuyDoubleBuyItemInfo instance)
		{
			// The array is built first so its length can be written as the varint prefix before
			// the body.
			byte[] data = SerializeToBytes(instance);
			//Write the length/size of the Data
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			//Write the data itself
			stream.Write(data, 0, data.Length);
		}
        #endregion
        
        #region Get/Set
        
		/// <summary>
		/// Field 1, encoded as a varint of one to five bytes.
		/// </summary>
		public uint Itemid { get; set; }
		
		/// <summary>
		/// Field 2, encoded the same way as Itemid.
		/// </summary>
		public uint Count { get; set; }

        #endregion
    }

    /// <summary>
    /// Request message with two unsigned varint fields, field 1 in Id and field 2 in Num. On the
    /// wire it has the same layout as BuyDoubleBuyItemInfo, so the same bytes decode as either
    /// type.
    /// </summary>
    [global::System.Serializable]
    public class BuyDoubleBuyReq
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public BuyDoubleBuyReq() { }
        
        #region Deserialize
        /// <summary>
        /// Read from Stream into a new instance
        /// </summary>
        public static BuyDoubleBuyReq Deserialize(Stream stream)
        {
            var instance = new BuyDoubleBuyReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Read protobuf stream prefixed by length into a new instance
        /// </summary>
        public static BuyDoubleBuyReq DeserializeLengthDelimited(Stream stream)
        {
            var instance = new BuyDoubleBuyReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Read from Stream into a new instance with a specified length
        /// </summary>
        public static BuyDoubleBuyReq DeserializeLength(Stream stream, int length)
        {
            var instance = new BuyDoubleBuyReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// For example, the bytes 8, 3, 16, 2 give Id 3 and Num 2.
        /// </summary>
        public static BuyDoubleBuyReq Deserialize(byte[] buffer)
        {
            var instance = new BuyDoubleBuyReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                
        /// <summary>
        /// Fields absent from the buffer keep the supplied instance's values.
        /// </summary>
        public static BuyDoubleBuyReq Deserialize(byte[] buffer, BuyDoubleBuyReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Stream Instance Method
        /// Read from Stream into the given BuyDoubleBuyReq
        /// </summary>
        public static BuyDoubleBuyReq Deserialize(Stream stream, BuyDoubleBuyReq instance)
        {
            // Reads to the end of the stream; a repeated field keeps its last value.
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
        
                    // Key byte 8 is taken only as field 1 with wire type 0; field 1 sent with wire
                    // type 2 would arrive as byte 10 and be skipped by the default case.
                    case 8: 
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
        
                    case 16: 
                        instance.Num = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Stream Instance Method
        /// Read the instance from protbuf stream prefixed by length
        /// </summary>
        public static BuyDoubleBuyReq DeserializeLengthDelimited(Stream stream, BuyDoubleBuyReq instance)
        {
            // Reads the varint length prefix and sets the absolute end position from the current
            // Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                      throw new ProtocolBufferException("Read past max limit");
                }
                // Running out of data before the limit is treated as truncation.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
        
                    case 8: 
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
        
                    case 16: 
                        instance.Num = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Stream Instance Method
        /// Read the instance from stream with specified length
        /// </summary>
        public static BuyDoubleBuyReq DeserializeLength(Stream stream, int length, BuyDoubleBuyReq instance)
        {
            // The limit comes from the caller's length; the loop then runs as in the prefixed
            // overload.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                      throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
        
                    case 8: 
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
        
                    case 16: 
                        instance.Num = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }
        #endregion
        
        #region Serialize
        /// <summary>
        /// Writes Id and then Num as key byte plus varint, both always present. Id 300 and Num 2
        /// give 8, 172, 2, 16, 2, which is 5 bytes.
        /// </summary>
        public static void Serialize(Stream stream, BuyDoubleBuyReq instance)
        {
            MemoryStream msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Id);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Num);
            ProtocolParser.Stack.Push(msField);
        }
        
		//Convenience method
		public static byte[] SerializeToBytes(BuyDoubleBuyReq instance)
		{
			// Fresh stream per call; only the written bytes are returned.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
        /// <summary>   
		/// Helper to serialize a instance protobuf with message size prefix
		/// *local note: size limited to 2^32
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BuyDoubleBuyReq instance)
		{
			// For example, Id 3 and Num 2 give a 4-byte body, so the output is 4, 8, 3, 16, 2.
			byte[] data = SerializeToBytes(instance);
			//Write the length/size of the Data
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			//Write the data itself
			stream.Write(data, 0, data.Length);
		}
        #endregion
        
        #region Get/Set
        
		/// <summary>
		/// Field 1.
		/// </summary>
		public uint Id { get; set; }
		
		/// <summary>
		/// Field 2.
		/// </summary>
		public uint Num { get; set; }

        #endregion
    }

    /// <summary>
    /// Response message: field 1 is a repeated list of Reward messages, and field 2 is a single
    /// BuyDoubleBuyItemInfo that Serialize requires to be set.
    /// </summary>
    [global::System.Serializable]
    public class BuyDoubleBuyRes
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public BuyDoubleBuyRes() { }
        
        #region Deserialize
        /// <summary>
        /// Read from Stream into a new instance
        /// </summary>
        public static BuyDoubleBuyRes Deserialize(Stream stream)
        {
            // Rewards starts as an empty list, but Buyinfo stays null unless the stream contains
            // field 2.
            var instance = new BuyDoubleBuyRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Read protobuf stream prefixed by length into a new instance
        /// </summary>
        public static BuyDoubleBuyRes DeserializeLengthDelimited(Stream stream)
        {
            var instance = new BuyDoubleBuyRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Read from Stream into a new instance with a specified length
        /// </summary>
        public static BuyDoubleBuyRes DeserializeLength(Stream stream, int length)
        {
            var instance = new BuyDoubleBuyRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static BuyDoubleBuyRes Deserialize(byte[] buffer)
        {
            var instance = new BuyDoubleBuyRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                
        public static BuyDoubleBuyRes Deserialize(byte[] buffer, BuyDoubleBuyRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Stream Instance Method
        /// Read from Stream into the given BuyDoubleBuyRes
        /// </summary>
        public static BuyDoubleBuyRes Deserialize(Stream stream, BuyDoubleBuyRes instance)
        {
            // Only the list is created up front; Buyinfo is left null here, so a message lacking
            // field 2 decodes with Buyinfo null.
            if(instance.Rewards == null)
                instance.Rewards = new List<Reward>();
        
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
        
                    // Byte 10 is field 1, length-delimited; each occurrence appends one Reward,
                    // which reads its own length prefix.
                    case 10: 
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
        
                    // Byte 18 is field 2 (2 << 3 = 16, plus wire type 2). If Buyinfo already
                    // exists, from a reused instance or an earlier copy of field 2, the new bytes
                    // are merged into it: fields the later copy lacks keep their earlier values.
                    case 18: 
                        if (instance.Buyinfo == null)
                            instance.Buyinfo = BuyDoubleBuyItemInfo.DeserializeLengthDelimited(stream);
                        else
                            BuyDoubleBuyItemInfo.DeserializeLengthDelimited(stream, instance.Buyinfo);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Stream Instance Method
        /// Read the instance from protbuf stream prefixed by length
        /// </summary>
        public static BuyDoubleBuyRes DeserializeLengthDelimited(Stream stream, BuyDoubleBuyRes instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            // Reads the varint prefix and turns it into an end position relative to the current
            // Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = stream.Position + limit;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                      throw new ProtocolBufferException("Read past max limit");
                }
                // End of stream before the limit means the message was cut short.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
        
                    case 10: 
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
        
                    case 18: 
                        if (instance.Buyinfo == null)
                            instance.Buyinfo = BuyDoubleBuyItemInfo.DeserializeLengthDelimited(stream);
                        else
                            BuyDoubleBuyItemInfo.DeserializeLengthDelimited(stream, instance.Buyinfo);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Stream Instance Method
        /// Read the instance from stream with specified length
        /// </summary>
        public static BuyDoubleBuyRes DeserializeLength(Stream stream, int length, BuyDoubleBuyRes instance)
        {
            // The limit comes from the caller's length instead of a prefix.
            if(instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                      throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                var field = (int)keyByte;
                switch (field)
                {
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
        
                    case 10: 
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
        
                    case 18: 
                        if (instance.Buyinfo == null)
                            instance.Buyinfo = BuyDoubleBuyItemInfo.DeserializeLengthDelimited(stream);
                        else
                            BuyDoubleBuyItemInfo.DeserializeLengthDelimited(stream, instance.Buyinfo);
                        continue;
                }
            }
            return instance;
        }
        #endregion
        
        #region Serialize
        /// <summary>
        /// Writes all rewards first and then Buyinfo, each as key byte, varint length and body. One
        /// scratch stream serves every nested body and is cleared before each one.
        /// </summary>
        public static void Serialize(Stream stream, BuyDoubleBuyRes instance)
        {
            MemoryStream msField = ProtocolParser.Stack.Pop();
            if (instance.Rewards != null)
            {
                foreach(var i in instance.Rewards)
                {
                    // Key 10 is repeated once per reward, so the list order on the wire matches
                    // the list order in memory.
                    stream.WriteByte(10);
                    //Serialize to MS then write length and data
                    msField.SetLength(0);
                    Reward.Serialize(msField, i);
                    uint Length = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, Length);
                    stream.Write(msField.GetBuffer(), 0, (int)Length);
                }
            }
            // Buyinfo is required. The check runs after the rewards have been written, so by the
            // time it throws, the output stream may already hold those bytes.
            if (instance.Buyinfo == null)
                throw new ArgumentNullException("Buyinfo", "Required by proto specification.");
            stream.WriteByte(18);
            // Drops the last reward's bytes from the scratch stream so buyinfoLength counts only
            // the item.
            msField.SetLength(0);
            BuyDoubleBuyItemInfo.Serialize(msField, instance.Buyinfo);
            // An item with Itemid 5 and Count 1 makes buyinfoLength 4, so the field goes out as
            // 18, 4, 8, 5, 16, 1.
            uint buyinfoLength = (uint)msField.Length;
            ProtocolParser.WriteUInt32(stream, buyinfoLength);
            // Copies only buyinfoLength bytes, because the array from GetBuffer can be longer than
            // the data written.
            stream.Write(msField.GetBuffer(), 0, (int)buyinfoLength);
            ProtocolParser.Stack.Push(msField);
        }
        
		//Convenience method
		public static byte[] SerializeToBytes(BuyDoubleBuyRes instance)
		{
			using (var ms = new MemoryStream())
			{
				// Serialize can throw when Buyinfo is null, so this method and
				// SerializeLengthDelimited throw in that case too.
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
        /// <summary>   
		/// Helper to serialize a instance protobuf with message size prefix
		/// *local note: size limited to 2^32
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BuyDoubleBuyRes instance)
		{
			// The body is built first so its byte count can be written as the varint prefix ahead
			// of it.
			byte[] data = SerializeToBytes(instance);
			//Write the length/size of the Data
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			//Write the data itself
			stream.Write(data, 0, data.Length);
		}
        #endregion
        
        #region Get/Set
        
		/// <summary>
		/// Field 1. Null makes Serialize write no rewards; after any Deserialize call it is at
		/// least an empty list.
		/// </summary>
		public List<Reward> Rewards { get; set; }
		
		/// <summary>
		/// Field 2. Serialize throws if this is null; Deserialize leaves it null when the stream
		/// has no field 2.
		/// </summary>
		public BuyDoubleBuyItemInfo Buyinfo { get; set; }

        #endregion
    }
}

#pragma warning restore 1591, 0612, 3021
