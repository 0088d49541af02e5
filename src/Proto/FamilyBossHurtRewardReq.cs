/*
 * Holds one unsigned integer, Id, and converts it to and from protocol buffers wire bytes using
 * the SilentOrbit ProtocolParser helpers. The convenience Deserialize overloads create an instance
 * or wrap an array in a MemoryStream. They all end in one of three reading loops: one reads to end
 * of stream, one first reads a varint length prefix, and one is given the length by the caller.
 * Serialize writes the single field, and SerializeToBytes captures that output in a fresh
 * MemoryStream. SerializeLengthDelimited puts a varint byte count in front, so its output is what
 * DeserializeLengthDelimited expects.
 */
namespace Proto
{
    [global::System.Serializable]
    public class FamilyBossHurtRewardReq
    {
        /// <summary>
        /// Leaves Id at 0, which is also what a message without field 1 decodes to.
        /// </summary>
        public FamilyBossHurtRewardReq() {}
        
        /// <summary>
        /// Reads from the stream's current position until ReadByte reports end of stream, so the
        /// whole remainder of the stream is taken as one message.
        /// </summary>
        public static global::Proto.FamilyBossHurtRewardReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.FamilyBossHurtRewardReq();
            global::Proto.FamilyBossHurtRewardReq.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the message body, in the layout
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static global::Proto.FamilyBossHurtRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.FamilyBossHurtRewardReq();
            global::Proto.FamilyBossHurtRewardReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the body length and no prefix is read, for when the size is known
        /// from outside the stream.
        /// </summary>
        public static global::Proto.FamilyBossHurtRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.FamilyBossHurtRewardReq();
            global::Proto.FamilyBossHurtRewardReq.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static global::Proto.FamilyBossHurtRewardReq Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.FamilyBossHurtRewardReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::Proto.FamilyBossHurtRewardReq.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing instance; Id is overwritten only if field 1 appears in the
        /// buffer, otherwise it keeps its current value.
        /// </summary>
        public static global::Proto.FamilyBossHurtRewardReq Deserialize(byte[] buffer, global::Proto.FamilyBossHurtRewardReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::Proto.FamilyBossHurtRewardReq.Deserialize(ms, instance);
            return instance;
        }

        public static global::Proto.FamilyBossHurtRewardReq Deserialize(global::System.IO.Stream stream, global::Proto.FamilyBossHurtRewardReq instance)
        {
            // The only stop condition is end of stream, so any bytes after this message in the
            // same stream are parsed as more fields of it.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key byte 8 is field 1 with the varint wire type ((1 << 3) | 0); if field 1
                    // occurs twice, the later value overwrites Id.
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other byte begins a key that may span several bytes; ReadKey
                        // finishes decoding it so its field number and wire type are known.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in protocol buffers, so reaching it means
                        // the bytes are not a well formed message.
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        // Unknown fields are skipped according to their wire type rather than
                        // rejected, so messages carrying extra fields still decode.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }
        
        public static global::Proto.FamilyBossHurtRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossHurtRewardReq instance)
        {
            // Example: a prefix of 3 read from position 0 leaves Position at 1, so limit becomes 4
            // and exactly three body bytes are consumed. The stream must report Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the limit is an error here, unlike the unbounded
                // Deserialize, which treats end of stream as a normal stop.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

            // A field whose value runs across the limit leaves Position beyond it, and that case
            // is rejected instead of being accepted.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static global::Proto.FamilyBossHurtRewardReq DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyBossHurtRewardReq instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyBossHurtRewardReq instance)
        {
            // Borrows a scratch stream from ProtocolParser.Stack; the Push at the end hands it
            // back.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Id is always written, even when it is 0, so the output is never empty; for example,
            // Id 300 gives the hex bytes 08 AC 02.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Id);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.FamilyBossHurtRewardReq instance)
        {
            // ToArray copies only the bytes that were written, and the using block disposes the
            // stream after that copy.
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::Proto.FamilyBossHurtRewardReq.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossHurtRewardReq instance)
        {
            // Example: Id 300 serializes to three bytes, so the stream receives hex 03 08 AC 02.
            var data = global::Proto.FamilyBossHurtRewardReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #region Properties
        /// <summary>
        /// Field 1, varint; decoding leaves it unchanged when the field is absent.
        /// </summary>
        public uint Id { get; set; }
        #endregion
    }
    
}
