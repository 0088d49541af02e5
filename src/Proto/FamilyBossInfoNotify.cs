/*
 * Carries a list of FamilyBossInfo entries plus an unsigned Rank, and converts them to and from
 * protocol buffers wire bytes with the SilentOrbit ProtocolParser helpers. The three decoding
 * loops append each embedded entry by passing the stream to
 * FamilyBossInfo.DeserializeLengthDelimited, which consumes that entry's length prefix and body.
 * Rank is overwritten whenever field 2 appears. Serialize writes each entry into a scratch stream
 * borrowed from ProtocolParser.Stack, because an entry's byte length has to be written before its
 * bytes, and then always writes Rank.
 */
namespace Proto
{
    [global::System.Serializable]
    public class FamilyBossInfoNotify
    {
        /// <summary>
        /// Infos starts out null and Rank starts at 0.
        /// </summary>
        public FamilyBossInfoNotify() {}
        
        public static global::Proto.FamilyBossInfoNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.FamilyBossInfoNotify();
            global::Proto.FamilyBossInfoNotify.Deserialize(stream, instance);
            return instance;
        }
        
        public static global::Proto.FamilyBossInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.FamilyBossInfoNotify();
            global::Proto.FamilyBossInfoNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static global::Proto.FamilyBossInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.FamilyBossInfoNotify();
            global::Proto.FamilyBossInfoNotify.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static global::Proto.FamilyBossInfoNotify Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.FamilyBossInfoNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::Proto.FamilyBossInfoNotify.Deserialize(ms, instance);
            return instance;
        }
        
        public static global::Proto.FamilyBossInfoNotify Deserialize(byte[] buffer, global::Proto.FamilyBossInfoNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::Proto.FamilyBossInfoNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields may arrive in any order; Serialize writes Infos first and Rank last, but the
        /// reader does not rely on that.
        /// </summary>
        public static global::Proto.FamilyBossInfoNotify Deserialize(global::System.IO.Stream stream, global::Proto.FamilyBossInfoNotify instance)
        {
            // Created only when missing, so decoding into a reused instance appends entries after
            // the ones it already holds.
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.FamilyBossInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key byte 10 is field 1 with the length-delimited wire type ((1 << 3) | 2).
                    // The nested call reads the entry's own length, so this loop resumes right
                    // after the entry.
                    case 10:
                        instance.Infos.Add(global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // Key byte 16 is field 2, varint; a later occurrence replaces an earlier one.
                    case 16:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }
        
        public static global::Proto.FamilyBossInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossInfoNotify instance)
        {
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.FamilyBossInfo>();
            // Reading stops at this absolute position; example: a prefix of 20 read from position
            // 0 gives a limit of 21.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        // The embedded entry is bounded by its own prefix, not by this message's
                        // limit, so an entry declaring too long a length is caught only after the
                        // loop.
                        instance.Infos.Add(global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // An embedded entry or varint that crossed the limit leaves Position past it, and this
            // check rejects the message.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static global::Proto.FamilyBossInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyBossInfoNotify instance)
        {
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.FamilyBossInfo>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Infos.Add(global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyBossInfoNotify instance)
        {
            // Borrows the scratch stream that holds one serialized entry at a time; the Push at
            // the end returns it.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if(instance.Infos != null)
            {
                foreach(var elem in instance.Infos)
                {
                    stream.WriteByte(10);
                    // Cleared before every entry because the same scratch stream is reused;
                    // otherwise an earlier entry's bytes would be counted into the next length and
                    // copied again.
                    msField.SetLength(0);
                    global::Proto.FamilyBossInfo.Serialize(msField, elem);
                    // The length is measured after serializing; for example, a 12-byte entry is
                    // written as hex 0A 0C followed by those 12 bytes.
                    uint msFieldLength = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
                    // GetBuffer exposes the underlying array, which can be longer than the data,
                    // so only msFieldLength bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
                }
            }
            // Rank is written even when it is 0, so a message with no entries still has two bytes:
            // hex 10 00.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Rank);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.FamilyBossInfoNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::Proto.FamilyBossInfoNotify.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes to an array first so the body's byte count is known before the prefix is
        /// written.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossInfoNotify instance)
        {
            var data = global::Proto.FamilyBossInfoNotify.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #region Properties
        /// <summary>
        /// Field 1, repeated embedded FamilyBossInfo messages; a null list is written as no
        /// entries.
        /// </summary>
        public System.Collections.Generic.List<global::Proto.FamilyBossInfo> Infos { get; set; }
        
        /// <summary>
        /// Field 2, varint.
        /// </summary>
        public uint Rank { get; set; }
        #endregion
    }
    
}
