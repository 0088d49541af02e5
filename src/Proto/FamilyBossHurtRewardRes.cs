/*
 * Carries a list of unsigned reward ids and converts it to and from protocol buffers wire bytes
 * with the SilentOrbit ProtocolParser helpers. Every Deserialize overload ends in one of three
 * loops: to end of stream, after a varint length prefix, or over a length given by the caller.
 * Each loop first makes sure Rewardids exists and then appends each decoded id to it. Serialize
 * writes one key-and-value pair per list element. The byte-array and length-prefixed writers build
 * on Serialize, so the output of SerializeLengthDelimited is what DeserializeLengthDelimited
 * reads.
 */
namespace Proto
{
    [global::System.Serializable]
    public class FamilyBossHurtRewardRes
    {
        /// <summary>
        /// Rewardids starts out null; every decoding path creates the list, and Serialize treats a
        /// null list as empty.
        /// </summary>
        public FamilyBossHurtRewardRes() {}
        
        public static global::Proto.FamilyBossHurtRewardRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.FamilyBossHurtRewardRes();
            global::Proto.FamilyBossHurtRewardRes.Deserialize(stream, instance);
            return instance;
        }
        
        public static global::Proto.FamilyBossHurtRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.FamilyBossHurtRewardRes();
            global::Proto.FamilyBossHurtRewardRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static global::Proto.FamilyBossHurtRewardRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.FamilyBossHurtRewardRes();
            global::Proto.FamilyBossHurtRewardRes.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static global::Proto.FamilyBossHurtRewardRes Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.FamilyBossHurtRewardRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::Proto.FamilyBossHurtRewardRes.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// When an existing instance is passed, decoded ids are appended to its current list
        /// instead of replacing it.
        /// </summary>
        public static global::Proto.FamilyBossHurtRewardRes Deserialize(byte[] buffer, global::Proto.FamilyBossHurtRewardRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::Proto.FamilyBossHurtRewardRes.Deserialize(ms, instance);
            return instance;
        }

        public static global::Proto.FamilyBossHurtRewardRes Deserialize(global::System.IO.Stream stream, global::Proto.FamilyBossHurtRewardRes instance)
        {
            // The list is created only when absent, so a reused instance keeps its earlier ids and
            // the new ones follow them.
            if(instance.Rewardids == null)
                instance.Rewardids = new global::System.Collections.Generic.List<uint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Each key byte 8 (field 1, varint) carries one id in the unpacked repeated
                    // form. Only that form is read here; field 1 with a length-delimited wire type
                    // goes to the default branch and is skipped.
                    case 8:
                        instance.Rewardids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    default:
                        // Bytes other than 8 start a possibly multi-byte key that ReadKey
                        // completes before the field number is checked.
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
        
        public static global::Proto.FamilyBossHurtRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossHurtRewardRes instance)
        {
            if(instance.Rewardids == null)
                instance.Rewardids = new global::System.Collections.Generic.List<uint>();
            // The limit is an absolute stream position, so ids belonging to a following message in
            // the same stream are not taken into this list.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // The prefix promised more bytes than the stream holds, so decoding stops with an
                // exception instead of returning a short list.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Rewardids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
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

            // Confirms that the last id ended exactly at the limit; a varint that crossed it
            // leaves Position too far.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static global::Proto.FamilyBossHurtRewardRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyBossHurtRewardRes instance)
        {
            // The same null guard as in the other loops, done before the caller-given length is
            // used.
            if(instance.Rewardids == null)
                instance.Rewardids = new global::System.Collections.Generic.List<uint>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Rewardids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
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
        
        public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyBossHurtRewardRes instance)
        {
            // Borrows a scratch stream from ProtocolParser.Stack and returns it with the Push at
            // the end.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null or empty list writes nothing at all, giving a zero-length message that
            // decodes back to an empty list.
            if(instance.Rewardids != null)
            {
                foreach(var elem in instance.Rewardids)
                {
                    // Example: ids 5 and 7 produce hex 08 05 08 07; the list order is kept on the
                    // wire and restored on reading.
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) elem);
                }
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.FamilyBossHurtRewardRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::Proto.FamilyBossHurtRewardRes.Serialize(ms, instance);
                // ToArray returns just the written bytes, which can be an empty array when there
                // are no ids.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossHurtRewardRes instance)
        {
            // The prefix is the byte count of the body, so a list [5, 7] is written as hex 04 08
            // 05 08 07.
            var data = global::Proto.FamilyBossHurtRewardRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #region Properties
        /// <summary>
        /// Field 1, repeated uint32, written with one key per element.
        /// </summary>
        public System.Collections.Generic.List<uint> Rewardids { get; set; }
        #endregion
    }
    
}
