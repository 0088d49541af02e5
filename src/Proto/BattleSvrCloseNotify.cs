/*
 * Holds one unsigned status value and converts it to and from the protocol buffer wire format,
 * where it is field 1 encoded as a varint. All three stream readers share one loop. It reads a tag
 * byte and decodes field 1 directly when the byte is 8. Any other byte is handed to the
 * SilentOrbit parser, which rejects field 0 and skips the rest. The readers differ only in where
 * the message ends: at the end of the stream, at a varint length prefix, or at a length the caller
 * gives, while the writers always emit field 1 and can put a length prefix in front of it.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

namespace Proto
{
    /// <summary>
    /// 战斗服务关闭下发
    /// </summary>
    [global::System.SerializableAttribute()]
    public class BattleSvrCloseNotify
    {
        public BattleSvrCloseNotify() {
        }

        /// <summary>
        /// Reads until the stream reports its end, so the stream must hold this one message and
        /// nothing after it.
        /// </summary>
        public static BattleSvrCloseNotify Deserialize(System.IO.Stream stream)
        {
            var instance = new BattleSvrCloseNotify();
            Deserialize(stream, instance);
            return instance;
        }
        public static BattleSvrCloseNotify DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new BattleSvrCloseNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static BattleSvrCloseNotify DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new BattleSvrCloseNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static BattleSvrCloseNotify Deserialize(byte[] buffer)
        {
            var instance = new BattleSvrCloseNotify();
		    // The whole array is taken as one message with no length prefix.
		    using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// If the buffer has no field 1, Status keeps whatever value the given instance already
        /// had.
        /// </summary>
        public static BattleSvrCloseNotify Deserialize(byte[] buffer, BattleSvrCloseNotify instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BattleSvrCloseNotify Deserialize(System.IO.Stream stream, BattleSvrCloseNotify instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                if(i == -1)
                    break;
                switch (i)
                {
                    // Tag 8 is field 1 with wire type 0, that is (1 << 3) | 0. If field 1 appears
                    // more than once, each value overwrites the previous one, so the last one
                    // wins.
                    case 8:
                        instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                // Any other first byte begins a full key, which may span more bytes than the one
                // already read.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static BattleSvrCloseNotify DeserializeLengthDelimited(System.IO.Stream stream, BattleSvrCloseNotify instance)
        {
            // The prefix is a varint byte count measured from just after the prefix. If the prefix
            // ends at position 11 and says 2, the limit is 13. The stream must support Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int i = stream.ReadByte();
                // Running out of bytes before the limit means the prefix promised more than the
                // stream holds.
                if(i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            // A field whose value ran across the limit leaves Position beyond it, and that is
            // reported instead of being accepted.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static BattleSvrCloseNotify DeserializeLength(System.IO.Stream stream, int length, BattleSvrCloseNotify instance)
        {
            // The caller supplies the byte count that DeserializeLengthDelimited would otherwise
            // read from a prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int i = stream.ReadByte();
                if(i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static void Serialize(System.IO.Stream stream, BattleSvrCloseNotify instance)
        {
            // An entry is taken from the parser's shared stack and put back at the end, so on a
            // normal return the stack's size is unchanged.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Status is written even when it is 0. Status 300 gives 08 AC 02: the tag, then 300 as
            // a two-byte varint.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Status);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(BattleSvrCloseNotify instance)
        {
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, BattleSvrCloseNotify instance)
        {
            // The body is built in memory first because its length must be known before the prefix
            // is written. Status 1 gives the body 08 01 and the output 02 08 01.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// 战斗状态
        /// </summary>
    public uint Status { get; set; }

    }

}

#endregion
