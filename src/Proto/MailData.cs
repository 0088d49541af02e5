/*
 * Converts mail records, a mail-list response and a read-mail request to and from the protocol
 * buffer wire format. Each class pairs its properties with static readers and writers. The public
 * Deserialize overloads wrap a stream or byte array and loop over key bytes, handing each one to a
 * private ReadField that either decodes a known field or skips an unknown one. The length-bounded
 * overloads instead stop at a computed stream position in ReadUntil. Serialize writes fields in
 * field-number order, and writes nested messages (rewards inside a mail, mails inside the list)
 * through a scratch MemoryStream taken from ProtocolParser.Stack so that each one's length can be
 * written before its bytes. SerializeLengthDelimited and DeserializeLengthDelimited are a matching
 * pair built around a varint length prefix.
 */
namespace Proto
{
    /// <summary>
    /// Mail record with fifteen wire fields, numbered 1 to 15. Each key byte in ReadField and
    /// Serialize is the field number shifted left by three plus the wire type; for example, Title
    /// is field 11 with wire type 2, giving 11*8+2 = 90.
    /// </summary>
    [global::System.Serializable]
    public class MailData
    {
        public MailData() {}

        /// <summary>
        /// Reads fields until the stream ends, so the stream must hold exactly one message and
        /// nothing after it; any trailing bytes would be parsed as more fields of the same mail.
        /// </summary>
        public static MailData Deserialize(System.IO.Stream stream)
        {
            MailData instance = new MailData();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message; the instance overload below shows how
        /// the end position is derived from it.
        /// </summary>
        public static MailData DeserializeLengthDelimited(System.IO.Stream stream)
        {
            MailData instance = new MailData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count instead of it being read from the stream; the stream
        /// must support Position.
        /// </summary>
        public static MailData DeserializeLength(System.IO.Stream stream, int length)
        {
            MailData instance = new MailData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// An empty array yields a mail with default values and an empty Reward list, because the
        /// loop ends on the first read.
        /// </summary>
        public static MailData Deserialize(byte[] buffer)
        {
            MailData instance = new MailData();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fills an existing instance: scalar and string fields present in the buffer overwrite old
        /// values, absent ones keep them, and rewards are appended to whatever the list already
        /// holds.
        /// </summary>
        public static MailData Deserialize(byte[] buffer, MailData instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static MailData Deserialize(System.IO.Stream stream, MailData instance)
        {
            // The list is created before reading so that ReadField can append to it; a mail read
            // this way has a non-null Reward even when there are zero rewards on the wire.
            if (instance.Reward == null)
            {
                instance.Reward = new System.Collections.Generic.List<Reward>();
            }
            while (true)
            {
                // Reaching the end of the stream before a key byte is the normal exit; running out
                // in the middle of a field is left to the ProtocolParser read calls.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static MailData DeserializeLengthDelimited(System.IO.Stream stream, MailData instance)
        {
            // The prefix is read first, so Position then points at the message body; for example,
            // a prefix of 5 read from position 0 leaves Position at 1 and gives a limit of 6.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static MailData DeserializeLength(System.IO.Stream stream, int length, MailData instance)
        {
            // Needs a seekable stream, because the bound is an absolute Position rather than a
            // count of bytes read.
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        private static MailData ReadUntil(System.IO.Stream stream, long limit, MailData instance)
        {
            if (instance.Reward == null)
            {
                instance.Reward = new System.Collections.Generic.List<Reward>();
            }
            while (true)
            {
                // Landing exactly on the limit ends the message. Passing it means the last field
                // ran over the declared length, and that is reported rather than quietly consuming
                // bytes of whatever follows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, reaching the end of the stream here is an error,
                // because the length promised more bytes.
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        private static void ReadField(System.IO.Stream stream, int keyByte, MailData instance)
        {
            // Known fields are matched on the whole key byte, which works because every field
            // number here is at most 15, so its key fits in one varint byte. A known field
            // arriving with an unexpected wire type falls through to the skip path below.
            switch (keyByte)
            {
                // Key 8 is field 1 with wire type 0 (1*8+0). Scalar cases like this overwrite the
                // property, so a repeated scalar keeps the last value read.
                case 8:
                    instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    return;
                case 16:
                    instance.IconId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
                case 24:
                    instance.FlagBase = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
                case 32:
                    instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
                case 40:
                    instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
                case 48:
                    instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
                case 56:
                    instance.SenderId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    return;
                case 66:
                    instance.SenderName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    return;
                case 72:
                    instance.ReceiveId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    return;
                case 82:
                    instance.ReceiveName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    return;
                case 90:
                    instance.Title = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    return;
                case 98:
                    instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    return;
                case 106:
                    instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    return;
                case 114:
                    // Each occurrence of key 114 (field 14, wire type 2) is one embedded reward
                    // with its own length prefix, so repeated keys add list entries rather than
                    // replacing earlier ones.
                    instance.Reward.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
                    return;
                case 120:
                    instance.ReadTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
            }
            // Decodes the full key starting from the byte already read, since larger field numbers
            // take more bytes. SkipKey then consumes the value according to its wire type, so
            // parsing continues at the next field.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not allowed in protocol buffers, so a zero here indicates a
            // corrupt or misaligned stream.
            if (key.Field == 0u)
            {
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(System.IO.Stream stream, MailData instance)
        {
            // Scratch buffer for the nested rewards, taken from the shared stack and pushed back
            // at the end of the method.
            System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Numeric fields are written every time, zero included, so they are present on every
            // round trip; only the strings and the reward list depend on null checks.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.IconId);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FlagBase);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Time);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Status);
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            stream.WriteByte(56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.SenderId);
            // A null string writes nothing and reads back as null, whereas an empty string writes
            // key 66 followed by a zero length.
            if (instance.SenderName != null)
            {
                stream.WriteByte(66);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.SenderName));
            }
            stream.WriteByte(72);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ReceiveId);
            if (instance.ReceiveName != null)
            {
                stream.WriteByte(82);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ReceiveName));
            }
            if (instance.Title != null)
            {
                stream.WriteByte(90);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Title));
            }
            if (instance.Content != null)
            {
                stream.WriteByte(98);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Content));
            }
            if (instance.FamilyName != null)
            {
                stream.WriteByte(106);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
            }
            if (instance.Reward != null)
            {
                foreach (Reward reward in instance.Reward)
                {
                    stream.WriteByte(114);
                    // Clears the previous reward's bytes so that the buffer holds only the current
                    // one.
                    msField.SetLength(0L);
                    global::Proto.Reward.Serialize(msField, reward);
                    // The length has to follow the key before the reward's bytes, which is why the
                    // reward is first serialized into the scratch buffer to measure it.
                    uint length = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the internal array, which can be longer than the data, so
                    // only the first length bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)length);
                }
            }
            stream.WriteByte(120);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ReadTm);
            // Pushing the buffer back lets later Serialize calls pop it again instead of
            // allocating a new one.
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(MailData instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the written bytes, so the result has exactly the message
                // length.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, MailData instance)
        {
            // The whole message is built first because its byte count has to come before it; this
            // is the layout DeserializeLengthDelimited reads back.
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public ulong Id { get; set; }

        public uint IconId { get; set; }

        public uint FlagBase { get; set; }

        public uint Time { get; set; }

        public uint Status { get; set; }

        public uint Kind { get; set; }

        public ulong SenderId { get; set; }

        /// <summary>
        /// Field 8. It is absent from the wire when null, and it stays null after reading if no key
        /// 66 arrives.
        /// </summary>
        public string SenderName { get; set; }

        public ulong ReceiveId { get; set; }

        public string ReceiveName { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string FamilyName { get; set; }

        /// <summary>
        /// Field 14, repeated embedded messages. Serialize accepts null and then writes no rewards,
        /// while the readers replace null with an empty list.
        /// </summary>
        public System.Collections.Generic.List<Reward> Reward { get; set; }

        /// <summary>
        /// Field 15, key byte 120 (15*8+0), the highest field number that still fits a one-byte
        /// key.
        /// </summary>
        public uint ReadTm { get; set; }
    }
}

namespace Proto
{
    /// <summary>
    /// Mail-list reply with a single repeated field, Mails: field 1 with wire type 2, hence key
    /// byte 10 (1*8+2).
    /// </summary>
    [global::System.Serializable]
    public class GetMailListRes
    {
        public GetMailListRes() {}

        public static GetMailListRes Deserialize(System.IO.Stream stream)
        {
            GetMailListRes instance = new GetMailListRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static GetMailListRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GetMailListRes instance = new GetMailListRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GetMailListRes DeserializeLength(System.IO.Stream stream, int length)
        {
            GetMailListRes instance = new GetMailListRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GetMailListRes Deserialize(byte[] buffer)
        {
            GetMailListRes instance = new GetMailListRes();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static GetMailListRes Deserialize(byte[] buffer, GetMailListRes instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static GetMailListRes Deserialize(System.IO.Stream stream, GetMailListRes instance)
        {
            // Creates the list so that ReadField can append mails; an empty stream therefore gives
            // an empty list rather than null.
            if (instance.Mails == null)
            {
                instance.Mails = new System.Collections.Generic.List<MailData>();
            }
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        /// <summary>
        /// Uses the same prefix-then-limit scheme as MailData; each nested mail is bounded by its
        /// own limit, which lies inside this one.
        /// </summary>
        public static GetMailListRes DeserializeLengthDelimited(System.IO.Stream stream, GetMailListRes instance)
        {
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static GetMailListRes DeserializeLength(System.IO.Stream stream, int length, GetMailListRes instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        private static GetMailListRes ReadUntil(System.IO.Stream stream, long limit, GetMailListRes instance)
        {
            if (instance.Mails == null)
            {
                instance.Mails = new System.Collections.Generic.List<MailData>();
            }
            while (true)
            {
                // The outer limit is checked only between mails, so a mail whose declared length
                // runs past the list's limit is caught here on the next pass.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        private static void ReadField(System.IO.Stream stream, int keyByte, GetMailListRes instance)
        {
            // Each key 10 carries one length-prefixed MailData, which
            // MailData.DeserializeLengthDelimited reads up to its own limit, so this loop resumes
            // right after that mail.
            if (keyByte == 10)
            {
                instance.Mails.Add(MailData.DeserializeLengthDelimited(stream));
                return;
            }
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0u)
            {
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(System.IO.Stream stream, GetMailListRes instance)
        {
            System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null list writes nothing and gives an empty message, which reads back as an empty
            // Mails list.
            if (instance.Mails != null)
            {
                foreach (MailData mail in instance.Mails)
                {
                    stream.WriteByte(10);
                    msField.SetLength(0L);
                    MailData.Serialize(msField, mail);
                    uint length = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // Only the first length bytes of the internal buffer hold the current mail;
                    // anything beyond them is left over from a larger earlier use.
                    stream.Write(msField.GetBuffer(), 0, (int)length);
                }
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(GetMailListRes instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, GetMailListRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public System.Collections.Generic.List<MailData> Mails { get; set; }
    }
}

namespace Proto
{
    /// <summary>
    /// Request naming one mail by its Id, sent as field 1 with varint wire type, which is key byte
    /// 8.
    /// </summary>
    [global::System.Serializable]
    public class ReadMailReq
    {
        public ReadMailReq() {}

        public static ReadMailReq Deserialize(System.IO.Stream stream)
        {
            ReadMailReq instance = new ReadMailReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static ReadMailReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ReadMailReq instance = new ReadMailReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ReadMailReq DeserializeLength(System.IO.Stream stream, int length)
        {
            ReadMailReq instance = new ReadMailReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ReadMailReq Deserialize(byte[] buffer)
        {
            ReadMailReq instance = new ReadMailReq();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static ReadMailReq Deserialize(byte[] buffer, ReadMailReq instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// There is no list to prepare, so the loop starts at once; with an empty stream, Id stays
        /// 0.
        /// </summary>
        public static ReadMailReq Deserialize(System.IO.Stream stream, ReadMailReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static ReadMailReq DeserializeLengthDelimited(System.IO.Stream stream, ReadMailReq instance)
        {
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static ReadMailReq DeserializeLength(System.IO.Stream stream, int length, ReadMailReq instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        private static ReadMailReq ReadUntil(System.IO.Stream stream, long limit, ReadMailReq instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        private static void ReadField(System.IO.Stream stream, int keyByte, ReadMailReq instance)
        {
            // Any other key, including an Id sent with a non-varint wire type, is decoded and
            // skipped below.
            if (keyByte == 8)
            {
                instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                return;
            }
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0u)
            {
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(System.IO.Stream stream, ReadMailReq instance)
        {
            System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Id is written even when it is 0, so the serialized request is never empty.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(ReadMailReq instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, ReadMailReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// If field 1 appears more than once on the wire, the last value read is kept, because
        /// ReadField overwrites it.
        /// </summary>
        public ulong Id { get; set; }
    }
}
