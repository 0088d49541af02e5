/*
 * Wraps a single unsigned 64-bit Stamp as protocol buffer field 1, varint encoded, and converts it
 * to and from bytes. Each stream reader runs the same loop. It reads a tag byte and decodes Stamp
 * when the byte is 8; otherwise the SilentOrbit parser decodes the full key, rejects field 0 and
 * skips the rest. The three readers differ only in their end condition: end of stream, a varint
 * length prefix, or a length given by the caller. Serialize always writes Stamp, and
 * SerializeLengthDelimited puts the body length ahead of it.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

namespace Proto
{
    [global::System.SerializableAttribute()]
    public class TestReq
    {
        public TestReq() {
        }

        /// <summary>
        /// Reads up to the end of the stream, so the stream must contain this message alone.
        /// </summary>
        public static TestReq Deserialize(System.IO.Stream stream)
        {
            var instance = new TestReq();
            Deserialize(stream, instance);
            return instance;
        }
        public static TestReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new TestReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static TestReq DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new TestReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static TestReq Deserialize(byte[] buffer)
        {
            var instance = new TestReq();
		    using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// If the buffer has no field 1, Stamp keeps the value the instance already had.
        /// </summary>
        public static TestReq Deserialize(byte[] buffer, TestReq instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static TestReq Deserialize(System.IO.Stream stream, TestReq instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                if(i == -1)
                    break;
                switch (i)
                {
                    // Tag 8 is field 1 with wire type 0. ReadUInt64 takes the varint that follows,
                    // which can run to 10 bytes for the largest ulong values.
                    case 8:
                        instance.Stamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // A byte other than 8 begins another key, which may take more than one byte. It is
                // read in full before being checked and skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static TestReq DeserializeLengthDelimited(System.IO.Stream stream, TestReq instance)
        {
            // The prefix counts bytes from just after itself. A prefix of 3 that ends at position
            // 1 gives a limit of 4.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int i = stream.ReadByte();
                // The stream ended before the prefixed length was reached.
                if(i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.Stamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            // If a value straddled the limit, Position is now beyond it and the read fails.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static TestReq DeserializeLength(System.IO.Stream stream, int length, TestReq instance)
        {
            // Bounded the same way as the length-delimited reader, with the caller giving the
            // length instead of a prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int i = stream.ReadByte();
                if(i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.Stamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(System.IO.Stream stream, TestReq instance)
        {
            // The parser's shared stack is popped and then pushed again, leaving its size
            // unchanged on a normal return.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Stamp is written even when it is 0, giving 08 00. Stamp 1000 gives 08 E8 07.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Stamp);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(TestReq instance)
        {
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, TestReq instance)
        {
            // The body is built first so its byte count can go in front of it. Stamp 1000 yields
            // 03 08 E8 07.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    public ulong Stamp { get; set; }

    }

}

#endregion
