/*
 * Reads and writes, in protocol buffer wire format, a message whose only content is a repeated
 * list of unsigned integers in field 1. Each Deserialize overload ends in one of three loops that
 * stop at end of stream, at a length prefix read from the stream, or at a byte count given by the
 * caller. Each stop appends values to St in stream order and skips unknown fields. Serialize
 * writes one key and varint per element, borrowing and returning a scratch buffer on the parser's
 * shared Stack.
 */
#pragma warning disable CS0168
#pragma warning disable CA1012
#pragma warning disable CA1031
#pragma warning disable CA1034
#pragma warning disable CA1040
#pragma warning disable CA1307
#pragma warning disable CA1707
#pragma warning disable CA1716
#pragma warning disable CA1720
#pragma warning disable CA1721
#pragma warning disable CA1812
#pragma warning disable CA1819
#pragma warning disable CA1822
#pragma warning disable CA2225
#pragma warning disable CA2227
#pragma warning disable CA2233
namespace Proto
{
    [global::System.Serializable]
    public class QqDayInviteRewardInfoRes
    {
        public QqDayInviteRewardInfoRes() {}
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message and nothing after it.
        /// </summary>
        public static QqDayInviteRewardInfoRes Deserialize(global::System.IO.Stream stream)
        {
            QqDayInviteRewardInfoRes instance = new QqDayInviteRewardInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint byte count first, then exactly that many bytes of fields.
        /// </summary>
        public static QqDayInviteRewardInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            QqDayInviteRewardInfoRes instance = new QqDayInviteRewardInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static QqDayInviteRewardInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            QqDayInviteRewardInfoRes instance = new QqDayInviteRewardInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static QqDayInviteRewardInfoRes Deserialize(byte[] buffer)
        {
            QqDayInviteRewardInfoRes instance = new QqDayInviteRewardInfoRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Values found in the buffer are appended to the instance's existing St list.
        /// </summary>
        public static QqDayInviteRewardInfoRes Deserialize(byte[] buffer, QqDayInviteRewardInfoRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static QqDayInviteRewardInfoRes Deserialize(global::System.IO.Stream stream, QqDayInviteRewardInfoRes instance)
        {
            // The list is created only when null, so reading into an instance that already has
            // values appends to them. Reading [1, 2] into an instance holding [7] leaves [7, 1,
            // 2].
            if(instance.St==null)
                instance.St = new global::System.Collections.Generic.List<uint>();
            while (true)
            {
                // -1 marks end of stream, the normal exit here.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key byte 8 is field 1 shifted left three bits with wire type 0 (varint). Any
                // other byte, including the start of a multi-byte key, goes to the default branch.
                switch (keyByte)
                {
                    default:
                        // ReadKey parses the full key so that SkipKey can step over the unknown
                        // field's value. Field number 0 is never valid.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                // st = 1
                case 8: 
                    // Each occurrence of key 8 adds one value. A packed St, key byte 10, is not
                    // matched and is skipped by the default branch.
                    instance.St.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                }
            }

            return instance;
        }
        public static QqDayInviteRewardInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, QqDayInviteRewardInfoRes instance)
        {
            if(instance.St==null)
                instance.St = new global::System.Collections.Generic.List<uint>();
            // The prefix counts bytes from just after itself. Widening it to a long before adding
            // Position avoids overflow. The stream must allow Position to be read.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at limit is success. Going past it means the last field crossed
                // the declared boundary.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Reaching end of stream before limit means a truncated message, so the method
                // throws rather than return partial values.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                // st = 1
                case 8: 
                    instance.St.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                }
            }

            return instance;
        }
        public static QqDayInviteRewardInfoRes DeserializeLength(global::System.IO.Stream stream, int length, QqDayInviteRewardInfoRes instance)
        {
            if(instance.St==null)
                instance.St = new global::System.Collections.Generic.List<uint>();
            // The byte count comes from the caller and no prefix is read. A length of 0 leaves St
            // empty but non-null.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                // st = 1
                case 8: 
                    instance.St.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                }
            }

            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, QqDayInviteRewardInfoRes instance)
        {
            // The scratch buffer from the shared Stack is not needed for plain varints; it is
            // pushed back below.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null or empty St writes nothing, so decoding such output yields an empty list
            // rather than null.
            if(instance.St!=null)
            {
                foreach(var item__ in instance.St)
                {
                    // st = 1
                    stream.WriteByte(8);
                    // For example, St [1, 300] gives the bytes 08 01 08 AC 02 in hex, because 300
                    // is written as 0xAC (low seven bits plus the continue bit) followed by 0x02.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)item__);
                }
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(QqDayInviteRewardInfoRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the written bytes.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqDayInviteRewardInfoRes instance)
        {
            // The body is built first so its length is known. St [1] gives the body 08 01 and the
            // output 02 08 01.
            byte[] data = QqDayInviteRewardInfoRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Null makes Serialize write nothing; every reader replaces null with an empty list.
        /// </summary>
        public global::System.Collections.Generic.List<uint> St { get; set; }
    }
    
}
