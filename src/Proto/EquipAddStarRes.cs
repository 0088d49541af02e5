/*
 * Converts an EquipAddStarRes, six unsigned integer fields, between its object form and protocol
 * buffer bytes, with the SilentOrbit ProtocolParser handling varints and skipping unknown keys.
 * Each public Deserialize overload creates or takes an instance and passes it to one of three read
 * loops. The loops differ only in where the message ends: at end of stream, after a varint length
 * prefix that is read first, or after a byte count the caller supplies. Serialize writes every
 * field in field-number order, and SerializeToBytes and SerializeLengthDelimited build on it.
 * Decoding into an existing instance overwrites only the fields it finds.
 */
namespace Proto
{
    [global::System.Serializable]
    public class EquipAddStarRes
    {
        public EquipAddStarRes() {
            
        }
        // optional uint64 heroId = 1
        // optional uint64 equipId = 2
        // optional uint32 star = 3
        // optional uint32 exp = 4
        // optional uint32 doubleKill = 5
        // optional uint32 quadraKill = 6
        public static EquipAddStarRes Deserialize(global::System.IO.Stream stream)
        { 
            // A fresh instance means any field missing from the stream stays 0.
            var instance = new EquipAddStarRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects the varint byte count that SerializeLengthDelimited writes and stops just past
        /// the body, so more data can follow on the same stream.
        /// </summary>
        public static EquipAddStarRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            EquipAddStarRes instance = new EquipAddStarRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body size here, and nothing is read as a prefix.
        /// </summary>
        public static EquipAddStarRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            EquipAddStarRes instance = new EquipAddStarRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The array must hold exactly one unprefixed message, because the loop reads to the end of
        /// the array and treats any extra bytes as more fields.
        /// </summary>
        public static EquipAddStarRes Deserialize(byte[] buffer)
        {
            EquipAddStarRes instance = new EquipAddStarRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance and returns that same object, so fields absent from the buffer
        /// keep their earlier values.
        /// </summary>
        public static EquipAddStarRes Deserialize(byte[] buffer, EquipAddStarRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only when ReadByte returns -1, so on a shared stream it also consumes everything
        /// after this message.
        /// </summary>
        public static EquipAddStarRes Deserialize(global::System.IO.Stream stream, EquipAddStarRes instance)
        { 
            while (true)
            {
                var k = stream.ReadByte();
                if (k == -1)
                    break;
                // Each case is a whole one-byte key, equal to the field number times 8 plus wire
                // type 0 for varint: 8 is field 1, 16 is field 2, and so on up to 48 for field 6.
                // A field that appears twice is read again, and the last value wins.
                switch (k)
                {
                    case 8:
                        // Example: HeroId 300 arrives as 08 AC 02, which is key 8 followed by the
                        // varint AC 02, worth 0x2C + 2 × 128 = 300.
                        instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Star = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.DoubleKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.QuadraKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other byte begins a key that may span several bytes, such as one for
                        // a field above 15 or one with another wire type, and ReadKey finishes
                        // decoding it from this first byte.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        // Protocol buffers never use field number 0, so a 0 here means the input
                        // is corrupt or the reader is misaligned, not that the field is merely
                        // unknown.
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // Skipping by wire type keeps the reader aligned on the next key, so
                        // fields this class does not define are tolerated.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static EquipAddStarRes DeserializeLengthDelimited(global::System.IO.Stream stream, EquipAddStarRes instance)
        { 
            // The prefix counts from the position just after it: a prefix byte 06 read at position
            // 0 leaves Position at 1 and sets limit to 7. The stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            { 
                int k = stream.ReadByte();
                // Running out of data before limit means the body was truncated, so this throws
                // instead of returning a partial message.
                if(k == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (k)
                {
                    case 8:
                        instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Star = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.DoubleKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.QuadraKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A field that straddles limit is still read whole and leaves Position beyond it, and
            // this check turns that overrun into an exception.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static EquipAddStarRes DeserializeLength(global::System.IO.Stream stream, int length, EquipAddStarRes instance)
        { 
            // The count starts at the current Position and covers only the body bytes.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            { 
                int k = stream.ReadByte();
                if(k == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (k)
                {
                    case 8:
                        instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Star = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.DoubleKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.QuadraKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Fields are written even when they are 0, so every call emits all six keys.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, EquipAddStarRes instance)
        { 
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // With all fields at 0, the output is 12 bytes, each key followed by a single 00.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EquipId);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Star);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Exp);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.DoubleKill);
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.QuadraKill);
            // Returns the scratch stream popped at the start to the shared ProtocolParser.Stack,
            // so each Pop is matched by a Push.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// ToArray copies only the bytes written, and the result has no length prefix, so it can be
        /// read back with Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(EquipAddStarRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializing into an array first gives the body size before anything is written to
        /// stream, so the varint prefix can come ahead of the body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, EquipAddStarRes instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// After decoding, an explicit 0 and an absent field both read as 0 here.
        /// </summary>
        public ulong HeroId { get; set; }
        public ulong EquipId { get; set; }
        public uint Star { get; set; }
        public uint Exp { get; set; }
        public uint DoubleKill { get; set; }
        public uint QuadraKill { get; set; }
    }
    
}
