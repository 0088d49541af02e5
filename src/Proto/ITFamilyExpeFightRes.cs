/*
 * Reads and writes a protocol buffer message of nineteen fields through the SilentOrbit
 * ProtocolParser helpers. Fields 1 to 15 are scalars and strings with one-byte keys. Fields 16 to
 * 19 are a varint, two nested BgFightInfo messages and a bool, and their keys take two bytes. Each
 * of the three parse loops (unbounded, length-prefixed and caller-length) switches on the first
 * key byte and falls back to ProtocolParser.ReadKey for the two-byte keys. Serialize writes the
 * fields in number order, sizing each nested message in a scratch stream borrowed from
 * ProtocolParser.Stack. A nested message found on the wire merges into an existing Attacker or
 * Target instead of replacing it.
 */
namespace Proto {
    [global::System.Serializable]
    public class ITFamilyExpeFightRes {
        /// <summary>
        /// A new instance starts with the three strings and both nested messages null. Serialize
        /// omits them while they are null, and a parser sets them only when their fields are
        /// present.
        /// </summary>
        public ITFamilyExpeFightRes() {
        }
        /// <summary>
        /// Parses until the stream ends, so the stream must contain this one message and nothing
        /// after it.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightRes Deserialize(global::System.IO.Stream stream)
        {
            global::Proto.ITFamilyExpeFightRes instance = new global::Proto.ITFamilyExpeFightRes();
            global::Proto.ITFamilyExpeFightRes.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint byte count first and parses exactly that many bytes, leaving the stream
        /// just past this message.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::Proto.ITFamilyExpeFightRes instance = new global::Proto.ITFamilyExpeFightRes();
            global::Proto.ITFamilyExpeFightRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The byte count is passed in rather than read, and it is counted from the stream's
        /// current position.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::Proto.ITFamilyExpeFightRes instance = new global::Proto.ITFamilyExpeFightRes();
            global::Proto.ITFamilyExpeFightRes.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Treats the whole array as one message; the wrapping MemoryStream is disposed after
        /// parsing.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightRes Deserialize(byte[] buffer)
        {
            global::Proto.ITFamilyExpeFightRes instance = new global::Proto.ITFamilyExpeFightRes();
            using (var stream = new global::System.IO.MemoryStream(buffer))
                global::Proto.ITFamilyExpeFightRes.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges the array's fields into the given instance. Fields absent from the buffer keep
        /// their old values.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightRes Deserialize(byte[] buffer, global::Proto.ITFamilyExpeFightRes instance)
        {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                return global::Proto.ITFamilyExpeFightRes.Deserialize(stream, instance);
        }
        
        /// <summary>
        /// There are no collection fields to prepare, so the loop starts reading keys at once, and
        /// the end of the stream ends the message.
        /// </summary>
        public static global::Proto.ITFamilyExpeFightRes Deserialize(global::System.IO.Stream stream, global::Proto.ITFamilyExpeFightRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Cases 8 to 120 cover fields 1 to 15, whose keys are one byte: field n with
                    // wire type w gives n << 3 | w.
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Key byte 16 is field 2 as a varint (2 << 3), not field 16. Field 16 has
                        // the two-byte key 128, 1 and is handled under default.
                        instance.BtlResult = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.ExpeCon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Coin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 42 is field 5 with wire type 2 (5 << 3 | 2). ReadString reads a varint byte
                    // count and then that many bytes as text.
                    case 42:
                        instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.EnemyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.EnemyOpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.EnemyDist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        // Key 80 is field 10 as a varint (10 << 3), read as an unsigned 64-bit
                        // value.
                        instance.EnermyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.BtlId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        // Key 96 is field 12 as a varint.
                        instance.FirstKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 104:
                        instance.EnermyAbility = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.EnermyTotalNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 120:
                        // 120 is field 15 (15 << 3), the highest field number whose varint key
                        // still fits below 128.
                        instance.OneDead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // The first byte of a key for fields 16 to 19 has its high bit set, for
                        // example 128 for field 16. It therefore lands here, and ReadKey reads the
                        // second byte to decode the field number and wire type.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                // A decoded field number of 0 cannot occur in a valid message, so
                                // parsing stops with an exception.
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            // Field 16 is read only when it arrives as a varint. With any other
                            // wire type, it goes to the default and its bytes are skipped.
                            case 16:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    instance.FamilyStatus = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                else goto default;
                                break;
                            // Field 17 arrives with the key bytes 138, 1. This is 17 << 3 | 2 =
                            // 138, encoded as a two-byte varint.
                            case 17:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // A second field 17 merges into the existing Attacker rather
                                    // than replacing it. Its fields overwrite the old ones, and
                                    // fields it lacks keep their earlier values.
                                    if (instance.Attacker == null)
                                        instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                                    else
                                        global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
                                }
                                else goto default;
                                break;
                            // Field 18 uses the key bytes 146, 1 (18 << 3 | 2) and is handled like
                            // field 17, but for Target.
                            case 18:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.Target == null)
                                        instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                                    else
                                        global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
                                }
                                else goto default;
                                break;
                            // Field 19 is read only as a varint, with the key bytes 152, 1 (19 <<
                            // 3).
                            case 19:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    instance.SimpleBtl = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                else goto default;
                                break;
                            // Unknown field numbers, and fields 16 to 19 with an unexpected wire
                            // type, are skipped by their wire type so the parser stays aligned
                            // with the next key.
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        
        public static global::Proto.ITFamilyExpeFightRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.ITFamilyExpeFightRes instance)
        {
            // The limit is the absolute end position: a prefix of 30 read leaving Position at 1
            // gives a limit of 31.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit means the message was truncated, so this
                // throws instead of returning a partial result.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BtlResult = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.ExpeCon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Coin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.EnemyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.EnemyOpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.EnemyDist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.EnermyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.BtlId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.FirstKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 104:
                        instance.EnermyAbility = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.EnermyTotalNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 120:
                        instance.OneDead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            // The nested switch works on decoded field numbers, so this 16 is
                            // FamilyStatus, even though key byte 16 in the outer switch is
                            // BtlResult.
                            case 16:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    instance.FamilyStatus = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                else goto default;
                                break;
                            case 17:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.Attacker == null)
                                        instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                                    else
                                        global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
                                }
                                else goto default;
                                break;
                            case 18:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.Target == null)
                                        instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                                    else
                                        global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
                                }
                                else goto default;
                                break;
                            case 19:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    instance.SimpleBtl = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                else goto default;
                                break;
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            
            // If the last field overran the limit, Position ends past it, which means the declared
            // length did not match the contents.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static global::Proto.ITFamilyExpeFightRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.ITFamilyExpeFightRes instance)
        {
            // Stops after exactly length bytes from here. With a length of 0 the loop never runs,
            // and the instance is returned unchanged.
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
                        instance.BtlResult = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.ExpeCon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Coin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.EnemyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.EnemyOpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.EnemyDist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.EnermyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.BtlId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.FirstKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 104:
                        instance.EnermyAbility = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.EnermyTotalNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 120:
                        instance.OneDead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    instance.FamilyStatus = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                else goto default;
                                break;
                            case 17:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.Attacker == null)
                                        instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                                    else
                                        global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
                                }
                                else goto default;
                                break;
                            case 18:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.Target == null)
                                        instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                                    else
                                        global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
                                }
                                else goto default;
                                break;
                            case 19:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    instance.SimpleBtl = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                else goto default;
                                break;
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            
            // Same overrun check as the length-prefixed parser: a field that straddles the
            // caller's length makes Position exceed the limit.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, global::Proto.ITFamilyExpeFightRes instance)
        {
            // The scratch stream is needed only for Attacker and Target, but it is taken up front
            // and given back after the last field.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Non-string scalars are always written, even when they are zero or false.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.BtlResult);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.ExpeCon);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Coin);
            // Strings are written only when not null. An empty string still writes key 42 and a
            // zero length, so the reader gets an empty string back rather than null.
            if (instance.ReportId != null) {
                stream.WriteByte(42);
                // WriteBytes puts a varint byte count before the UTF-8 bytes, which is the layout
                // ReadString expects. The count is in bytes, not characters.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
            }
        
            if (instance.EnemyName != null) {
                stream.WriteByte(50);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.EnemyName));
            }
        
            if (instance.EnemyOpName != null) {
                stream.WriteByte(58);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.EnemyOpName));
            }
        
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.EnemyDist);
            stream.WriteByte(72);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Damage);
            stream.WriteByte(80);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnermyId);
            stream.WriteByte(88);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BtlId);
            stream.WriteByte(96);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.FirstKill);
            stream.WriteByte(104);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnermyAbility);
            stream.WriteByte(112);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.EnermyTotalNum);
            stream.WriteByte(120);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.OneDead);
            // Field 16 as a varint has the key 16 << 3 = 128, which needs two varint bytes: 128
            // (low seven bits 0 with the continuation bit set), then 1.
            stream.WriteByte(128);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.FamilyStatus);
            // Attacker is omitted when null. Its key bytes 138, 1 encode 17 << 3 | 2 as a two-byte
            // varint.
            if (instance.Attacker != null) {
                stream.WriteByte(138);
                stream.WriteByte(1);
                // Clearing the scratch stream drops any bytes left from an earlier use before
                // Attacker is written into it.
                msField.SetLength(0);
                global::Proto.BgFightInfo.Serialize(msField, instance.Attacker);
                // The body's length is known only after it is serialized. A length of 200 becomes
                // the prefix bytes 200, 1.
                var buffer = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, buffer);
                // Only the first buffer bytes of GetBuffer's array are valid, because the internal
                // array can be larger than the data.
                stream.Write(msField.GetBuffer(), 0, (int)buffer);
            }
        
            if (instance.Target != null) {
                // Target reuses the same scratch stream, cleared again, with the key bytes 146, 1
                // for field 18.
                stream.WriteByte(146);
                stream.WriteByte(1);
                msField.SetLength(0);
                global::Proto.BgFightInfo.Serialize(msField, instance.Target);
                var buffer = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, buffer);
                stream.Write(msField.GetBuffer(), 0, (int)buffer);
            }
        
            // SimpleBtl is always written, with the key bytes 152, 1 for field 19 as a varint.
            stream.WriteByte(152);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.SimpleBtl);
            // Returning the scratch stream to the shared stack lets the next Serialize call reuse
            // it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.ITFamilyExpeFightRes instance)
        {
            // ToArray returns just the bytes written, so the result is exactly the serialized
            // message.
            using (var stream = new global::System.IO.MemoryStream()) {
                global::Proto.ITFamilyExpeFightRes.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.ITFamilyExpeFightRes instance)
        {
            // The message is serialized in full first, because its byte count must be written
            // ahead of it. DeserializeLengthDelimited reads this same prefix back.
            byte[] data = global::Proto.ITFamilyExpeFightRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        public ulong PlayerId { get; set; }
        /// <summary>
        /// Field 2, with key byte 16.
        /// </summary>
        public uint BtlResult { get; set; }
        public uint ExpeCon { get; set; }
        
        public uint Coin { get; set; }
        /// <summary>
        /// Field 5. It stays null when absent from the wire and is left out of the output while
        /// null.
        /// </summary>
        public string ReportId { get; set; }
        public string EnemyName { get; set; }
        public string EnemyOpName { get; set; }
        public uint EnemyDist { get; set; }
        
        public uint Damage { get; set; }
        /// <summary>
        /// Field 10, with key byte 80.
        /// </summary>
        public ulong EnermyId { get; set; }
        public ulong BtlId { get; set; }
        public bool FirstKill { get; set; }
        public ulong EnermyAbility { get; set; }
        public uint EnermyTotalNum { get; set; }
        public bool OneDead { get; set; }
        /// <summary>
        /// Field 16, the first field with a two-byte key. It is always written, even when zero.
        /// </summary>
        public uint FamilyStatus { get; set; }
        
        /// <summary>
        /// Field 17. When it is already set, parsing merges into this same object, so any code
        /// holding a reference to it sees the update.
        /// </summary>
        public global::Proto.BgFightInfo Attacker { get; set; }
        
        /// <summary>
        /// Field 18, with the same null and merge rules as Attacker.
        /// </summary>
        public global::Proto.BgFightInfo Target { get; set; }
        
        /// <summary>
        /// Field 19, always written by Serialize.
        /// </summary>
        public bool SimpleBtl { get; set; }
    }
}
