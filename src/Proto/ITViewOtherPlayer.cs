/*
 * Encodes and decodes a request/response message pair in the protobuf wire format with the
 * SilentOrbit ProtocolParser helpers. The request holds three unsigned varint fields. The response
 * holds two varint fields and an optional embedded ViewOtherPlayerRes, which is read and written
 * by that type's own length-delimited methods. Each class reads either to the end of the stream,
 * to a varint length prefix, or to a length the caller gives, and the byte-array overloads wrap
 * the array in a MemoryStream. Serialize writes the fields in number order, and SerializeToBytes
 * and SerializeLengthDelimited build on it.
 */
namespace Proto
{
    /// <summary>
    /// Request message with fields 1 to 3, all unsigned varints; any field absent from the input
    /// stays at its current value, zero on a new instance.
    /// </summary>
    [global::System.Serializable]
    public class ITViewOtherPlayerReq
    {
        public ITViewOtherPlayerReq() {}
        
        /// <summary>
        /// Consumes the stream to its end, so it suits a stream or buffer that holds this one
        /// message only.
        /// </summary>
        public static ITViewOtherPlayerReq Deserialize(global::System.IO.Stream stream)
        {
            ITViewOtherPlayerReq instance = new ITViewOtherPlayerReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads the varint length prefix written by SerializeLengthDelimited and stops at the end
        /// of that body, leaving any later bytes in the stream.
        /// </summary>
        public static ITViewOtherPlayerReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITViewOtherPlayerReq instance = new ITViewOtherPlayerReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The length is counted from the current stream position and must match the body exactly,
        /// otherwise the bounded loop throws.
        /// </summary>
        public static ITViewOtherPlayerReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITViewOtherPlayerReq instance = new ITViewOtherPlayerReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Reads the whole array as one message; an empty array gives all three fields at zero.
        /// </summary>
        public static ITViewOtherPlayerReq Deserialize(byte[] buffer)
        {
            ITViewOtherPlayerReq instance = new ITViewOtherPlayerReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields found in the buffer overwrite the instance's properties, and the others are left
        /// as they were.
        /// </summary>
        public static ITViewOtherPlayerReq Deserialize(byte[] buffer, ITViewOtherPlayerReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITViewOtherPlayerReq Deserialize(global::System.IO.Stream stream, ITViewOtherPlayerReq instance)
        {
            // Key bytes 8, 16 and 24 are fields 1, 2 and 3 with wire type 0. A repeated field
            // keeps the last value read.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        // 64-bit varint of up to ten bytes; a value below 128 takes a single byte,
                        // so ViewerId 1 is encoded as 01.
                        instance.ViewerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ViewerDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.TargetId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys not matched above are decoded by ReadKey, possibly from several
                        // bytes. A field number of 0 cannot occur in valid input and aborts the
                        // read, and any other unknown field is skipped.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static ITViewOtherPlayerReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITViewOtherPlayerReq instance)
        {
            // Limit is the position just after the varint prefix plus the body length. For
            // example, a prefix 06 read at position 0 gives limit 7 for a six-byte body.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching limit exactly ends the message; going beyond it means a varint ran past
                // the declared body, and an exception is thrown rather than reading into the next
                // message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of input before limit means the body is truncated.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.ViewerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ViewerDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.TargetId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static ITViewOtherPlayerReq DeserializeLength(global::System.IO.Stream stream, int length, ITViewOtherPlayerReq instance)
        {
            // Same bounds check as the length-delimited reader, with the end taken from the
            // caller's length instead of a prefix.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.ViewerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ViewerDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.TargetId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Writes all three fields, zero or not, as key byte plus varint. For example, ViewerId 1,
        /// ViewerDist 0 and TargetId 2 give 08 01 10 00 18 02, six bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ITViewOtherPlayerReq instance)
        {
            global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ViewerId);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ViewerDist);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TargetId);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        
        /// <summary>
        /// The returned array is a copy holding only the bytes Serialize wrote.
        /// </summary>
        public static byte[] SerializeToBytes(ITViewOtherPlayerReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Builds the whole body before writing so its length can go first as a varint; the
        /// six-byte body above becomes 06 08 01 10 00 18 02.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITViewOtherPlayerReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        
        #region Properties        
        /// <summary>
        /// Field 1, key byte 8.
        /// </summary>
        public ulong ViewerId { get; set; }
        
        /// <summary>
        /// Field 2, key byte 16, read and written as a 32-bit varint.
        /// </summary>
        public uint ViewerDist { get; set; }
        
        /// <summary>
        /// Field 3, key byte 24.
        /// </summary>
        public ulong TargetId { get; set; }
        #endregion
    }
    
    /// <summary>
    /// Response message: fields 1 and 2 are varints like the request's first two, and field 3 is an
    /// embedded ViewOtherPlayerRes with wire type 2 that may be absent.
    /// </summary>
    [global::System.Serializable]
    public class ITViewOtherPlayerRes
    {
        public ITViewOtherPlayerRes() {}
        
        public static ITViewOtherPlayerRes Deserialize(global::System.IO.Stream stream)
        {
            ITViewOtherPlayerRes instance = new ITViewOtherPlayerRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static ITViewOtherPlayerRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITViewOtherPlayerRes instance = new ITViewOtherPlayerRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITViewOtherPlayerRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITViewOtherPlayerRes instance = new ITViewOtherPlayerRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITViewOtherPlayerRes Deserialize(byte[] buffer)
        {
            ITViewOtherPlayerRes instance = new ITViewOtherPlayerRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITViewOtherPlayerRes Deserialize(byte[] buffer, ITViewOtherPlayerRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITViewOtherPlayerRes Deserialize(global::System.IO.Stream stream, ITViewOtherPlayerRes instance)
        {
            // Unlike the list in the other response type, Res is not created up front; it stays
            // null when field 3 is missing from the input.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        instance.ViewerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ViewerDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        // 26 is field 3 with wire type 2. The first occurrence creates the nested
                        // object, and a later occurrence is merged into that same object rather
                        // than replacing it, so nested fields not present in the later occurrence
                        // keep their earlier values.
                        if (instance.Res == null)
                            instance.Res = ViewOtherPlayerRes.DeserializeLengthDelimited(stream);
                        else
                            ViewOtherPlayerRes.DeserializeLengthDelimited(stream, instance.Res);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static ITViewOtherPlayerRes DeserializeLengthDelimited(global::System.IO.Stream stream, ITViewOtherPlayerRes instance)
        {
            // The nested reader consumes its own prefix and body, and the outer loop then checks
            // the position against this limit again, so a nested body that runs past the outer
            // body is reported here.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.ViewerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ViewerDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if (instance.Res == null)
                            instance.Res = ViewOtherPlayerRes.DeserializeLengthDelimited(stream);
                        else
                            ViewOtherPlayerRes.DeserializeLengthDelimited(stream, instance.Res);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static ITViewOtherPlayerRes DeserializeLength(global::System.IO.Stream stream, int length, ITViewOtherPlayerRes instance)
        {
            // Limit comes from the caller's length; reading into an instance whose Res is already
            // set merges any field 3 into it.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.ViewerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ViewerDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if (instance.Res == null)
                            instance.Res = ViewOtherPlayerRes.DeserializeLengthDelimited(stream);
                        else
                            ViewOtherPlayerRes.DeserializeLengthDelimited(stream, instance.Res);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// A scratch MemoryStream is borrowed from the ProtocolParser.Stack pool and returned at
        /// the end; it holds the nested message while its length is measured.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ITViewOtherPlayerRes instance)
        {
            global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ViewerId);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ViewerDist);
            // A null Res writes nothing for field 3. Reading that output into a new instance
            // leaves Res null, and reading it into a reused instance keeps whatever Res it already
            // had.
            if (instance.Res != null)
            {
                stream.WriteByte(26);
                // The nested message must be serialized first because its byte length precedes it
                // on the wire; SetLength(0) makes sure the scratch stream starts empty.
                ms.SetLength(0);
                ViewOtherPlayerRes.Serialize(ms, instance.Res);
                uint msLen = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                // GetBuffer exposes the internal array, which can be larger than the content, so
                // exactly msLen bytes are copied. A nested body of 5 bytes is written as 1A 05
                // followed by those bytes.
                stream.Write(ms.GetBuffer(), 0, (int)msLen);
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        
        /// <summary>
        /// Serialize writes into a new MemoryStream, and ToArray copies out exactly the bytes
        /// written.
        /// </summary>
        public static byte[] SerializeToBytes(ITViewOtherPlayerRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Produces the varint length followed by the body, the framing DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITViewOtherPlayerRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        
        #region Properties        
        /// <summary>
        /// Field 1, key byte 8; both response readers and Serialize use the same field number as
        /// the request's ViewerId.
        /// </summary>
        public ulong ViewerId { get; set; }
        
        public uint ViewerDist { get; set; }
        
        /// <summary>
        /// Embedded message for field 3. It is null on a new instance, optional on the wire, and
        /// filled in or merged into by the readers above.
        /// </summary>
        public ViewOtherPlayerRes Res { get; set; }
        #endregion
    }
}
