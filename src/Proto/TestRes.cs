/*
 * Wraps a single unsigned 64-bit Stamp as protocol buffer field 1, varint encoded, and converts it
 * between objects and bytes. Each reader loops over tag bytes, decodes Stamp for tag 8, and passes
 * any other key to the SilentOrbit parser, which throws for field 0 and skips anything else.
 * Readers stop at the end of the stream, at the end of a varint length prefix, or after a length
 * the caller gives. The writers always emit Stamp, optionally after a varint of the body length.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

namespace Proto
{
    [global::System.SerializableAttribute()]
    public class TestRes
    {
        public TestRes() {
        }

        /// <summary>
        /// Reads until the stream runs out, so the stream must carry only this message.
        /// </summary>
        public static TestRes Deserialize(System.IO.Stream stream)
        {
            var instance = new TestRes();
            Deserialize(stream, instance);
            return instance;
        }
        public static TestRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new TestRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static TestRes DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new TestRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static TestRes Deserialize(byte[] buffer)
        {
            var instance = new TestRes();
		    using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// When field 1 is absent, the given instance's Stamp is left as it was.
        /// </summary>
        public static TestRes Deserialize(byte[] buffer, TestRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static TestRes Deserialize(System.IO.Stream stream, TestRes instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                if(i == -1)
                    break;
                switch (i)
                {
                    // Tag 8 is field 1, varint wire type. If the field repeats, the last value
                    // read is the one kept.
                    case 8:
                        instance.Stamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // A byte other than 8 starts a key that may continue over further bytes, so it is
                // decoded whole before its field number is checked.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static TestRes DeserializeLengthDelimited(System.IO.Stream stream, TestRes instance)
        {
            // The limit is the prefix value added to the position just after the prefix. A prefix
            // of 4 that ends at position 20 gives a limit of 24.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int i = stream.ReadByte();
                // The stream ended inside the length the prefix promised.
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

            // A field that crossed the limit leaves Position past it, which is treated as an
            // error.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static TestRes DeserializeLength(System.IO.Stream stream, int length, TestRes instance)
        {
            // The caller gives the byte count here instead of reading it from a prefix, and the
            // loop is otherwise the same.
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

        public static void Serialize(System.IO.Stream stream, TestRes instance)
        {
            // The parser's shared stack is popped and pushed back, so on a normal return its count
            // ends where it started.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Stamp is always written, 0 included. Stamp 150 becomes 08 96 01.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Stamp);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(TestRes instance)
        {
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, TestRes instance)
        {
            // The body is serialized to memory first so its length can be written ahead of it.
            // Stamp 150 becomes 03 08 96 01.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    public ulong Stamp { get; set; }

    }

}

#endregion
