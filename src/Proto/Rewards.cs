/*
 * Converts a list of Reward entries (Rwds) to and from the protocol buffers wire format, as
 * repeated field 1 with each entry length-prefixed. Byte-array and stream overloads lead to three
 * readers that differ only in how the end of the message is found: the end of the stream, a varint
 * length prefix, or a caller-given byte count. Reward.DeserializeLengthDelimited reads each entry.
 * Serialize uses a scratch MemoryStream from ProtocolParser.Stack to measure each Reward before
 * writing its length and bytes.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class Rewards
    {
        
        public Rewards()
        {
        }
        
        
        public static Proto.Rewards Deserialize(System.IO.Stream stream)
        {
            Proto.Rewards instance = new Proto.Rewards();
            Proto.Rewards.Deserialize(stream, instance);
            return instance;
        }
        
        public static Proto.Rewards DeserializeLengthDelimited(System.IO.Stream stream)
        {
            Proto.Rewards instance = new Proto.Rewards();
            Proto.Rewards.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static Proto.Rewards DeserializeLength(System.IO.Stream stream, int length)
        {
            Proto.Rewards instance = new Proto.Rewards();
            Proto.Rewards.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static Proto.Rewards Deserialize(byte[] buffer)
        {
            Proto.Rewards instance = new Proto.Rewards();
            using (var ms = new System.IO.MemoryStream(buffer))
                Proto.Rewards.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Entries decoded from buffer are added after any already in instance.Rwds.
        /// </summary>
        public static Proto.Rewards Deserialize(byte[] buffer, Proto.Rewards instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Proto.Rewards.Deserialize(ms, instance);
            return instance;
        }

        public static Proto.Rewards Deserialize(System.IO.Stream stream, Proto.Rewards instance)
        {
            // Guarantees that Rwds is non-null after reading, even when the input has no entries.
            if(instance.Rwds == null)
                instance.Rwds = new List<Proto.Reward>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 marks field 1 with wire type 2. Each Reward reads its own length
                    // prefix and stops at its end, leaving the stream at the next key.
                    case 10:
                        instance.Rwds.Add(Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                }

                // Other keys are skipped, so fields this class does not know about are tolerated.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static Proto.Rewards DeserializeLengthDelimited(System.IO.Stream stream, Proto.Rewards instance)
        {
            if(instance.Rwds == null)
                instance.Rwds = new List<Proto.Reward>();
            // The varint prefix counts the bytes of all entries together. For example, two Rewards
            // of 8 bytes each need a prefix of 20, because each entry also carries a key byte and
            // a one-byte length.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // The check runs before each key, so an entry that ends exactly at limit closes
                // the list cleanly.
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
                    case 10:
                        instance.Rwds.Add(Proto.Reward.DeserializeLengthDelimited(stream));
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

        public static Proto.Rewards DeserializeLength(System.IO.Stream stream, int length, Proto.Rewards instance)
        {
            if(instance.Rwds == null)
                instance.Rwds = new List<Proto.Reward>();
            // Same loop as above, with the length given by the caller for a message whose size is
            // known from elsewhere.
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
                    case 10:
                        instance.Rwds.Add(Proto.Reward.DeserializeLengthDelimited(stream));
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

        public static void Serialize(System.IO.Stream stream, Proto.Rewards instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null or empty Rwds writes zero bytes, and both read back as an empty list.
            if (instance.Rwds != null)
                foreach (var i in instance.Rwds)
                {
                    stream.WriteByte(10);
                    // Resetting the scratch stream for each entry keeps each measured length to
                    // the current Reward only.
                    msField.SetLength(0);
                    Proto.Reward.Serialize(msField, i);
                    uint sizeVariable0 = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeVariable0);
                    // Only the first sizeVariable0 bytes of the backing array hold this entry. The
                    // rest may be spare capacity.
                    stream.Write(msField.GetBuffer(), 0, (int)sizeVariable0);
                }
            
            // Returning the scratch stream lets later Serialize calls reuse it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(Proto.Rewards instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Proto.Rewards.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.Rewards instance)
        {
            // The full body is built first, so its length can be written ahead of it as a varint.
            byte[] data = Proto.Rewards.SerializeToBytes(instance);
            uint length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }
        
        #region Properties
        
        /// <summary>
        /// Entries are written in list order and read back in that same order.
        /// </summary>
        public List<Proto.Reward> Rwds { get; set; }
        
        #endregion
    }
}
