/*
 * Converts a four-field record (DropType, DropId, Count and Id) to and from the protocol buffers
 * wire format. All four fields are varints, and Count and Id are 64-bit. Convenience overloads
 * create an instance or wrap a byte array, then hand off to three stream readers that end at the
 * end of the stream, at a varint length prefix, or at a supplied byte count. Each reader maps
 * single-byte keys straight to properties and skips everything else. Serialize writes all four
 * fields unconditionally, so a default instance still produces four key/value pairs.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class Reward
    {
        
        public Reward()
        {
        }
        
        
        public static Proto.Reward Deserialize(System.IO.Stream stream)
        {
            Proto.Reward instance = new Proto.Reward();
            Proto.Reward.Deserialize(stream, instance);
            return instance;
        }
        
        public static Proto.Reward DeserializeLengthDelimited(System.IO.Stream stream)
        {
            Proto.Reward instance = new Proto.Reward();
            Proto.Reward.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static Proto.Reward DeserializeLength(System.IO.Stream stream, int length)
        {
            Proto.Reward instance = new Proto.Reward();
            Proto.Reward.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The whole buffer is treated as one message with no length prefix.
        /// </summary>
        public static Proto.Reward Deserialize(byte[] buffer)
        {
            Proto.Reward instance = new Proto.Reward();
            using (var ms = new System.IO.MemoryStream(buffer))
                Proto.Reward.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Overwrites only the properties whose fields appear in buffer. The rest keep the values
        /// already on instance.
        /// </summary>
        public static Proto.Reward Deserialize(byte[] buffer, Proto.Reward instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Proto.Reward.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Stops when ReadByte reports the end of the stream, which is the only normal exit.
        /// Several messages placed back to back in one stream would therefore be read as a single
        /// message.
        /// </summary>
        public static Proto.Reward Deserialize(System.IO.Stream stream, Proto.Reward instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Keys 8, 16, 24 and 32 are fields 1 to 4 as varints, since each is (n << 3) | 0.
                switch (keyByte)
                {
                    case 8:
                        instance.DropType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.DropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        // Count is a 64-bit varint, so values up to ulong.MaxValue fit. A value
                        // that large takes ten bytes on the wire.
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                // Keys not matched above are decoded fully and then skipped. This includes a known
                // field number arriving with a different wire type.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // A zero field number cannot occur in valid data and signals that the parser has
                // lost its place in the stream.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static Proto.Reward DeserializeLengthDelimited(System.IO.Stream stream, Proto.Reward instance)
        {
            // Reads the byte length of the message first. For example, a prefix of 8 at Position
            // 20 gives a limit of 28.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Stopping exactly on limit leaves the stream at the first byte after this Reward,
                // ready for the caller's next field.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Reached when a length prefix promises more bytes than the stream actually holds.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.DropType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.DropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static Proto.Reward DeserializeLength(System.IO.Stream stream, int length, Proto.Reward instance)
        {
            // Same bounded loop as above, with the length supplied by the caller instead of read
            // from the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.DropType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.DropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(System.IO.Stream stream, Proto.Reward instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Each key byte is written before its value. For example, DropType 1 encodes as bytes
            // 8, 1, and a zero Count still writes 24, 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DropType);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DropId);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Count);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(Proto.Reward instance)
        {
            // The MemoryStream grows as needed, and ToArray returns exactly the bytes written.
            using (var ms = new System.IO.MemoryStream())
            {
                Proto.Reward.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.Reward instance)
        {
            // The body is serialized first so its exact size is known for the varint prefix
            // written before it.
            byte[] data = Proto.Reward.SerializeToBytes(instance);
            uint length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }
        
        #region Properties
        
        public uint DropType { get; set; }
        
        public uint DropId { get; set; }
        
        /// <summary>
        /// Count and Id are ulong, matching the 64-bit reads and writes above.
        /// </summary>
        public ulong Count { get; set; }
        
        public ulong Id { get; set; }
        #endregion
    }
}
