/*
 * Holds a fight result and converts it to and from protocol buffers wire bytes with the
 * SilentOrbit ProtocolParser helpers. The message has a Result code, a list of Reward entries, a
 * 64-bit Totalhurt, a 32-bit Curhurt, and two BgFightInfo values in fields 5 and 6. The three
 * decoding loops share one field switch: scalars are overwritten, Rewards entries are appended,
 * and the field 5 and 6 objects are created on first sight or filled into the existing object.
 * Serialize writes fields 1 to 6 in order and routes every embedded message through one scratch
 * stream from ProtocolParser.Stack to learn its length first. It refuses to write when field 5 or
 * 6 is null.
 */
namespace Proto
{
    [global::System.Serializable]
    public class FamilyBossQuickFightStartRes
    {
        /// <summary>
        /// All numbers start at 0, and the list and both BgFightInfo references start out null.
        /// </summary>
        public FamilyBossQuickFightStartRes() {}
        
        public static global::Proto.FamilyBossQuickFightStartRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.FamilyBossQuickFightStartRes();
            global::Proto.FamilyBossQuickFightStartRes.Deserialize(stream, instance);
            return instance;
        }
        
        public static global::Proto.FamilyBossQuickFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.FamilyBossQuickFightStartRes();
            global::Proto.FamilyBossQuickFightStartRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static global::Proto.FamilyBossQuickFightStartRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.FamilyBossQuickFightStartRes();
            global::Proto.FamilyBossQuickFightStartRes.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// A fresh instance is used, so the list starts empty and the two BgFightInfo properties
        /// stay null unless fields 5 and 6 are present in the buffer.
        /// </summary>
        public static global::Proto.FamilyBossQuickFightStartRes Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.FamilyBossQuickFightStartRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::Proto.FamilyBossQuickFightStartRes.Deserialize(ms, instance);
            return instance;
        }
        
        public static global::Proto.FamilyBossQuickFightStartRes Deserialize(byte[] buffer, global::Proto.FamilyBossQuickFightStartRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::Proto.FamilyBossQuickFightStartRes.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decoding does not check that fields 5 and 6 were present. A message without them leaves
        /// those properties null on a new instance, and Serialize then throws for that instance.
        /// </summary>
        public static global::Proto.FamilyBossQuickFightStartRes Deserialize(global::System.IO.Stream stream, global::Proto.FamilyBossQuickFightStartRes instance)
        {
            // Created only if missing; decoding into a reused instance appends to its existing
            // rewards.
            if(instance.Rewards == null)
                instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key byte 8 is field 1, varint.
                    case 8:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key byte 18 is field 2, length-delimited; each occurrence adds one Reward
                    // read by that type's length-prefixed reader.
                    case 18:
                        instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                    // Key byte 24 is field 3, read as a 64-bit varint so totals beyond the uint32
                    // range are kept; key byte 32 below is field 4, read as 32-bit.
                    case 24:
                        instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Curhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key byte 42 is field 5, length-delimited. The first occurrence creates the
                    // object, and later ones pass the existing object to the instance overload,
                    // which reads the bytes into that object instead of a new one.
                    case 42:
                        if(instance.Attacker == null)
                            instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
                        continue;
                    // Key byte 50 is field 6, handled the same way for Target.
                    case 50:
                        if(instance.Target == null)
                            instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
                        continue;
                    default:
                        // Any unlisted key is decoded in full by ReadKey and then skipped, after
                        // field 0 is rejected.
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
        
        public static global::Proto.FamilyBossQuickFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossQuickFightStartRes instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
            // The limit is an absolute position: the varint prefix plus the Position right after
            // it.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // End of stream before the declared length is reached is treated as truncated
                // input.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Curhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        if(instance.Attacker == null)
                            instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
                        continue;
                    case 50:
                        if(instance.Target == null)
                            instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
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

            // A nested message or varint that crossed the limit leaves Position past it, and the
            // message is rejected.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static global::Proto.FamilyBossQuickFightStartRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyBossQuickFightStartRes instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
            // The caller gives the body length directly, and no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Curhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        if(instance.Attacker == null)
                            instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
                        continue;
                    case 50:
                        if(instance.Target == null)
                            instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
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
        
        public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyBossQuickFightStartRes instance)
        {
            // Borrows one scratch stream that every embedded message below is written into in
            // turn; the final Push returns it.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Result is written first and always, even when it is 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Result);
            if(instance.Rewards != null)
            {
                foreach(var elem in instance.Rewards)
                {
                    stream.WriteByte(18);
                    // Cleared before each Reward so the measured length covers that entry alone.
                    msField.SetLength(0);
                    global::Proto.Reward.Serialize(msField, elem);
                    uint msFieldLength = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
                    // Only the measured bytes are copied, because GetBuffer can return an array
                    // larger than the data.
                    stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
                }
            }
            stream.WriteByte(24);
            // Written as a 64-bit varint; for example, 300 gives hex 18 AC 02.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Totalhurt);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Curhurt);
            // The check comes after fields 1 to 4 are already on the stream, so when it throws,
            // those bytes remain in the caller's stream.
            if(instance.Attacker == null)
                throw new global::System.ArgumentNullException("Attacker", "Required by proto specification.");
            stream.WriteByte(42);
            // The reset clears the last Reward's bytes from the shared scratch stream before field
            // 5 is serialized.
            msField.SetLength(0);
            global::Proto.BgFightInfo.Serialize(msField, instance.Attacker);
            uint AttackerLength = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, AttackerLength);
            stream.Write(msField.GetBuffer(), 0, (int)AttackerLength);
            // Field 6 is checked only after field 5 has been fully written, so a null here also
            // leaves a partly written message.
            if(instance.Target == null)
                throw new global::System.ArgumentNullException("Target", "Required by proto specification.");
            stream.WriteByte(50);
            msField.SetLength(0);
            global::Proto.BgFightInfo.Serialize(msField, instance.Target);
            uint TargetLength = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, TargetLength);
            stream.Write(msField.GetBuffer(), 0, (int)TargetLength);
            // Returns the borrowed scratch stream to ProtocolParser.Stack once all fields are
            // written.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.FamilyBossQuickFightStartRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::Proto.FamilyBossQuickFightStartRes.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossQuickFightStartRes instance)
        {
            // Because Serialize can throw for a null field 5 or 6, that exception comes from here
            // before any prefix byte reaches the stream.
            var data = global::Proto.FamilyBossQuickFightStartRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #region Properties
        /// <summary>
        /// Field 1, varint, always serialized.
        /// </summary>
        public uint Result { get; set; }
        
        /// <summary>
        /// Field 2, repeated embedded Reward messages; null is written as no entries.
        /// </summary>
        public System.Collections.Generic.List<global::Proto.Reward> Rewards { get; set; }
        
        /// <summary>
        /// Field 3, unsigned 64-bit varint.
        /// </summary>
        public ulong Totalhurt { get; set; }
        
        /// <summary>
        /// Field 4, unsigned 32-bit varint.
        /// </summary>
        public uint Curhurt { get; set; }
        
        /// <summary>
        /// Field 5; Serialize throws ArgumentNullException when it is null.
        /// </summary>
        public global::Proto.BgFightInfo Attacker { get; set; }
        
        /// <summary>
        /// Field 6; Serialize throws ArgumentNullException when it is null.
        /// </summary>
        public global::Proto.BgFightInfo Target { get; set; }
        #endregion
    }
    
}
