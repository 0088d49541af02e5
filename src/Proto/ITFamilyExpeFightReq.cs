/*
 * Reads and writes one protocol buffer message of eight fields, using the SilentOrbit
 * ProtocolParser helpers: seven scalar fields and one repeated list of BattlePlayer. The
 * convenience Deserialize overloads build a new instance or wrap a byte array, and all of them
 * lead into one of three parsers. One parser reads to the end of the stream, one reads a varint
 * length prefix first, and one takes the length from the caller. Serialize writes every field in
 * field-number order, borrowing a scratch MemoryStream from ProtocolParser.Stack to size each
 * nested BattlePlayer before writing it. SerializeLengthDelimited and DeserializeLengthDelimited
 * are a matching pair, because both put the byte count in front of the body.
 */
namespace Proto {
    [global::System.Serializable]
    public class ITFamilyExpeFightReq {
        /// <summary>
        /// A fresh instance has Bps null and every scalar at zero or false. Each parser creates the
        /// list when it finds it null, and Serialize writes nothing for a null list.
        /// </summary>
        public ITFamilyExpeFightReq() {
        }
        /// <summary>
        /// Reads the stream to its end, so it suits a stream that holds exactly one message and
        /// nothing after it.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightReq Deserialize(global::System.IO.Stream stream)
        {
            global::Proto.ITFamilyExpeFightReq instance = new global::Proto.ITFamilyExpeFightReq();
            global::Proto.ITFamilyExpeFightReq.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the fields and stops there, leaving the stream
        /// positioned just after this message.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::Proto.ITFamilyExpeFightReq instance = new global::Proto.ITFamilyExpeFightReq();
            global::Proto.ITFamilyExpeFightReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Works like DeserializeLengthDelimited, except that the byte count comes from the caller
        /// instead of from the stream.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::Proto.ITFamilyExpeFightReq instance = new global::Proto.ITFamilyExpeFightReq();
            global::Proto.ITFamilyExpeFightReq.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Treats the whole array as one message; the MemoryStream that wraps it is disposed once
        /// parsing ends.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightReq Deserialize(byte[] buffer)
        {
            global::Proto.ITFamilyExpeFightReq instance = new global::Proto.ITFamilyExpeFightReq();
            using (var stream = new global::System.IO.MemoryStream(buffer))
                global::Proto.ITFamilyExpeFightReq.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses into an existing instance. Fields present in the buffer overwrite its values,
        /// absent fields keep theirs, and Bps entries are appended to the list already there.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightReq Deserialize(byte[] buffer, global::Proto.ITFamilyExpeFightReq instance)
        {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                return global::Proto.ITFamilyExpeFightReq.Deserialize(stream, instance);
        }
        
        public static global::Proto.ITFamilyExpeFightReq Deserialize(global::System.IO.Stream stream, global::Proto.ITFamilyExpeFightReq instance)
        {
            // The list is created only when missing, so entries already in a reused instance stay,
            // and each field 4 entry read is appended after them.
            if(instance.Bps == null)
                instance.Bps = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
            while (true)
            {
                // Every known key here fits in one byte. A key is the field number shifted left by
                // three, or-ed with the wire type, and it stays below 128 for fields 1 to 15.
                int keyByte = stream.ReadByte();
                // With no length to go by, running out of bytes is the normal end of the message
                // rather than an error.
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 8 is field 1 with wire type 0 (varint), that is 1 << 3 | 0. A value of 300
                    // arrives after this key as the bytes 172, 2.
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EnemyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.FamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 34 is field 4 with wire type 2 (length-delimited), that is 4 << 3 | 2. Each
                    // occurrence is one BattlePlayer with its own length prefix and adds one
                    // element.
                    case 34:
                        instance.Bps.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.KillCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.IsFighter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.SimpleBtl = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // Any other first byte lands here and is decoded in full by ReadKey.
                        // Examples are a known field sent with a different wire type, or a key
                        // whose first byte is 128 or more.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            // Field number 0 is not allowed in protocol buffers, so reaching it
                            // means the stream is misaligned or corrupt.
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        // Fields this code does not know are skipped by their wire type, so they
                        // do not stop parsing. A known field number sent with an unexpected wire
                        // type is also dropped here, and the property is left unchanged.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static global::Proto.ITFamilyExpeFightReq DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.ITFamilyExpeFightReq instance)
        {
            if(instance.Bps == null)
                instance.Bps = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
            // The limit is an absolute position. A prefix of 20 read with the stream then at
            // position 1 gives limit 21, and the loop stops when Position reaches 21. The stream
            // must therefore report Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a known length, hitting the end of the stream means the message was cut
                // short, so this overload throws instead of stopping.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EnemyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.FamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.Bps.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.KillCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.IsFighter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.SimpleBtl = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // A field whose bytes run past the limit leaves Position beyond it. The loop then
            // exits, and this check reports the overrun.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static global::Proto.ITFamilyExpeFightReq DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.ITFamilyExpeFightReq instance)
        {
            if(instance.Bps == null)
                instance.Bps = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
            // The caller's length is counted from the current position, so the stream must already
            // sit at the first key byte.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EnemyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.FamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.Bps.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.KillCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.IsFighter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.SimpleBtl = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, global::Proto.ITFamilyExpeFightReq instance)
        {
            // The scratch stream comes from the shared ProtocolParser.Stack and goes back only
            // after the last nested message has been written.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Scalars are written unconditionally, so a zero or false value still costs a key byte
            // and a value byte.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnemyId);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FamilyId);
            // A null list and an empty list both produce no field 4 bytes, so the reader cannot
            // tell them apart and will end up with an empty list.
            if (instance.Bps != null)
                foreach (var i in instance.Bps) {
                    stream.WriteByte(34);
                    // The scratch stream is cleared before each element, so the previous element's
                    // bytes do not leak into this element's length or content.
                    msField.SetLength(0);
                    global::Proto.BattlePlayer.Serialize(msField, i);
                    // The length prefix must come before the body, but it is known only after
                    // serializing. A 200-byte BattlePlayer gets the prefix bytes 200, 1.
                    var buffer = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, buffer);
                    // GetBuffer returns the stream's whole internal array, which can be longer
                    // than the data, so only the first buffer bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)buffer);
                }
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.KillCount);
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Con);
            stream.WriteByte(56);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsFighter);
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.SimpleBtl);
            // Returning the scratch stream lets later Serialize calls reuse it instead of
            // allocating a new one.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.ITFamilyExpeFightReq instance)
        {
            // ToArray copies only the bytes actually written, unlike GetBuffer.
            using (var stream = new global::System.IO.MemoryStream()) {
                global::Proto.ITFamilyExpeFightReq.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.ITFamilyExpeFightReq instance)
        {
            // The body is fully serialized first, because its byte count has to be written before
            // it.
            byte[] data = global::Proto.ITFamilyExpeFightReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        public ulong PlayerId { get; set; }
        public ulong EnemyId { get; set; }
        public ulong FamilyId { get; set; }
        /// <summary>
        /// Field 4, repeated. It stays null on a new instance until a parser runs, and the order of
        /// the list is the order on the wire.
        /// </summary>
        public global::System.Collections.Generic.List<global::Proto.BattlePlayer> Bps { get; set; }
        public uint KillCount { get; set; }
        public uint Con { get; set; }
        public bool IsFighter { get; set; }
        
        public bool SimpleBtl { get; set; }
    }
}
