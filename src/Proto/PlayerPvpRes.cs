/*
 * Reads and writes, in protocol buffer wire format, a message holding two repeated lists of
 * BattlePlayer entries and one repeated list of unsigned integers, using the SilentOrbit
 * ProtocolParser helpers. Each Deserialize overload ends in one of three loops that differ only in
 * where they stop: at end of stream, at a length prefix read from the stream, or at a byte count
 * given by the caller. Nested BattlePlayer entries are read and written length-prefixed through
 * BattlePlayer's own methods. Serialize borrows a scratch MemoryStream from the parser's shared
 * Stack and returns it after writing all three fields.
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
    public class PlayerPvpRes
    {
        public PlayerPvpRes() {}
        
        /// <summary>
        /// Reads fields until the stream ends, so the stream must hold this message and nothing
        /// after it.
        /// </summary>
        public static PlayerPvpRes Deserialize(global::System.IO.Stream stream)
        {
            PlayerPvpRes instance = new PlayerPvpRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count ahead of the fields, so several messages can follow one
        /// another in one stream.
        /// </summary>
        public static PlayerPvpRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            PlayerPvpRes instance = new PlayerPvpRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static PlayerPvpRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            PlayerPvpRes instance = new PlayerPvpRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The MemoryStream ends where the buffer ends, which gives the end-of-stream stop that
        /// Deserialize(Stream, PlayerPvpRes) needs.
        /// </summary>
        public static PlayerPvpRes Deserialize(byte[] buffer)
        {
            PlayerPvpRes instance = new PlayerPvpRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields found in the buffer are appended to the lists the instance already holds rather
        /// than replacing them.
        /// </summary>
        public static PlayerPvpRes Deserialize(byte[] buffer, PlayerPvpRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static PlayerPvpRes Deserialize(global::System.IO.Stream stream, PlayerPvpRes instance)
        {
            // Lists are created only when null, so reading into an instance that already has
            // entries appends to them. For example, reading two seeds into an instance holding one
            // seed leaves three. After any reader returns, all three lists are non-null, even if
            // they are empty.
            if(instance.Self==null)
                instance.Self = new global::System.Collections.Generic.List<BattlePlayer>();
            if(instance.Target==null)
                instance.Target = new global::System.Collections.Generic.List<BattlePlayer>();
            if(instance.Seeds==null)
                instance.Seeds = new global::System.Collections.Generic.List<uint>();
            while (true)
            {
                // A return of -1 means end of stream, which is the normal way out of this loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // A key byte is the field number shifted left three bits plus the wire type. 10 is
                // field 1 with type 2 (length-delimited), 18 is field 2 with type 2, and 24 is
                // field 3 with type 0 (varint).
                switch (keyByte)
                {
                    default:
                        // Any other first byte, including the first byte of a key longer than one
                        // byte, is parsed as a full key so that its field can be skipped. Unknown
                        // fields are dropped, not kept.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                // self = 1
                case 10: 
                    // BattlePlayer reads its own varint length prefix and stops at the end of its
                    // bytes, which leaves the stream at the next key.
                    instance.Self.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                    continue;
                // target = 2
                case 18: 
                    instance.Target.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                    continue;
                // seeds = 3
                case 24: 
                    // Only the one-value-per-key varint form is matched here. A packed run of
                    // seeds, key byte 26, falls to the default branch and is skipped.
                    instance.Seeds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                }
            }

            return instance;
        }
        public static PlayerPvpRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerPvpRes instance)
        {
            if(instance.Self==null)
                instance.Self = new global::System.Collections.Generic.List<BattlePlayer>();
            if(instance.Target==null)
                instance.Target = new global::System.Collections.Generic.List<BattlePlayer>();
            if(instance.Seeds==null)
                instance.Seeds = new global::System.Collections.Generic.List<uint>();
            // The prefix counts bytes from the position just after it. Holding the result in a
            // long keeps Position plus a large uint from overflowing. The stream must allow
            // Position to be read.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message. Being past it means the last field's
                // data ran across the declared boundary.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Reaching end of stream before limit means the message was cut short, so the
                // method throws rather than return a partial result.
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
                // self = 1
                case 10: 
                    instance.Self.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                    continue;
                // target = 2
                case 18: 
                    instance.Target.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                    continue;
                // seeds = 3
                case 24: 
                    instance.Seeds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                }
            }

            return instance;
        }
        public static PlayerPvpRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerPvpRes instance)
        {
            if(instance.Self==null)
                instance.Self = new global::System.Collections.Generic.List<BattlePlayer>();
            if(instance.Target==null)
                instance.Target = new global::System.Collections.Generic.List<BattlePlayer>();
            if(instance.Seeds==null)
                instance.Seeds = new global::System.Collections.Generic.List<uint>();
            // Works like the length-delimited reader, except that the caller supplies the byte
            // count and no prefix is read from the stream. A length of 0 reads nothing.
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
                // self = 1
                case 10: 
                    instance.Self.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                    continue;
                // target = 2
                case 18: 
                    instance.Target.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                    continue;
                // seeds = 3
                case 24: 
                    instance.Seeds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                }
            }

            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, PlayerPvpRes instance)
        {
            // msField is a scratch buffer taken from a shared stack. It is pushed back at the end
            // so that later Serialize calls can reuse it.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if(instance.Self!=null)
            {
                foreach(var item__ in instance.Self)
                {
                    // self = 1
                    stream.WriteByte(10);
                    // Clearing the buffer for each item matters. Without it, each BattlePlayer's
                    // bytes would follow the previous one's and the written lengths would keep
                    // growing.
                    msField.SetLength(0);
                    BattlePlayer.Serialize(msField, item__);
                    // The length must be written before the nested bytes, so the item is
                    // serialized into msField first and its size is taken from there.
                    uint len__ = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len__);
                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data, so only len__ bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)len__);
                }
            }
            // Fields are written in order: every Self entry, then every Target entry, then every
            // seed. A null or empty list writes nothing.
            if(instance.Target!=null)
            {
                foreach(var item__ in instance.Target)
                {
                    // target = 2
                    stream.WriteByte(18);
                    msField.SetLength(0);
                    BattlePlayer.Serialize(msField, item__);
                    uint len__ = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len__);
                    stream.Write(msField.GetBuffer(), 0, (int)len__);
                }
            }
            if(instance.Seeds!=null)
            {
                foreach(var item__ in instance.Seeds)
                {
                    // seeds = 3
                    stream.WriteByte(24);
                    // Each seed gets its own key and varint. For example, Seeds [5, 300] gives the
                    // bytes 18 05 18 AC 02 in hex, because 300 is written as low seven bits 0x2C
                    // with the continue bit (0xAC) followed by 300>>7 = 2.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)item__);
                }
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(PlayerPvpRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the written bytes, so the array length equals the encoded
                // size.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerPvpRes instance)
        {
            // Serializing to an array first gives the length needed for the prefix. An instance
            // whose lists are all null or empty produces a single 0 byte.
            byte[] data = PlayerPvpRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Null here makes Serialize write no Self fields; the readers replace null with an empty
        /// list.
        /// </summary>
        public global::System.Collections.Generic.List<BattlePlayer> Self { get; set; }
        
        public global::System.Collections.Generic.List<BattlePlayer> Target { get; set; }
        
        public global::System.Collections.Generic.List<uint> Seeds { get; set; }
    }
    
}
