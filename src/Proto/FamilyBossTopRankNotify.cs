/*
 * Reads and writes a protocol-buffers message whose only field is a repeated list of
 * FamilyBossRankData entries (field 1). Each entry is nested with its own length prefix. Serialize
 * writes each entry through FamilyBossRankData.Serialize into a pooled scratch stream to learn its
 * size, and the readers pass each field-1 occurrence to
 * FamilyBossRankData.DeserializeLengthDelimited. The three readers differ only in where this
 * message ends: at the end of the stream, after a varint size read first, or after a size from the
 * caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class FamilyBossTopRankNotify
    {
        public FamilyBossTopRankNotify() {}
        public static FamilyBossTopRankNotify Deserialize(System.IO.Stream stream)
        {
            var instance = new FamilyBossTopRankNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyBossTopRankNotify DeserializeLengthDelimited(System.IO.Stream stream)
        {
            FamilyBossTopRankNotify instance = new FamilyBossTopRankNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyBossTopRankNotify DeserializeLength(System.IO.Stream stream, int length)
        {
            FamilyBossTopRankNotify instance = new FamilyBossTopRankNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyBossTopRankNotify Deserialize(byte[] buffer)
        {
            var instance = new FamilyBossTopRankNotify();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance, so decoded entries are appended after any already in
        /// Rankdata.
        /// </summary>
        public static FamilyBossTopRankNotify Deserialize(byte[] buffer, FamilyBossTopRankNotify instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyBossTopRankNotify Deserialize(System.IO.Stream stream, FamilyBossTopRankNotify instance)
        {
            // The list is created only when it is null, so reading even an empty stream yields an
            // instance with an empty list rather than null.
            if(instance.Rankdata == null)
                instance.Rankdata = new List<FamilyBossRankData>();
            while (true)
            {
                // With no size, the message ends at end of stream, so the whole remaining stream
                // is treated as a sequence of entries.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2, since (1 << 3) | 2 = 10; each occurrence
                    // is one length-prefixed entry, added in stream order.
                    case 10:
                        instance.Rankdata.Add(FamilyBossRankData.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Any other key is decoded in full; field 0 is rejected as corrupt, and
                        // any other unknown field is skipped.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        public static FamilyBossTopRankNotify DeserializeLengthDelimited(System.IO.Stream stream, FamilyBossTopRankNotify instance)
        {
            if(instance.Rankdata == null)
                instance.Rankdata = new List<FamilyBossRankData>();
            // The size counts from after the prefix, so a prefix of 30 read at position 0 gives a
            // limit of 31. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // End of stream before limit means the declared size was larger than the available
                // data.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.Rankdata.Add(FamilyBossRankData.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            // An entry whose own length ran past this message's boundary leaves Position beyond
            // limit; that case is rejected here.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static FamilyBossTopRankNotify DeserializeLength(System.IO.Stream stream, int length, FamilyBossTopRankNotify instance)
        {
            if(instance.Rankdata == null)
                instance.Rankdata = new List<FamilyBossRankData>();
            // Uses the same bounded loop as the length-delimited reader, with the size supplied by
            // the caller.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.Rankdata.Add(FamilyBossRankData.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, FamilyBossTopRankNotify instance)
        {
            // Borrows a scratch MemoryStream from the shared ProtocolParser pool and returns it at
            // the end, after the last copy out of its buffer.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            // A null or empty list writes nothing, so SerializeToBytes returns an empty array,
            // which the readers turn back into an instance with an empty list.
            if (instance.Rankdata != null)
            {
                foreach (var element in instance.Rankdata)
                {
                    stream.WriteByte(10);
                    // Clears the previous entry so the scratch length equals this entry's size
                    // alone.
                    msField.SetLength(0);
                    // An entry with a null Name makes this call throw after key byte 10 is already
                    // in the stream.
                    FamilyBossRankData.Serialize(msField, element);
                    uint sizeRankdata = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeRankdata);
                    // GetBuffer exposes the whole backing array, which can be larger than the
                    // data, so only sizeRankdata bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)sizeRankdata);
                }
            }

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FamilyBossTopRankNotify instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(System.IO.Stream stream, FamilyBossTopRankNotify instance)
        {
            // The body is serialized first so its length can precede it, as
            // DeserializeLengthDelimited expects.
            var data = FamilyBossTopRankNotify.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1; entries keep their order on the wire, and null behaves like an empty list when
        /// serializing.
        /// </summary>
        public List<FamilyBossRankData> Rankdata { get; set; }
    }
}
