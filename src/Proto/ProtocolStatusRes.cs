/*
 * Reads and writes a protocol buffers message with one decoded field, ErrCode. Deserializing
 * copies field 1 into ErrCode when its key is the single byte 8, skips every other field, and
 * throws on field number 0. Deserialize(Stream, instance) reads to end of stream and
 * DeserializeLength reads to a byte limit; the other overloads create an instance or wrap a buffer
 * and pass on. Serialize always writes field 1, so its output is never empty.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

namespace Proto
{
    /// <summary>
    /// The status the server sends for a failed request. ErrCode (field 1, an int32 varint) holds
    /// a Proto.EC code; 0 is OK.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class ProtocolStatusRes
    {
        public ProtocolStatusRes() {
        }

        public static ProtocolStatusRes Deserialize(System.IO.Stream stream)
        {
            var instance = new ProtocolStatusRes();
            Deserialize(stream, instance);
            return instance;
        }
        public static ProtocolStatusRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new ProtocolStatusRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static ProtocolStatusRes DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new ProtocolStatusRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static ProtocolStatusRes Deserialize(byte[] buffer)
        {
            var instance = new ProtocolStatusRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ProtocolStatusRes Deserialize(byte[] buffer, ProtocolStatusRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ProtocolStatusRes Deserialize(System.IO.Stream stream, ProtocolStatusRes instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                if(i == -1)
                    break;
                switch (i)
                {
                    // 8 is the key of field 1 with wire type varint, since (1 << 3) | 0 is 8, so
                    // it is handled here without ReadKey.
                    case 8:
                        // The varint is read as 64 bits and cut to 32. A negative int32 arrives as
                        // ten bytes whose low 32 bits give it back, for example 0xFFFFFFFFFFFFFFFF
                        // becomes -1. A second field 1 overwrites the first.
                        instance.ErrCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other byte begins a key of another field or wire type, which is read in full
                // and then skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static ProtocolStatusRes DeserializeLengthDelimited(System.IO.Stream stream, ProtocolStatusRes instance)
        {
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static ProtocolStatusRes DeserializeLength(System.IO.Stream stream, int length, ProtocolStatusRes instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int i = stream.ReadByte();
                if(i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.ErrCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            // The loop leaves at or past the limit; past it means the last skipped value ran over
            // the message's end.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static void Serialize(System.IO.Stream stream, ProtocolStatusRes instance)
        {
            // The field is written even when ErrCode is 0, in which case the output is the bytes
            // 8, 0.
            stream.WriteByte(8);
            // The cast sign-extends, so a negative code such as -1 takes ten varint bytes,
            // matching how it is read back.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ErrCode);
        }
        
        public static byte[] SerializeToBytes(ProtocolStatusRes instance)
        {
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, ProtocolStatusRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The length prefix counts only the message bytes; for example, ErrCode 5 gives the
            // bytes 8, 5 and a prefix of 2.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    /// <summary>
    /// Stays 0 when field 1 is absent from the input.
    /// </summary>
    public int ErrCode { get; set; }

    }

}

#endregion
