/*
 * Reads and writes, in the Protocol Buffers wire format, a message with two 64-bit ids, two 32-bit
 * numbers, an optional nested PlayerBaseInfo and an optional string. Each reader dispatches on the
 * first key byte and assigns the four varint fields directly. It parses Stealer through
 * PlayerBaseInfo's length-delimited reader, reads ReportId as a string, and skips anything else.
 * The readers differ only in where reading stops. Serialize writes fields 1 to 6 in order, always
 * the four numbers, and Stealer and ReportId only when non-null.
 */
namespace Proto
{
    [global::System.Serializable]
    public class ITGuajiPvpStealReq
    {
        public ITGuajiPvpStealReq()
        {
        }

        public static ITGuajiPvpStealReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new ITGuajiPvpStealReq();
            Deserialize(stream, instance);

            return instance;
        }

        public static ITGuajiPvpStealReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new ITGuajiPvpStealReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITGuajiPvpStealReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new ITGuajiPvpStealReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITGuajiPvpStealReq Deserialize(byte[] buffer)
        {
            var instance = new ITGuajiPvpStealReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITGuajiPvpStealReq Deserialize(byte[] buffer, ITGuajiPvpStealReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// This reader is unbounded: it reads until the stream ends, so any bytes after this
        /// message would be parsed as more of its fields.
        /// </summary>
        public static ITGuajiPvpStealReq Deserialize(global::System.IO.Stream stream, ITGuajiPvpStealReq instance)
        {
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
				int field = keyByte;
                switch (field)
                {
                    // A key byte is the field number times 8 plus the wire type. 8, 16, 24 and 32
                    // are fields 1 to 4 as varints, while 42 (5 × 8 + 2) and 50 (6 × 8 + 2) are
                    // the length-delimited fields 5 and 6.
                    case 8:
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // BtlInfoId is read as a 64-bit varint, while ItemId and Count below are
                        // read as 32-bit ones.
                        instance.BtlInfoId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        // Merges into an existing Stealer when one is present, so fields missing
                        // from the input keep their old values; otherwise a new PlayerBaseInfo is
                        // created.
                        if (instance.Stealer == null)
                            instance.Stealer = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Stealer);
                        continue;
                    case 50:
                        // ReadString consumes the length-prefixed bytes of field 6 and returns
                        // them as text.
                        instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // Keys outside the six above, including those longer than one byte, come
                        // here. ReadKey finishes decoding from this first byte, and SkipKey passes
                        // over the value by its wire type.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static ITGuajiPvpStealReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITGuajiPvpStealReq instance)
        {
        	// The prefix plus the current position gives the absolute end offset. For example, a
        	// prefix of 40 read ending at position 3 gives a limit of 43.
        	long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        	limit += stream.Position;
            while (stream.Position < limit)
            {
                var keyByte = stream.ReadByte();
            	// Input that ends before the limit is an error here, not a normal stop.
            	if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				int field = keyByte;
                switch (field)
                {
                    case 8:
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BtlInfoId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        if (instance.Stealer == null)
                            instance.Stealer = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Stealer);
                        continue;
                    case 50:
                        instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        
            // Catches a value that ran past the limit.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static ITGuajiPvpStealReq DeserializeLength(global::System.IO.Stream stream, int length, ITGuajiPvpStealReq instance)
        {
            // The byte count comes from the caller instead of from a prefix in the stream.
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
                        instance.BtlInfoId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        if (instance.Stealer == null)
                            instance.Stealer = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Stealer);
                        continue;
                    case 50:
                        instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

        public static void Serialize(global::System.IO.Stream stream, ITGuajiPvpStealReq instance)
        {
			// This scratch stream holds the nested Stealer bytes and is pushed back at the end of
			// the method.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // The four numeric fields are written even when zero. Small values take one varint
            // byte each; for example, Count 5 is written as 0x20 0x05.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BtlInfoId);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.ItemId);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Count);
            // A null Stealer is left out entirely, and readers then leave Stealer as it was, which
            // is null on a fresh instance.
            if (instance.Stealer != null)
            {
                stream.WriteByte(42);
                // Resets the reused scratch stream so bytes from an earlier message are not sent
                // along.
                msField.SetLength(0);
                PlayerBaseInfo.Serialize(msField, instance.Stealer);
                // The nested length is known only after serializing into the scratch stream, and
                // it must be written before the nested bytes.
                uint msFieldLength = (uint)msField.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
                // Copies only msFieldLength bytes, because the array from GetBuffer can extend
                // past the data.
                stream.Write(msField.GetBuffer(), 0, (int) msFieldLength);
            }
            // A null ReportId is omitted, whereas an empty string is still written as key 50 with
            // length 0.
            if (instance.ReportId != null)
            {
                stream.WriteByte(50);
                // The string goes out as UTF-8 bytes, and wire type 2 means they are preceded by
                // their length.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
            }
			// Pushing the scratch stream back keeps ProtocolParser.Stack stocked for the next
			// Serialize call.
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

		public static byte[] SerializeToBytes(ITGuajiPvpStealReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies exactly the bytes written into a new array.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITGuajiPvpStealReq instance)
		{
			var data = SerializeToBytes(instance);
			// Writes a varint byte count first so DeserializeLengthDelimited can find the end.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
        public ulong PlayerId { get; set; }
        public ulong BtlInfoId { get; set; }
        public uint ItemId { get; set; }
        public uint Count { get; set; }
        /// <summary>
        /// Optional nested message in field 5; null means it is not sent.
        /// </summary>
        public PlayerBaseInfo Stealer { get; set; }
        /// <summary>
        /// Optional field 6; null means it is not sent.
        /// </summary>
        public string ReportId { get; set; }
    }
    
}
