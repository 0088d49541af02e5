/*
 * Reads and writes a protocol buffer message that declares no fields: the readers consume and
 * discard every field they meet, and the writers emit no body bytes. The Deserialize overloads
 * differ only in where reading stops: at end of stream, after a varint length prefix read first,
 * or after a byte count given by the caller. Serialize still takes a buffer from the parser's
 * shared Stack and hands it straight back.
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
    public class QqDayInviteRewardInfoReq
    {
        public QqDayInviteRewardInfoReq() {}
        
        /// <summary>
        /// Consumes the rest of the stream, so no following message may share that stream.
        /// </summary>
        public static QqDayInviteRewardInfoReq Deserialize(global::System.IO.Stream stream)
        {
            QqDayInviteRewardInfoReq instance = new QqDayInviteRewardInfoReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint length and then exactly that many bytes, leaving the stream at whatever
        /// follows.
        /// </summary>
        public static QqDayInviteRewardInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            QqDayInviteRewardInfoReq instance = new QqDayInviteRewardInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static QqDayInviteRewardInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            QqDayInviteRewardInfoReq instance = new QqDayInviteRewardInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The buffer is read to its end, and every field in it is skipped.
        /// </summary>
        public static QqDayInviteRewardInfoReq Deserialize(byte[] buffer)
        {
            QqDayInviteRewardInfoReq instance = new QqDayInviteRewardInfoReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static QqDayInviteRewardInfoReq Deserialize(byte[] buffer, QqDayInviteRewardInfoReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// With no fields declared, every key goes to the default branch and is skipped. The loop
        /// therefore only checks keys and advances the stream, and the returned instance carries
        /// nothing from the input.
        /// </summary>
        public static QqDayInviteRewardInfoReq Deserialize(global::System.IO.Stream stream, QqDayInviteRewardInfoReq instance)
        {
            while (true)
            {
                // -1 marks end of stream, the only normal exit from this loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        // ReadKey completes the key from this first byte, reading more bytes when
                        // the key needs them. Field number 0 never appears in valid wire data, so
                        // it signals a misaligned or corrupt stream.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey moves past the field's value according to its wire type, so the
                        // next byte read is the next key.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
        public static QqDayInviteRewardInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, QqDayInviteRewardInfoReq instance)
        {
            // Holding the limit in a long keeps Position plus the uint length from overflowing. A
            // length of 0, which is what SerializeLengthDelimited writes for this type, makes the
            // loop exit at once.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching limit exactly ends the message. Being past it means a skipped field ran
                // beyond the declared length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Reaching end of stream before limit means the message was truncated, so the
                // method throws instead of returning.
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
                }
            }

            return instance;
        }
        public static QqDayInviteRewardInfoReq DeserializeLength(global::System.IO.Stream stream, int length, QqDayInviteRewardInfoReq instance)
        {
            // The caller supplies the byte count, so no prefix is read. A length of 0 returns
            // immediately.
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
                }
            }

            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, QqDayInviteRewardInfoReq instance)
        {
            // There is nothing to write; the buffer taken from the shared Stack is returned to it
            // at once.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(QqDayInviteRewardInfoReq instance)
        {
            // Serialize writes no bytes, so this returns an empty array.
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqDayInviteRewardInfoReq instance)
        {
            // The result is a lone 0 byte, the varint prefix for an empty body.
            byte[] data = QqDayInviteRewardInfoReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
