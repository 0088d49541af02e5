/*
 * Reads and writes four protocol-buffer messages with the SilentOrbit ProtocolParser. They are a
 * server entry, a camp holding a Kind and a list of server entries, a response holding a list of
 * camps, and a request holding only a Kind. Every class offers the same three ways to read: to end
 * of stream, up to a varint length prefix, or up to a length the caller gives. Nested messages are
 * always read length-delimited, so the response reader calls CwCamp.DeserializeLengthDelimited,
 * which calls CwCampServerInfo.DeserializeLengthDelimited for each entry. Writers emit tag bytes
 * and values, and measure each nested child in a pooled MemoryStream so its length can go before
 * its bytes.
 */
using System;

namespace Proto
{
    /// <summary>
    /// One server entry: two strings under fields 1 and 2 and two varint numbers under fields 3 and
    /// 4. Every factory overload starts from a fresh instance with null strings and zero numbers.
    /// </summary>
    [Serializable]
    public class CwCampServerInfo
    {
        public CwCampServerInfo ()
        {
        }

        /// <summary>
        /// Reads one message that runs to the end of the stream. Use it only when nothing else
        /// follows the message, because any trailing bytes would be parsed as more fields.
        /// </summary>
        public static CwCampServerInfo Deserialize(System.IO.Stream stream)
        {
            CwCampServerInfo instance = new CwCampServerInfo();
            Deserialize (stream, instance);
            return instance;
        }

