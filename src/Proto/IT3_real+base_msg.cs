/*
 * Defines four small message classes that turn a few unsigned-integer or boolean fields into
 * protocol buffer wire bytes and back, using SilentOrbit.ProtocolBuffers.ProtocolParser. Each
 * class has the same shape. The stream and byte-array Deserialize overloads all lead into one loop
 * that reads until the stream ends. The length-based overloads lead into a private ReadUntil that
 * stops at a computed stream position. SerializeToBytes and SerializeLengthDelimited both build on
 * Serialize. Instances are plain mutable holders, so a caller can pass one in to be filled instead
 * of getting a new one.
 */
namespace Proto
{
    [global::System.Serializable]
    public class ITAuctionLiupaiReq
    {
        public ITAuctionLiupaiReq() {}

        /// <summary>
        /// Like every field here, this is a value type with no null state. After decoding, a field
        /// that was absent on the wire and an explicit zero look the same.
        /// </summary>
        private uint _Dist;

        public uint Dist
        {
            get { return _Dist; }
            set { _Dist = value; }
        }
        private ulong _PlayerId;

        public ulong PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private ulong _AuctionId;

        public ulong AuctionId
        {
            get { return _AuctionId; }
            set { _AuctionId = value; }
        }

        /// <summary>
        /// Reads the stream all the way to its end into a fresh instance. Use the length-delimited
        /// or length overloads instead when more data follows the message in the same stream.
        /// </summary>
        public static ITAuctionLiupaiReq Deserialize(global::System.IO.Stream stream)
        {
            ITAuctionLiupaiReq instance = new ITAuctionLiupaiReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length prefix in front of the body, in the form written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static ITAuctionLiupaiReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITAuctionLiupaiReq instance = new ITAuctionLiupaiReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length instead of a prefix being read. The stream must
        /// support Position, because the end is computed from it.
        /// </summary>
        public static ITAuctionLiupaiReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITAuctionLiupaiReq instance = new ITAuctionLiupaiReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream so that the end of the array marks the end of the
        /// message.
        /// </summary>
        public static ITAuctionLiupaiReq Deserialize(byte[] buffer)
        {
            ITAuctionLiupaiReq instance = new ITAuctionLiupaiReq();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fills the given instance rather than a new one. Fields absent from the buffer keep
        /// whatever values the instance already held, so reusing an instance can carry old values
        /// over.
        /// </summary>
        public static ITAuctionLiupaiReq Deserialize(byte[] buffer, ITAuctionLiupaiReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reads key/value pairs until ReadByte returns -1, which here is a normal finish rather
        /// than an error. If a field appears more than once in the input, each occurrence
        /// overwrites the earlier one, so the last one wins.
        /// </summary>
        public static ITAuctionLiupaiReq Deserialize(global::System.IO.Stream stream, ITAuctionLiupaiReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each key byte is (field number << 3) | wire type. The values 8, 16 and 24 are
                // fields 1, 2 and 3 with wire type 0 (varint), so a known field is recognised from
                // this single byte without parsing a full key.
                switch (keyByte)
                {
                    case 8:
                        instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.AuctionId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other byte starts the key of an unknown field, or of a known field sent with
                // a different wire type. ReadKey reads the rest of a multi-byte key, and SkipKey
                // then consumes the value according to its wire type so parsing can continue. For
                // example, 0x1A (26) is field 3 with wire type 2, so it is skipped rather than
                // taken as AuctionId.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // Field number 0 is never valid in the format. Reaching it means the bytes are not
                // a message of this shape or the read is out of step with the data.
                if (key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ITAuctionLiupaiReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITAuctionLiupaiReq instance)
        {
            // The prefix is itself a varint. Adding the position reached after reading it gives
            // the absolute end of the body. Example: a prefix byte 0x05 read at position 10 leaves
            // Position at 11, so limit is 16 and exactly five body bytes are consumed.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static ITAuctionLiupaiReq DeserializeLength(global::System.IO.Stream stream, int length, ITAuctionLiupaiReq instance)
        {
            // Example: Position 4 and length 7 give limit 11. A length of 0 sets the limit to the
            // current position, so nothing is read and the instance comes back unchanged.
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Runs the same field loop as Deserialize but bounded, and it stops only when Position
        /// equals limit exactly. Landing beyond the limit means a value ran across the boundary,
        /// and it throws. Hitting end of stream before the limit throws EndOfStreamException,
        /// because a bounded message must be complete.
        /// </summary>
        private static ITAuctionLiupaiReq ReadUntil(global::System.IO.Stream stream, long limit, ITAuctionLiupaiReq instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.AuctionId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Writes every field in field order, each as its key byte followed by a varint, even when
        /// the value is zero. Example: Dist 1, PlayerId 300 and AuctionId 0 give 08 01 10 AC 02 18
        /// 00, seven bytes. No length is written, so the output alone does not show where the
        /// message ends.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ITAuctionLiupaiReq instance)
        {
            global::System.IO.MemoryStream pooled = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Dist);
            stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            stream.WriteByte((byte)24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.AuctionId);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(pooled);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and copies its contents out with ToArray. The
        /// result has no length prefix and can be read back with Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(ITAuctionLiupaiReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to an array first because the length must be known before it can be written
        /// as the varint prefix. Example: the seven-byte body above is preceded by 07, giving eight
        /// bytes in all, and DeserializeLengthDelimited reads this form back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITAuctionLiupaiReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
namespace Proto
{
    [global::System.Serializable]
    public class ITAuctionRobotReq
    {
        public ITAuctionRobotReq() {}

        private bool _Open;

        public bool Open
        {
            get { return _Open; }
            set { _Open = value; }
        }

        public static ITAuctionRobotReq Deserialize(global::System.IO.Stream stream)
        {
            ITAuctionRobotReq instance = new ITAuctionRobotReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads one prefixed message and leaves the stream on the first byte after it, ready for
        /// the next read.
        /// </summary>
        public static ITAuctionRobotReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITAuctionRobotReq instance = new ITAuctionRobotReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITAuctionRobotReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITAuctionRobotReq instance = new ITAuctionRobotReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// An empty array yields Open false, because the loop ends on the first ReadByte.
        /// </summary>
        public static ITAuctionRobotReq Deserialize(byte[] buffer)
        {
            ITAuctionRobotReq instance = new ITAuctionRobotReq();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Merges into the given instance. With only one field, a buffer lacking key 8 leaves Open
        /// as it was.
        /// </summary>
        public static ITAuctionRobotReq Deserialize(byte[] buffer, ITAuctionRobotReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// With only one known key, no switch is needed. Byte 8 is field 1 as a varint and is
        /// decoded by ReadBool, and every other byte goes through the generic key-and-skip path.
        /// </summary>
        public static ITAuctionRobotReq Deserialize(global::System.IO.Stream stream, ITAuctionRobotReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                if (keyByte == 8)
                {
                    instance.Open = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ITAuctionRobotReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITAuctionRobotReq instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static ITAuctionRobotReq DeserializeLength(global::System.IO.Stream stream, int length, ITAuctionRobotReq instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Open is set only if its key comes before limit. A value that straddles the limit leaves
        /// Position past it, and the next pass throws.
        /// </summary>
        private static ITAuctionRobotReq ReadUntil(global::System.IO.Stream stream, long limit, ITAuctionRobotReq instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.Open = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Writes field 1 unconditionally, as key 08 followed by the value from WriteBool, so even
        /// a false Open appears in the output.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ITAuctionRobotReq instance)
        {
            global::System.IO.MemoryStream pooled = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Open);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(pooled);
        }

        public static byte[] SerializeToBytes(ITAuctionRobotReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Uses the same prefix-then-body layout as the other classes, so consecutive messages in
        /// one stream can be read back one at a time with DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITAuctionRobotReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
namespace Proto
{
    [global::System.Serializable]
    public class ITAuctionStatReq
    {
        public ITAuctionStatReq() {}

        private bool _Open;

        public bool Open
        {
            get { return _Open; }
            set { _Open = value; }
        }

        public static ITAuctionStatReq Deserialize(global::System.IO.Stream stream)
        {
            ITAuctionStatReq instance = new ITAuctionStatReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static ITAuctionStatReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITAuctionStatReq instance = new ITAuctionStatReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITAuctionStatReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITAuctionStatReq instance = new ITAuctionStatReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITAuctionStatReq Deserialize(byte[] buffer)
        {
            ITAuctionStatReq instance = new ITAuctionStatReq();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance, so decoding several buffers into it in turn keeps the last
        /// Open value that any of them carried.
        /// </summary>
        public static ITAuctionStatReq Deserialize(byte[] buffer, ITAuctionStatReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Any key byte other than 8, including a valid key for some other field, is read in full
        /// and skipped, so extra fields in the input do not cause an error.
        /// </summary>
        public static ITAuctionStatReq Deserialize(global::System.IO.Stream stream, ITAuctionStatReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                if (keyByte == 8)
                {
                    instance.Open = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// If the stream ends where a key should start but the limit has not been reached,
        /// ReadUntil throws EndOfStreamException.
        /// </summary>
        public static ITAuctionStatReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITAuctionStatReq instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static ITAuctionStatReq DeserializeLength(global::System.IO.Stream stream, int length, ITAuctionStatReq instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// A limit already below Position on entry throws at once. That is also what a negative
        /// length passed to DeserializeLength leads to.
        /// </summary>
        private static ITAuctionStatReq ReadUntil(global::System.IO.Stream stream, long limit, ITAuctionStatReq instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.Open = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// The output is just key 08 and the bool value. A reader using Deserialize on a stream
        /// holding only this sets Open and then stops at end of stream.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ITAuctionStatReq instance)
        {
            global::System.IO.MemoryStream pooled = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Open);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(pooled);
        }

        public static byte[] SerializeToBytes(ITAuctionStatReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITAuctionStatReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
namespace Proto
{
    [global::System.Serializable]
    public class ITAuctionRobotNotify
    {
        public ITAuctionRobotNotify() {}

        private uint _Kind;

        public uint Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
        private uint _Count;

        public uint Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        public static ITAuctionRobotNotify Deserialize(global::System.IO.Stream stream)
        {
            ITAuctionRobotNotify instance = new ITAuctionRobotNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static ITAuctionRobotNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITAuctionRobotNotify instance = new ITAuctionRobotNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITAuctionRobotNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITAuctionRobotNotify instance = new ITAuctionRobotNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITAuctionRobotNotify Deserialize(byte[] buffer)
        {
            ITAuctionRobotNotify instance = new ITAuctionRobotNotify();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)ms, instance);
            }
            return instance;
        }

        public static ITAuctionRobotNotify Deserialize(byte[] buffer, ITAuctionRobotNotify instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fields may arrive in any order because each key byte is matched on its own. For example,
        /// 10 05 08 02 sets Count to 5 and then Kind to 2.
        /// </summary>
        public static ITAuctionRobotNotify Deserialize(global::System.IO.Stream stream, ITAuctionRobotNotify instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// As in the other classes, the prefix is read as a 32-bit varint, and the stream must
        /// expose Position for the end to be computed.
        /// </summary>
        public static ITAuctionRobotNotify DeserializeLengthDelimited(global::System.IO.Stream stream, ITAuctionRobotNotify instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static ITAuctionRobotNotify DeserializeLength(global::System.IO.Stream stream, int length, ITAuctionRobotNotify instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Stops at limit even when more bytes follow, leaving the stream positioned at whatever
        /// comes next.
        /// </summary>
        private static ITAuctionRobotNotify ReadUntil(global::System.IO.Stream stream, long limit, ITAuctionRobotNotify instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Example: Kind 3 and Count 0 give 08 03 10 00. Both keys are always written, so the
        /// output length depends only on the varint sizes of the two values, not on which values
        /// are nonzero.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ITAuctionRobotNotify instance)
        {
            global::System.IO.MemoryStream pooled = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(pooled);
        }

        public static byte[] SerializeToBytes(ITAuctionRobotNotify instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body length is cast to uint for the prefix. For example, the four-byte body above is
        /// written as 04 08 03 10 00.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITAuctionRobotNotify instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
