/*
 * Carries a response made of a list of battle reports plus one optional report, and converts it to
 * and from protobuf wire bytes. The three readers share one field switch and differ only in how
 * they find the end of the message; each first makes sure the list exists, so a read result never
 * has a null Rank. Serialize writes each list entry and then the optional report as
 * length-prefixed submessages, measuring each in a scratch stream borrowed from the parser's
 * shared pool.
 */
using System;

namespace Proto {

    [global::System.Serializable]
    public class FamilyStageRecordRes {

        public FamilyStageRecordRes() {

        }

        public static FamilyStageRecordRes Deserialize(global::System.IO.Stream stream) {
            var instance = new FamilyStageRecordRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyStageRecordRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            var instance = new FamilyStageRecordRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyStageRecordRes DeserializeLength(global::System.IO.Stream stream, int length) {
            var instance = new FamilyStageRecordRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyStageRecordRes Deserialize(byte[] buffer) {
            var instance = new FamilyStageRecordRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyStageRecordRes Deserialize(byte[] buffer, FamilyStageRecordRes instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        public static FamilyStageRecordRes Deserialize(global::System.IO.Stream stream, FamilyStageRecordRes instance) {
            // Creating the list before the loop means a message with no field-1 entries still
            // leaves an empty, non-null list; an existing list is kept and appended to.
            if (instance.Rank == null)
                instance.Rank = new global::System.Collections.Generic.List<StageBtlReport>();
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte) {
                    // Key 10 is field 1, length-delimited; every occurrence appends a new report
                    // in stream order, duplicates included.
                    case 10:
                        instance.Rank.Add(StageBtlReport.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 18 is field 2, length-delimited; a later occurrence merges into the
                    // report already present rather than replacing it.
                    case 18:
                        if (instance.Lastfight == null)
                            instance.Lastfight = StageBtlReport.DeserializeLengthDelimited(stream);
                        else
                            StageBtlReport.DeserializeLengthDelimited(stream, instance.Lastfight);
                        continue;
                    default: 
                        // Other keys are decoded in full and skipped by wire type; field 0 signals
                        // a corrupt stream.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) { 
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static FamilyStageRecordRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageRecordRes instance) {
            if (instance.Rank == null)
                instance.Rank = new global::System.Collections.Generic.List<StageBtlReport>();
            // The varint prefix plus Position gives the absolute end offset; the list is set up
            // before this read so it exists even if the prefix is 0.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                // Exactly at the limit ends the read and beyond it is an error; nested reports
                // read their own prefixes and must end inside this limit.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte) {
                    case 10:
                        instance.Rank.Add(StageBtlReport.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        if (instance.Lastfight == null)
                            instance.Lastfight = StageBtlReport.DeserializeLengthDelimited(stream);
                        else
                            StageBtlReport.DeserializeLengthDelimited(stream, instance.Lastfight);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static FamilyStageRecordRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageRecordRes instance) {
            if (instance.Rank == null)
                instance.Rank = new global::System.Collections.Generic.List<StageBtlReport>();
            // Caller-given length with no prefix read; Position 0 and length 12 stop after byte
            // 11.
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte) {
                    case 10:
                        instance.Rank.Add(StageBtlReport.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        if (instance.Lastfight == null)
                            instance.Lastfight = StageBtlReport.DeserializeLengthDelimited(stream);
                        else
                            StageBtlReport.DeserializeLengthDelimited(stream, instance.Lastfight);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, FamilyStageRecordRes instance) {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null or empty list writes nothing for field 1.
            if (instance.Rank != null) {
                foreach (var val in instance.Rank) {
                    stream.WriteByte((byte)10);
                    // The scratch stream is cleared for each entry so one report's bytes do not
                    // carry into the next.
                    msField.SetLength(0);
                    StageBtlReport.Serialize(msField, val);
                    var buffer = msField;
                    // Each entry gets its own key and length: two reports encoding to 3 and 5
                    // bytes produce 10, 3, body, 10, 5, body, 12 bytes in all, since lengths under
                    // 128 take one byte.
                    var bufferLength = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bufferLength);
                    // GetBuffer returns the backing array, which can be longer than the content,
                    // so only bufferLength bytes are copied.
                    stream.Write(buffer.GetBuffer(), 0, (int)bufferLength);
                }
            }
            // Field 2 is optional: a null Lastfight writes no bytes at all.
            if (instance.Lastfight != null) {
                stream.WriteByte((byte)18);
                msField.SetLength(0);
                StageBtlReport.Serialize(msField, instance.Lastfight);
                var buffer = msField;
                var bufferLength = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bufferLength);
                stream.Write(buffer.GetBuffer(), 0, (int)bufferLength);
            }
            // Pushing the scratch stream back lets later calls reuse it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyStageRecordRes instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built in a separate array first because its length must precede it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageRecordRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Field 1, repeated; after any read it is non-null.
        /// </summary>
        public global::System.Collections.Generic.List<StageBtlReport> Rank {
            get;
            set;
        }

        public StageBtlReport Lastfight {
            get;
            set;
        }
    }
}
