/*
 * Converts a message holding two numeric ids and a nested ScenePlayerInfo to and from the Protocol
 * Buffers wire format. The three readers share one switch on the first key byte. They assign the
 * two varint fields directly, hand the nested message to ScenePlayerInfo's length-delimited
 * reader, and skip unknown keys. Serialize writes all three fields in field-number order. It
 * builds the nested message in a scratch MemoryStream borrowed from ProtocolParser.Stack so its
 * length can be written first. Info must be set before serializing.
 */
namespace Proto
{
    [global::System.Serializable]
    public class ITCrossSceneEnterReq
    {
        public ITCrossSceneEnterReq()
        {
        }

        public static ITCrossSceneEnterReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new ITCrossSceneEnterReq();
            Deserialize(stream, instance);

            return instance;
        }

        public static ITCrossSceneEnterReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new ITCrossSceneEnterReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITCrossSceneEnterReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new ITCrossSceneEnterReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITCrossSceneEnterReq Deserialize(byte[] buffer)
        {
            var instance = new ITCrossSceneEnterReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITCrossSceneEnterReq Deserialize(byte[] buffer, ITCrossSceneEnterReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte reports the end of the stream, so the stream must hold only this
        /// message.
        /// </summary>
        public static ITCrossSceneEnterReq Deserialize(global::System.IO.Stream stream, ITCrossSceneEnterReq instance)
        {
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
				int field = keyByte;
                switch (field)
                {
                    // A key byte is the field number times 8 plus the wire type. So 8 is field 1
                    // as a varint, 16 is field 2 as a varint, and 26 (3 × 8 + 2) is field 3,
                    // length-delimited. Matching a single byte works because all three field
                    // numbers are below 16.
                    case 8:
                        // A repeated key overwrites the earlier value, so the last occurrence
                        // wins.
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        // When Info is already set, as when parsing into a reused instance, the
                        // nested bytes are merged into that object instead of replacing it.
                        if (instance.Info == null)
                            instance.Info = ScenePlayerInfo.DeserializeLengthDelimited(stream);
                        else
                            ScenePlayerInfo.DeserializeLengthDelimited(stream, instance.Info);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static ITCrossSceneEnterReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITCrossSceneEnterReq instance)
        {
        	long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        	limit += stream.Position;
            while (stream.Position < limit)
            {
                var keyByte = stream.ReadByte();
            	if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				int field = keyByte;
                switch (field)
                {
                    case 8:
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if (instance.Info == null)
                            instance.Info = ScenePlayerInfo.DeserializeLengthDelimited(stream);
                        else
                            ScenePlayerInfo.DeserializeLengthDelimited(stream, instance.Info);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        
            // Fails when the last value read ran past the prefixed length.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static ITCrossSceneEnterReq DeserializeLength(global::System.IO.Stream stream, int length, ITCrossSceneEnterReq instance)
        {
            // Same field handling as above, bounded by a length the caller already knows instead
            // of a prefix in the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                int field = keyByte;
                switch (field)
                {
                    case 8:
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if (instance.Info == null)
                            instance.Info = ScenePlayerInfo.DeserializeLengthDelimited(stream);
                        else
                            ScenePlayerInfo.DeserializeLengthDelimited(stream, instance.Info);
                        continue;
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

        public static void Serialize(global::System.IO.Stream stream, ITCrossSceneEnterReq instance)
        {
			// This borrowed scratch stream holds the nested message's bytes and goes back on
			// ProtocolParser.Stack at the end.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // PlayerId and SceneId are written every time, zero included, because the class has no
            // presence flags for them.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.SceneId);
            // This check runs after the first two fields are already in the stream, so a throw
            // leaves partial output there.
            if (instance.Info == null)
                throw new System.ArgumentNullException("Info", "Required by proto specification.");
            stream.WriteByte(26);
            // Clears whatever the scratch stream's previous user left before serializing into it.
            msField.SetLength(0);
            ScenePlayerInfo.Serialize(msField, instance.Info);
            // The nested length must come before its bytes, which is why the message is serialized
            // into the scratch stream first. A length of 130, for example, is written as the two
            // varint bytes 0x82 0x01.
            uint msFieldLength = (uint)msField.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
            // GetBuffer returns the whole backing array, which can be longer than the data, so
            // only msFieldLength bytes are copied.
            stream.Write(msField.GetBuffer(), 0, (int) msFieldLength);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

		public static byte[] SerializeToBytes(ITCrossSceneEnterReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITCrossSceneEnterReq instance)
		{
			var data = SerializeToBytes(instance);
			// The outer varint prefix lets DeserializeLengthDelimited find where this message
			// ends.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
        public ulong PlayerId { get; set; }
        public uint SceneId { get; set; }
        /// <summary>
        /// Field 3 is required on write, and it stays null after parsing a fresh instance if the
        /// input had no field 3.
        /// </summary>
        public ScenePlayerInfo Info { get; set; }
    }
    
}
