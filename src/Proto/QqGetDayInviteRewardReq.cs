/*
 * Reads and writes, in protocol buffer wire format, a message holding a single unsigned integer,
 * Kind, in field 1. The Deserialize overloads all end in one of three loops that differ only in
 * where reading stops: at end of stream, at a length prefix read from the stream, or at a byte
 * count given by the caller. Serialize always writes Kind, including zero, and borrows a scratch
 * buffer from the parser's shared Stack, which it returns before finishing.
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
    public class QqGetDayInviteRewardReq
    {
        public QqGetDayInviteRewardReq() {}
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message and nothing after it.
        /// </summary>
        public static QqGetDayInviteRewardReq Deserialize(global::System.IO.Stream stream)
        {
            QqGetDayInviteRewardReq instance = new QqGetDayInviteRewardReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the fields, so messages can follow one another in one
        /// stream.
        /// </summary>
        public static QqGetDayInviteRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            QqGetDayInviteRewardReq instance = new QqGetDayInviteRewardReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static QqGetDayInviteRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            QqGetDayInviteRewardReq instance = new QqGetDayInviteRewardReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static QqGetDayInviteRewardReq Deserialize(byte[] buffer)
        {
            QqGetDayInviteRewardReq instance = new QqGetDayInviteRewardReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Kind in the buffer overwrites the instance's value. If the buffer has no Kind, the old
        /// value stays.
        /// </summary>
        public static QqGetDayInviteRewardReq Deserialize(byte[] buffer, QqGetDayInviteRewardReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static QqGetDayInviteRewardReq Deserialize(global::System.IO.Stream stream, QqGetDayInviteRewardReq instance)
        {
            while (true)
            {
                // -1 marks end of stream, the normal exit from this loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key byte 8 is field 1 shifted left three bits with wire type 0 (varint). Every
                // other byte, including the start of a multi-byte key, takes the default branch.
                switch (keyByte)
                {
                    default:
                        // ReadKey reads the rest of the key so that SkipKey can step over the
                        // unknown field. Field number 0 is never valid and signals a corrupt
                        // stream.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                // Kind = 1
                case 8: 
                    // Each occurrence overwrites Kind, so the last one in the stream wins. If Kind
                    // is absent, it keeps its prior value, which is 0 for a fresh instance.
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
            }

            return instance;
        }
        public static QqGetDayInviteRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, QqGetDayInviteRewardReq instance)
        {
            // The prefix counts bytes from just after itself. Holding it in a long avoids overflow
            // when Position is added. The stream must allow Position to be read.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Hitting limit exactly ends the message. Being past it means a field ran over the
                // declared length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Reaching end of stream before limit means a truncated message, so the method
                // throws.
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
                // Kind = 1
                case 8: 
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
            }

            return instance;
        }
        public static QqGetDayInviteRewardReq DeserializeLength(global::System.IO.Stream stream, int length, QqGetDayInviteRewardReq instance)
        {
            // The caller supplies the byte count and no prefix is read. A length of 0 leaves Kind
            // unchanged.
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
                // Kind = 1
                case 8: 
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
            }

            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, QqGetDayInviteRewardReq instance)
        {
            // Kind is a plain varint, so the scratch buffer from the shared Stack is simply
            // returned below.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Kind = 1
            stream.WriteByte(8);
            // Kind is written even when it is 0. Kind 0 gives the bytes 08 00, and Kind 300 gives
            // 08 AC 02 in hex, where 0xAC is the low seven bits with the continue bit and 0x02 is
            // 300>>7.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(QqGetDayInviteRewardReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the written bytes, which is at least two because Kind is
                // always present.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqGetDayInviteRewardReq instance)
        {
            // The body is built first to learn its length. Kind 1 gives the body 08 01 and the
            // output 02 08 01.
            byte[] data = QqGetDayInviteRewardReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// On the wire, 0 is indistinguishable from any other value because Serialize always writes
        /// it.
        /// </summary>
        public uint Kind { get; set; }
    }
    
}
