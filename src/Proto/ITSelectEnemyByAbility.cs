/*
 * Encodes and decodes a request/response message pair in the protobuf wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping. The request holds five
 * unsigned varint fields; the response holds two varint fields plus a repeated list of embedded
 * EnemyPlayer messages. Each class can read a message in three ways: up to the end of the stream,
 * up to a varint length prefix, or up to a length the caller supplies. The byte-array overloads
 * wrap the array in a MemoryStream and call the stream reader. Writing goes through Serialize,
 * which SerializeToBytes and SerializeLengthDelimited build on, and the length-delimited writer
 * produces exactly the form the length-delimited reader expects.
 */
namespace Proto
{
    /// <summary>
    /// Request message with fields 1 to 5, each an unsigned varint. A new instance has every
    /// property at zero, which is also what a reader leaves in place for any field absent from the
    /// input.
    /// </summary>
    [global::System.Serializable]
    public class ITSelectEnemyByAbilityReq
    {
        /// <summary>
        /// The Deserialize overloads that take no instance argument create their target with this
        /// constructor and then fill it.
        /// </summary>
        public ITSelectEnemyByAbilityReq() {}
        
        /// <summary>
        /// Reads fields until the stream reports end of input, so the stream must hold one message
        /// and nothing after it; any trailing bytes would be parsed as more fields of this message.
        /// </summary>
        public static ITSelectEnemyByAbilityReq Deserialize(global::System.IO.Stream stream)
        {
            ITSelectEnemyByAbilityReq instance = new ITSelectEnemyByAbilityReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the body, as SerializeLengthDelimited writes it, so
        /// several messages can follow one another in one stream.
        /// </summary>
        public static ITSelectEnemyByAbilityReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITSelectEnemyByAbilityReq instance = new ITSelectEnemyByAbilityReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that learn the body size from other framing; the length counts bytes from
        /// the stream's current position.
        /// </summary>
        public static ITSelectEnemyByAbilityReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITSelectEnemyByAbilityReq instance = new ITSelectEnemyByAbilityReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is read as one message; an empty array gives an instance with every
        /// field zero.
        /// </summary>
        public static ITSelectEnemyByAbilityReq Deserialize(byte[] buffer)
        {
            ITSelectEnemyByAbilityReq instance = new ITSelectEnemyByAbilityReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields present in the buffer overwrite the matching
        /// properties, and absent fields keep their current values.
        /// </summary>
        public static ITSelectEnemyByAbilityReq Deserialize(byte[] buffer, ITSelectEnemyByAbilityReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITSelectEnemyByAbilityReq Deserialize(global::System.IO.Stream stream, ITSelectEnemyByAbilityReq instance)
        {
            // Each pass reads one key byte. For single-byte keys the value is the field number
            // shifted left by three, OR'ed with the wire type, so 8, 16, 24, 32 and 40 are fields
            // 1 to 5 with wire type 0 (varint). If a field occurs twice, the later value wins
            // because each case only assigns.
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream is the only normal way out of this loop and ends the message.
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        // ReadUInt64 consumes a varint of up to ten bytes; for example, the bytes
                        // AC 02 decode to 0x2C + (2 << 7) = 300.
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.LowAbility = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.HighAbility = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other byte goes to ReadKey, which decodes the field number and wire
                        // type and reads further bytes when the key is longer than one byte. Field
                        // number 0 is not valid in protobuf, so it means the stream is corrupt.
                        // Any other unknown field is skipped by SkipKey, so input carrying extra
                        // fields can still be read.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static ITSelectEnemyByAbilityReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITSelectEnemyByAbilityReq instance)
        {
            // The prefix gives the body length; adding the position after the prefix turns it into
            // an absolute end. For example, a prefix byte 05 read at position 10 leaves the
            // position at 11, so limit is 16. Stream.Position requires a stream that supports
            // seeking.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit means success. Passing it means a field's varint ran
                // beyond the declared body, and that is reported as an error instead of quietly
                // consuming bytes of whatever follows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, end of stream before limit means the body was cut
                // short, so it throws.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.LowAbility = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.HighAbility = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

        public static ITSelectEnemyByAbilityReq DeserializeLength(global::System.IO.Stream stream, int length, ITSelectEnemyByAbilityReq instance)
        {
            // Same bounded loop as the length-delimited reader, but the end comes from the
            // caller's length rather than from a prefix read off the stream.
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
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.LowAbility = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.HighAbility = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        /// Writes all five fields in field-number order, each as a key byte followed by a varint,
        /// including fields that are zero. For example, PlayerId 300 with every other field zero
        /// gives 08 AC 02 10 00 18 00 20 00 28 00, eleven bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ITSelectEnemyByAbilityReq instance)
        {
            global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.LowAbility);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.HighAbility);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        
        /// <summary>
        /// ToArray returns a copy sized to exactly the bytes Serialize wrote into the new stream.
        /// </summary>
        public static byte[] SerializeToBytes(ITSelectEnemyByAbilityReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is built in full first because its length must be written, as a varint, before
        /// it. The eleven-byte body in the Serialize example goes out as 0B followed by those
        /// bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITSelectEnemyByAbilityReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        
        #region Properties        
        /// <summary>
        /// Field 1, key byte 8. ulong properties use ReadUInt64/WriteUInt64 and uint properties the
        /// 32-bit variants, so the wire read and write match the property width.
        /// </summary>
        public ulong PlayerId { get; set; }
        
        /// <summary>
        /// Field 2, key byte 16.
        /// </summary>
        public uint Kind { get; set; }
        
        /// <summary>
        /// Field 3, key byte 24.
        /// </summary>
        public ulong LowAbility { get; set; }
        
        /// <summary>
        /// Field 4, key byte 32.
        /// </summary>
        public ulong HighAbility { get; set; }
        
        /// <summary>
        /// Field 5, key byte 40.
        /// </summary>
        public uint Count { get; set; }
        #endregion
    }
    
    /// <summary>
    /// Response message. Fields 1 and 2 are varints numbered like the request's first two, and
    /// field 3 is a repeated embedded EnemyPlayer message with wire type 2.
    /// </summary>
    [global::System.Serializable]
    public class ITSelectEnemyByAbilityRes
    {
        public ITSelectEnemyByAbilityRes() {}
        
        public static ITSelectEnemyByAbilityRes Deserialize(global::System.IO.Stream stream)
        {
            ITSelectEnemyByAbilityRes instance = new ITSelectEnemyByAbilityRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static ITSelectEnemyByAbilityRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITSelectEnemyByAbilityRes instance = new ITSelectEnemyByAbilityRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITSelectEnemyByAbilityRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITSelectEnemyByAbilityRes instance = new ITSelectEnemyByAbilityRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITSelectEnemyByAbilityRes Deserialize(byte[] buffer)
        {
            ITSelectEnemyByAbilityRes instance = new ITSelectEnemyByAbilityRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITSelectEnemyByAbilityRes Deserialize(byte[] buffer, ITSelectEnemyByAbilityRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITSelectEnemyByAbilityRes Deserialize(global::System.IO.Stream stream, ITSelectEnemyByAbilityRes instance)
        {
            // The list is made non-null before reading so case 26 can add to it. Entries already
            // in the list are kept and new ones are appended, so reading twice into the same
            // instance accumulates players.
            if(instance.Players == null)
                instance.Players = new global::System.Collections.Generic.List<EnemyPlayer>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 26 is field 3 with wire type 2. Each occurrence is one length-prefixed
                    // EnemyPlayer read by that type's own length-delimited reader, and entries are
                    // appended in stream order.
                    case 26:
                        instance.Players.Add(EnemyPlayer.DeserializeLengthDelimited(stream));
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

        public static ITSelectEnemyByAbilityRes DeserializeLengthDelimited(global::System.IO.Stream stream, ITSelectEnemyByAbilityRes instance)
        {
            if(instance.Players == null)
                instance.Players = new global::System.Collections.Generic.List<EnemyPlayer>();
            // Each nested EnemyPlayer read consumes its own prefix and body, and the position is
            // then checked again against this outer limit, so an element whose length runs past
            // the outer body is caught here.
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
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        instance.Players.Add(EnemyPlayer.DeserializeLengthDelimited(stream));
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

        public static ITSelectEnemyByAbilityRes DeserializeLength(global::System.IO.Stream stream, int length, ITSelectEnemyByAbilityRes instance)
        {
            // Creates the list here as well, because this entry point does not pass through the
            // other readers.
            if(instance.Players == null)
                instance.Players = new global::System.Collections.Generic.List<EnemyPlayer>();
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
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        instance.Players.Add(EnemyPlayer.DeserializeLengthDelimited(stream));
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
        
        public static void Serialize(global::System.IO.Stream stream, ITSelectEnemyByAbilityRes instance)
        {
            // A scratch MemoryStream is taken from the ProtocolParser.Stack pool and pushed back
            // at the end of the call; it holds each element while that element's length is found.
            global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            // A null list and an empty list both write nothing for field 3; reading that output
            // back gives an empty, non-null list.
            if (instance.Players != null)
            {
                foreach (var i_Players in instance.Players)
                {
                    stream.WriteByte(26);
                    // Each element has to be serialized into the scratch stream first because its
                    // byte length must come before it. SetLength(0) discards the previous
                    // element's bytes.
                    ms.SetLength(0);
                    EnemyPlayer.Serialize(ms, i_Players);
                    uint msLen = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                    // GetBuffer returns the internal array, which can be longer than the data, so
                    // only msLen bytes are copied. For example, an element that serializes to 4
                    // bytes is written as 1A 04 followed by those four bytes.
                    stream.Write(ms.GetBuffer(), 0, (int)msLen);
                }
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        
        public static byte[] SerializeToBytes(ITSelectEnemyByAbilityRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITSelectEnemyByAbilityRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        
        #region Properties        
        public ulong PlayerId { get; set; }
        
        public uint Kind { get; set; }
        
        /// <summary>
        /// Null on a new instance until one of the Deserialize overloads creates it or the caller
        /// sets it.
        /// </summary>
        public global::System.Collections.Generic.List<EnemyPlayer> Players { get; set; }
        #endregion
    }
}
