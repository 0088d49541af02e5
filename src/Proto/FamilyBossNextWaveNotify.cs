/*
 * Reads and writes a protocol-buffers message made of a repeated nested FamilyBossInfo list (field
 * 1) and an unsigned Rank (field 2). The three readers share one field loop. Deserialize runs to
 * the end of the stream, DeserializeLengthDelimited first reads a varint size, and
 * DeserializeLength takes its size from the caller. The byte-array and single-argument overloads
 * only create an instance or wrap the bytes in a MemoryStream before calling them. Serialize
 * writes every list element with its own length prefix and then Rank, and SerializeLengthDelimited
 * prefixes the whole result so DeserializeLengthDelimited can read it back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class FamilyBossNextWaveNotify
    {
        public FamilyBossNextWaveNotify() {}
        public static FamilyBossNextWaveNotify Deserialize(System.IO.Stream stream)
        {
            var instance = new FamilyBossNextWaveNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyBossNextWaveNotify DeserializeLengthDelimited(System.IO.Stream stream)
        {
            FamilyBossNextWaveNotify instance = new FamilyBossNextWaveNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyBossNextWaveNotify DeserializeLength(System.IO.Stream stream, int length)
        {
            FamilyBossNextWaveNotify instance = new FamilyBossNextWaveNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyBossNextWaveNotify Deserialize(byte[] buffer)
        {
            var instance = new FamilyBossNextWaveNotify();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance: Rank is overwritten if present, but Infos keeps its
        /// existing entries and the decoded ones are appended after them.
        /// </summary>
        public static FamilyBossNextWaveNotify Deserialize(byte[] buffer, FamilyBossNextWaveNotify instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyBossNextWaveNotify Deserialize(System.IO.Stream stream, FamilyBossNextWaveNotify instance)
        {
            // The list is created only when it is null, so a fresh instance gets an empty list
            // even when the data holds no field 1.
            if(instance.Infos == null)
                instance.Infos = new List<FamilyBossInfo>();
            while (true)
            {
                // With no size given, the message ends only when ReadByte reports end of stream,
                // so everything left in the stream is taken as this message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key byte 10 is field 1 with wire type 2, since (1 << 3) | 2 = 10, which
                    // marks a length-prefixed nested FamilyBossInfo; each occurrence adds one
                    // entry in stream order.
                    case 10:
                        instance.Infos.Add(FamilyBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // Key byte 16 is field 2 as a varint, since (2 << 3) | 0 = 16; if it appears
                    // twice the last value wins.
                    case 16:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other key is decoded in full; field number 0 never occurs in valid
                        // data, and any other unknown field is skipped so that extra fields do not
                        // break parsing.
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
        public static FamilyBossNextWaveNotify DeserializeLengthDelimited(System.IO.Stream stream, FamilyBossNextWaveNotify instance)
        {
            if(instance.Infos == null)
                instance.Infos = new List<FamilyBossInfo>();
            // The size counts from the position after the prefix: a prefix of 6 read at position 0
            // leaves Position at 1, so limit becomes 7. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Here running out of data inside the declared size is an error, whereas in the
                // unbounded reader it simply ends the message.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.Infos.Add(FamilyBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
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

            // A field whose data crosses the boundary leaves Position beyond limit; the loop then
            // exits and this check rejects the message.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static FamilyBossNextWaveNotify DeserializeLength(System.IO.Stream stream, int length, FamilyBossNextWaveNotify instance)
        {
            if(instance.Infos == null)
                instance.Infos = new List<FamilyBossInfo>();
            // Uses the same bounded loop as the length-delimited reader, but the caller supplies
            // the size instead of a prefix in the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.Infos.Add(FamilyBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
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
        public static void Serialize(System.IO.Stream stream, FamilyBossNextWaveNotify instance)
        {
            // Borrows a scratch MemoryStream from the shared ProtocolParser pool and returns it at
            // the end, after its buffer has been copied for the last time.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            if (instance.Infos != null)
            {
                foreach (var element in instance.Infos)
                {
                    // Each element is written into the scratch stream first because its size has
                    // to precede its bytes; SetLength(0) discards the previous element.
                    stream.WriteByte(10);
                    msField.SetLength(0);
                    FamilyBossInfo.Serialize(msField, element);
                    uint sizeInfos = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeInfos);
                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data, so only sizeInfos bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)sizeInfos);
                }
            }
            // Rank is written even when it is 0; for example, Rank 5 produces the two bytes 16, 5.
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FamilyBossNextWaveNotify instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the written bytes, not the stream's spare capacity.
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(System.IO.Stream stream, FamilyBossNextWaveNotify instance)
        {
            // Serializing to an array first provides the length needed for the prefix.
            var data = FamilyBossNextWaveNotify.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// A null list and an empty list both serialize to no field-1 entries; the readers never
        /// leave this null.
        /// </summary>
        public List<FamilyBossInfo> Infos { get; set; }
        public uint Rank { get; set; }
    }
}