        /// <summary>
        /// For a message preceded by its varint byte count, as SerializeLengthDelimited writes it
        /// and as it appears nested inside CwCamp.
        /// </summary>
        public static CwCampServerInfo DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CwCampServerInfo instance = new CwCampServerInfo();
            CwCampServerInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For a message whose byte count the caller already knows, so no length prefix is read
        /// from the stream.
        /// </summary>
        public static CwCampServerInfo DeserializeLength(System.IO.Stream stream, int length)
        {
            CwCampServerInfo instance = new CwCampServerInfo();
            CwCampServerInfo.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream and reads until its end; an empty array yields an
        /// instance with all defaults.
        /// </summary>
        public static CwCampServerInfo Deserialize(byte[] buffer)
        {
            CwCampServerInfo instance = new CwCampServerInfo();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance: fields present in the bytes overwrite its
        /// values, and fields absent leave them as they were.
        /// </summary>
        public static CwCampServerInfo Deserialize(byte[] buffer, CwCampServerInfo instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core reader. Each loop step reads one tag byte, which in protocol-buffer encoding is the
        /// field number times 8 plus the wire type: 10 is field 1 length-delimited, 18 is field 2
        /// length-delimited, 24 is field 3 varint and 32 is field 4 varint. A field that appears
        /// twice overwrites the earlier value, so the last one wins.
        /// </summary>
        public static CwCampServerInfo Deserialize(System.IO.Stream stream, CwCampServerInfo instance)
        {
            while (true)
            {
                int num1 = stream.ReadByte();
                switch (num1)
                {
                    // ReadByte returns -1 only at end of stream, which is the normal finish for an
                    // unprefixed message.
                    case -1:
                        return instance;
                    case 10:
                        instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other byte starts a tag this class does not handle, including
                        // multi-byte tags for field numbers above 15. ReadKey decodes the full key
                        // from this first byte, and SkipKey discards its value by wire type, so
                        // messages that carry extra fields still parse.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
                        // Field number 0 is not a legal protocol-buffer field, so a zero here
                        // means the reader has lost its place in the stream.
                        if (key.Field == 0U)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static CwCampServerInfo DeserializeLengthDelimited(System.IO.Stream stream, CwCampServerInfo instance)
        {
            // The prefix is read first and the limit is made absolute. For example, if the prefix
            // 5 is read as one byte at Position 10, Position becomes 11 and the limit 16. The
            // stream must therefore support Position.
            long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Position is checked before each tag, so a message whose last field ends exactly
                // at the limit leaves the loop here.
                if (stream.Position < limit)
                {
                    int num1 = stream.ReadByte();
                    switch (num1)
                    {
                        // Unlike the unprefixed reader, reaching end of stream before the limit
                        // means the message was cut short, so this throws.
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 10:
                            instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 18:
                            instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 24:
                            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
                            if (key.Field == 0U)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            // A field whose value ran past the limit leaves Position beyond it; only landing
            // exactly on the limit counts as a complete message.
            if (stream.Position == limit)
                return instance;
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }

        public static CwCampServerInfo DeserializeLength(System.IO.Stream stream, int length, CwCampServerInfo instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, but the limit comes from the length
            // argument instead of a prefix.
            long limit = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num1 = stream.ReadByte();
                    switch (num1)
                    {
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 10:
                            instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 18:
                            instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 24:
                            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
                            if (key.Field == 0U)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            if (stream.Position == limit)
                return instance;
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }

        /// <summary>
        /// Writes the fields in field-number order with their tag bytes and no outer length prefix.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CwCampServerInfo instance)
        {
            System.IO.MemoryStream memoryStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null string is left out entirely, so it reads back as null; an empty string is
            // still written and reads back as empty.
            if (instance.DistName != null)
            {
                stream.WriteByte(10);
                // The string goes out as UTF-8 bytes behind a length prefix, the form ReadString
                // expects on the read side.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.DistName));
            }
            if (instance.Name != null)
            {
                stream.WriteByte(18);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
            }
            // Id and Dist are written even when zero, so every serialized entry carries both
            // fields. Id 300, for example, goes out as tag 24 followed by the varint bytes 0xAC
            // 0x02.
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Dist);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
        }

        /// <summary>
        /// Collects the unprefixed encoding into a new array; ToArray copies only the bytes that
        /// were written.
        /// </summary>
        public static byte[] SerializeToBytes(CwCampServerInfo instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes the whole message first, because the varint length must come before the bytes
        /// and depends on their total. DeserializeLengthDelimited reads this form back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CwCampServerInfo instance)
        {
            byte[] buffer = CwCampServerInfo.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        // string DistName = 1
        public string DistName { get; set; }

        // string Name = 2
        public string Name { get; set; }

        // uint64 Id = 3
        public ulong Id { get; set; }

        // uint32 Dist = 4
        public uint Dist { get; set; }
    }
    /// <summary>
    /// A camp: a varint Kind under field 1 and any number of CwCampServerInfo entries under field
    /// 2, each stored as a nested length-delimited message.
    /// </summary>
    [Serializable]
    public class CwCamp
    {
        public CwCamp ()
        {
        }

        /// <summary>
        /// Reads to end of stream like the other unprefixed readers; afterwards Info is a list,
        /// never null.
        /// </summary>
        public static CwCamp Deserialize(System.IO.Stream stream)
        {
            CwCamp instance = new CwCamp();
            Deserialize (stream, instance);
            return instance;
        }

        public static CwCamp DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CwCamp instance = new CwCamp();
            CwCamp.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CwCamp DeserializeLength(System.IO.Stream stream, int length)
        {
            CwCamp instance = new CwCamp();
            CwCamp.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CwCamp Deserialize(byte[] buffer)
        {
            CwCamp instance = new CwCamp();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Appends to the instance's existing Info list instead of replacing it, because the core
        /// reader creates a new list only when Info is null.
        /// </summary>
        public static CwCamp Deserialize(byte[] buffer, CwCamp instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag 8 is field 1 as a varint, and tag 18 is field 2 as a length-delimited message.
        /// </summary>
        public static CwCamp Deserialize(System.IO.Stream stream, CwCamp instance)
        {
            // Creating the list up front means a message with no entries gives an empty list. An
            // existing list is kept, so reading into a reused instance adds to it.
            if (instance.Info == null)
                instance.Info = new System.Collections.Generic.List<CwCampServerInfo>();
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        return instance;
                    case 8:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        // Each tag 18 adds one entry. The nested reader consumes that entry's own
                        // length prefix and stops exactly at its end, leaving the stream on the
                        // next tag.
                        instance.Info.Add(CwCampServerInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        if (key.Field == 0U)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static CwCamp DeserializeLengthDelimited(System.IO.Stream stream, CwCamp instance)
        {
            if (instance.Info == null)
                instance.Info = new System.Collections.Generic.List<CwCampServerInfo>();
            // Bounded like CwCampServerInfo.DeserializeLengthDelimited. Each nested entry reader
            // checks its own limit, and the final check here catches an entry that ran past the
            // camp's end.
            long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num = stream.ReadByte();
                    switch (num)
                    {
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 8:
                            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 18:
                            instance.Info.Add(CwCampServerInfo.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                            if (key.Field == 0U)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            if (stream.Position == limit)
                return instance;
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }

        /// <summary>
        /// Same as the prefixed reader, but bounded by the caller's length.
        /// </summary>
        public static CwCamp DeserializeLength(System.IO.Stream stream, int length, CwCamp instance)
        {
            if (instance.Info == null)
                instance.Info = new System.Collections.Generic.List<CwCampServerInfo>();
            long limit = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num = stream.ReadByte();
                    switch (num)
                    {
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 8:
                            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 18:
                            instance.Info.Add(CwCampServerInfo.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                            if (key.Field == 0U)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            if (stream.Position == limit)
                return instance;
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }

        /// <summary>
        /// Kind is always written. The Info entries follow in list order, each as tag 18, a varint
        /// length and the entry's bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CwCamp instance)
        {
            // The pooled stream is scratch space where each entry is encoded so its size is known
            // before it is written.
            System.IO.MemoryStream memoryStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            // A null list writes nothing, the same as an empty one, and both read back as an empty
            // list.
            if (instance.Info != null)
            {
                System.Collections.Generic.List<CwCampServerInfo>.Enumerator enumerator = instance.Info.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    CwCampServerInfo current = enumerator.Current;
                    stream.WriteByte(18);
                    // SetLength(0) also pulls Position back to 0, so each entry is encoded from
                    // the start and earlier entries' bytes do not count toward its length.
                    memoryStream.SetLength(0L);
                    CwCampServerInfo.Serialize(memoryStream, current);
                    // The entry's byte count becomes the varint prefix. For example, an entry with
                    // Id 1, Dist 2 and null strings encodes to the 4 bytes 24 1 32 2, so the camp
                    // writes 18, 4 and then those bytes.
                    uint buffer = (uint) memoryStream.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, buffer);
                    // GetBuffer exposes the whole internal array, which can be larger than the
                    // data, so only the first length bytes are copied.
                    stream.Write(memoryStream.GetBuffer(), 0, (int) buffer);
                }
            }
            // Hands the scratch stream back to ProtocolParser.Stack for later Serialize calls.
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
        }

        public static byte[] SerializeToBytes(CwCamp instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes the whole camp first so its total length can be written ahead of it.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CwCamp instance)
        {
            byte[] buffer = CwCamp.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        // uint32 Kind = 1
        public uint Kind { get; set; }

        // repeated CwCampServerInfo Info = 2
        public System.Collections.Generic.List<CwCampServerInfo> Info { get; set; }
    }
    /// <summary>
    /// A response message carrying only a repeated list of CwCamp under field 1. Each camp nests
    /// its server entries, so the full encoding is three levels deep.
    /// </summary>
    [Serializable]
    public class CwCampListRes
    {
        public CwCampListRes ()
        {
        }

        /// <summary>
        /// Whole-stream reader for a response: the stream must hold only this message, since
        /// trailing bytes would be parsed as more camps or skipped fields.
        /// </summary>
        public static CwCampListRes Deserialize(System.IO.Stream stream)
        {
            CwCampListRes instance = new CwCampListRes();
            Deserialize (stream, instance);
            return instance;
        }

        public static CwCampListRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CwCampListRes instance = new CwCampListRes();
            CwCampListRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CwCampListRes DeserializeLength(System.IO.Stream stream, int length)
        {
            CwCampListRes instance = new CwCampListRes();
            CwCampListRes.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CwCampListRes Deserialize(byte[] buffer)
        {
            CwCampListRes instance = new CwCampListRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CwCampListRes Deserialize(byte[] buffer, CwCampListRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag 10 is field 1 length-delimited. Each occurrence adds one camp, and that camp's
        /// reader in turn reads its Info entries.
        /// </summary>
        public static CwCampListRes Deserialize(System.IO.Stream stream, CwCampListRes instance)
        {
            // As with CwCamp.Info, the list is created only when null, so a reused instance
            // collects camps across reads.
            if (instance.Camp == null)
                instance.Camp = new System.Collections.Generic.List<CwCamp>();
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        return instance;
                    case 10:
                        instance.Camp.Add(CwCamp.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        if (key.Field == 0U)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        /// <summary>
        /// The response's limit encloses each camp's limit, which in turn encloses each entry's
        /// limit. An exception from any level passes up through here.
        /// </summary>
        public static CwCampListRes DeserializeLengthDelimited(System.IO.Stream stream, CwCampListRes instance)
        {
            if (instance.Camp == null)
                instance.Camp = new System.Collections.Generic.List<CwCamp>();
            long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num = stream.ReadByte();
                    switch (num)
                    {
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 10:
                            instance.Camp.Add(CwCamp.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                            if (key.Field == 0U)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            if (stream.Position == limit)
                return instance;
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }

        /// <summary>
        /// Same loop as the prefixed reader, bounded by the caller's length instead.
        /// </summary>
        public static CwCampListRes DeserializeLength(System.IO.Stream stream, int length, CwCampListRes instance)
        {
            if (instance.Camp == null)
                instance.Camp = new System.Collections.Generic.List<CwCamp>();
            long limit = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num = stream.ReadByte();
                    switch (num)
                    {
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 10:
                            instance.Camp.Add(CwCamp.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                            if (key.Field == 0U)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            if (stream.Position == limit)
                return instance;
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }

        /// <summary>
        /// Writes each camp as tag 10, its varint length and its bytes. CwCamp.Serialize pops a
        /// scratch stream of its own from the pool for its entries.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CwCampListRes instance)
        {
            System.IO.MemoryStream memoryStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Camp != null)
            {
                System.Collections.Generic.List<CwCamp>.Enumerator enumerator = instance.Camp.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    CwCamp current = enumerator.Current;
                    stream.WriteByte(10);
                    memoryStream.SetLength(0L);
                    // The camp is encoded into this scratch stream, while its entries are measured
                    // in the stream that CwCamp.Serialize pops for itself.
                    CwCamp.Serialize(memoryStream, current);
                    uint buffer = (uint) memoryStream.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, buffer);
                    // Only the measured number of bytes is copied from the scratch stream's
                    // internal array.
                    stream.Write(memoryStream.GetBuffer(), 0, (int) buffer);
                }
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
        }

        /// <summary>
        /// Top-level encoding with no prefix, which Deserialize(byte[]) reads back.
        /// </summary>
        public static byte[] SerializeToBytes(CwCampListRes instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CwCampListRes instance)
        {
            byte[] buffer = CwCampListRes.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        // repeated CwCamp Camp = 1
        public System.Collections.Generic.List<CwCamp> Camp { get; set; }
    }
    /// <summary>
    /// A request carrying only the varint Kind under field 1.
    /// </summary>
    [Serializable]
    public class CwCampDetailInfoReq
    {
        public CwCampDetailInfoReq ()
        {
        }

        public static CwCampDetailInfoReq Deserialize(System.IO.Stream stream)
        {
            CwCampDetailInfoReq instance = new CwCampDetailInfoReq();
            Deserialize (stream, instance);
            return instance;
        }

        public static CwCampDetailInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CwCampDetailInfoReq instance = new CwCampDetailInfoReq();
            CwCampDetailInfoReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CwCampDetailInfoReq DeserializeLength(System.IO.Stream stream, int length)
        {
            CwCampDetailInfoReq instance = new CwCampDetailInfoReq();
            CwCampDetailInfoReq.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CwCampDetailInfoReq Deserialize(byte[] buffer)
        {
            CwCampDetailInfoReq instance = new CwCampDetailInfoReq();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CwCampDetailInfoReq Deserialize(byte[] buffer, CwCampDetailInfoReq instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag 8 is the only one handled here; every other field is skipped, so a request with
        /// extra fields still yields its Kind.
        /// </summary>
        public static CwCampDetailInfoReq Deserialize(System.IO.Stream stream, CwCampDetailInfoReq instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        return instance;
                    case 8:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        if (key.Field == 0U)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        /// <summary>
        /// Bounded by the varint prefix, with the same exact-landing check at the end as the other
        /// messages.
        /// </summary>
        public static CwCampDetailInfoReq DeserializeLengthDelimited(System.IO.Stream stream, CwCampDetailInfoReq instance)
        {
            long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num = stream.ReadByte();
                    switch (num)
                    {
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 8:
                            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                            if (key.Field == 0U)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            if (stream.Position == limit)
                return instance;
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }

        public static CwCampDetailInfoReq DeserializeLength(System.IO.Stream stream, int length, CwCampDetailInfoReq instance)
        {
            long limit = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num = stream.ReadByte();
                    switch (num)
                    {
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 8:
                            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                            if (key.Field == 0U)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            if (stream.Position == limit)
                return instance;
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }

        /// <summary>
        /// Always emits at least two bytes: tag 8, then Kind as a varint. Kind 0 therefore encodes
        /// as 8 0.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CwCampDetailInfoReq instance)
        {
            System.IO.MemoryStream memoryStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
        }

        public static byte[] SerializeToBytes(CwCampDetailInfoReq instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Length-prefixed form; for Kind 0 the output is the three bytes 2, 8, 0.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CwCampDetailInfoReq instance)
        {
            byte[] buffer = CwCampDetailInfoReq.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        // uint32 Kind = 1
        public uint Kind { get; set; }
    }
}
