/*
 * Converts EventLog records to and from the protocol buffers wire format using the SilentOrbit
 * ProtocolParser helpers. Every static Deserialize overload ends in one of three loops that differ
 * only in where they stop: at end of stream, at a length prefix read from the stream, or at a
 * length the caller gives. Each loop dispatches on the key byte. It assigns the two uint fields,
 * appends to the Para and ReportId lists, and skips unknown fields. Serialize writes fields 1 to 4
 * in order and borrows a pooled MemoryStream from ProtocolParser.Stack to measure each nested Para
 * before writing it, returning that stream to the pool at the end.
 */
namespace Proto {
    [System.Serializable]
    public class EventLog {


        /// <summary>
        /// Leaves both list properties null; the Deserialize methods create them and Serialize
        /// skips them while null.
        /// </summary>
        public EventLog () {
        }
        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly one EventLog with no length
        /// prefix.
        /// </summary>
        public static EventLog Deserialize (System.IO.Stream stream)
        {
            EventLog instance = new EventLog();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, the form SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static EventLog DeserializeLengthDelimited(System.IO.Stream stream)
        {
            EventLog instance = new EventLog();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the body size from outside the stream.
        /// </summary>
        public static EventLog DeserializeLength(System.IO.Stream stream, int length)
        {
            EventLog instance = new EventLog();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static EventLog Deserialize(byte[] buffer)
        {
            EventLog instance = new EventLog();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: repeated entries are appended to the existing lists and
        /// scalar fields are overwritten.
        /// </summary>
        public static EventLog Deserialize(byte[] buffer, EventLog instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static EventLog Deserialize(System.IO.Stream stream, EventLog instance)
        {
            // The lists are created here so the append cases below never see null; after any
            // deserialize both lists are non-null even when the input has no entries.
            if(instance.Para == null)
                instance.Para = new System.Collections.Generic.List<Proto.Para>();
        
            if(instance.ReportId == null)
                instance.ReportId = new System.Collections.Generic.List<string>();
        
            while (true)
            {
                // Each key byte is (field number << 3) | wire type; the cases below match only
                // keys that fit in one byte.
                int i = stream.ReadByte();
                // End of stream is the normal stop here, since the top-level message has no length
                // to bound it.
                if (i == -1)
                    break;
                switch (i)
                {

                    // 8 = field 1, varint wire type: Kind.
                    case 8:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 18 = field 2, length-delimited: each occurrence adds one Para, which reads
                    // its own length prefix.
                    case 18:
                        instance.Para.Add(Proto.Para.DeserializeLengthDelimited(stream));
                        continue;
                    // 24 = field 3, varint: Stamp; a repeated key overwrites the earlier value.
                    case 24:
                        instance.Stamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 34 = field 4, length-delimited: one string per occurrence, appended in
                    // stream order.
                    case 34:
                        instance.ReportId.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        // Any other key, including multi-byte keys for larger field numbers, is
                        // rebuilt from the first byte already consumed plus any continuation
                        // bytes.
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        uint fieldId = k.Field;
                        // Field 0 is not a valid protocol buffers field, so it means the read
                        // position is out of step or the data is corrupt.
                        if (fieldId == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        // Unknown fields are skipped by wire type so the next byte read is again a
                        // key.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            return instance;
        }

        public static EventLog DeserializeLengthDelimited(System.IO.Stream stream, EventLog instance)
        {
            if(instance.Para == null)
                instance.Para = new System.Collections.Generic.List<Proto.Para>();
            if(instance.ReportId == null)
                instance.ReportId = new System.Collections.Generic.List<string>();
            // The prefix is a byte count; adding the position after it gives an absolute end. For
            // example, a prefix of 5 read ending at position 11 gives limit 16. This relies on the
            // stream reporting Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message; overshooting means a field
                    // ran past the declared length, such as a nested Para claiming more bytes than
                    // remain.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    // Running out of input before the limit means the message was truncated.
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 8:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Para.Add(Proto.Para.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.Stamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.ReportId.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        uint fieldId = k.Field;
                        if (fieldId == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            return instance;
        }
        public static EventLog DeserializeLength(System.IO.Stream stream, int length, EventLog instance)
        {
            if(instance.Para == null)
                instance.Para = new System.Collections.Generic.List<Proto.Para>();
            if(instance.ReportId == null)
                instance.ReportId = new System.Collections.Generic.List<string>();
            // Same loop as the length-delimited one, but the byte count comes from the caller
            // rather than a prefix.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 8:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Para.Add(Proto.Para.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.Stamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.ReportId.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        uint fieldId = k.Field;
                        if (fieldId == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }

            return instance;
        }
        public static void Serialize(System.IO.Stream stream, EventLog instance)
        {
            // The pooled stream is reused for every nested Para and pushed back at the end, so Pop
            // and Push must stay paired.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Kind and Stamp are written every time, even when zero, under keys 8 and 24.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Kind));
            if(instance.Para != null)
            {
				foreach(var elem in instance.Para)
				{
					stream.WriteByte(18);
					// Reset before each element so the scratch stream holds only this Para.
					msField.SetLength(0);
					Proto.Para.Serialize(msField, elem);
					// The nested body is serialized first because its byte count must be written
					// before it; for example, a 7-byte Para is emitted as 18, 7, then the 7 bytes.
					uint pSize = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pSize);
					// GetBuffer exposes the whole backing array, which may be larger than the
					// data, so only pSize bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)pSize);
				}
			}
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Stamp));
            if(instance.ReportId != null)
            {
                foreach(var elem in instance.ReportId){
                    stream.WriteByte(34);
                    // Each string is UTF-8 encoded and written as length-prefixed bytes under key
                    // 34, the form the ReadString case reads back; entries must not be null or
                    // GetBytes throws.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(elem));
                }
            }
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Produces the body with no length prefix, the form Deserialize(byte[]) reads.
        /// </summary>
        public static byte[] SerializeToBytes(EventLog instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to an array first to learn its length, then writes a varint length followed
        /// by the body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, EventLog instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public uint Kind { get; set; }

        public System.Collections.Generic.List<Para> Para { get; set; }

        public uint Stamp { get; set; }

        public System.Collections.Generic.List<string> ReportId { get; set; }

    }

}
