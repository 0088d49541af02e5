/*
 * Defines a message type with no declared fields, plus its Protocol Buffers readers and writer.
 * Each reader decodes keys one at a time and skips every field it meets, so a parsed instance
 * carries no data. The readers differ only in where reading stops: at the end of the stream, at a
 * varint length prefix, or at a length the caller gives. The writer emits no bytes, so
 * SerializeLengthDelimited writes only a zero length prefix.
 */
namespace Proto
{
    [global::System.Serializable]
    public class BattleErrNoti
    {
        public BattleErrNoti()
        {
        }

        /// <summary>
        /// Consumes the stream to its end, because the loop below stops only when ReadByte returns
        /// -1.
        /// </summary>
        public static BattleErrNoti Deserialize(global::System.IO.Stream stream)
        {
            var instance = new BattleErrNoti();
            Deserialize(stream, instance);

            return instance;
        }

        public static BattleErrNoti DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new BattleErrNoti();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static BattleErrNoti DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new BattleErrNoti();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static BattleErrNoti Deserialize(byte[] buffer)
        {
            var instance = new BattleErrNoti();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BattleErrNoti Deserialize(byte[] buffer, BattleErrNoti instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BattleErrNoti Deserialize(global::System.IO.Stream stream, BattleErrNoti instance)
        {
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
				int field = keyByte;
                switch (field)
                {
                    default:
                        // No field is known, so every key lands here. ReadKey finishes decoding
                        // the key from the byte already read, and SkipKey uses its wire type to
                        // step over the value.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
                        // Field number 0 is not valid on the wire and means the reader has lost
                        // its place, so it aborts rather than skip.
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static BattleErrNoti DeserializeLengthDelimited(global::System.IO.Stream stream, BattleErrNoti instance)
        {
        	// The varint prefix is a byte count, and adding the current position turns it into an
        	// absolute end offset. For example, a prefix read that ends at position 10 with value
        	// 4 gives a limit of 14.
        	long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        	limit += stream.Position;
            while (stream.Position < limit)
            {
                var keyByte = stream.ReadByte();
            	// Inside a bounded message, running out of input is an error, whereas the
            	// unbounded reader treats it as the normal end.
            	if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				int field = keyByte;
                switch (field)
                {
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        
            // Skipping a value near the end can carry the position past the limit, and this check
            // rejects that overrun.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static BattleErrNoti DeserializeLength(global::System.IO.Stream stream, int length, BattleErrNoti instance)
        {
            // The caller supplies the byte count, so no prefix is read; a length of 0 reads
            // nothing.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                int field = keyByte;
                switch (field)
                {
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, BattleErrNoti instance)
        {
			// The scratch stream taken from the shared ProtocolParser.Stack must be pushed back
			// before returning so the pool stays balanced.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

		public static byte[] SerializeToBytes(BattleErrNoti instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleErrNoti instance)
		{
			var data = SerializeToBytes(instance);
			// The length goes first as a varint so that DeserializeLengthDelimited knows where the
			// message ends; here it is 0.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
    }
    
}
