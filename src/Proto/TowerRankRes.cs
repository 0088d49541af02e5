/*
 * Encodes and decodes a ranking response that is a list of nested entries, each carrying an
 * unsigned id, a name and an integer score, in the protocol buffers wire format. The outer message
 * has one repeated field whose items are length-delimited sub-messages: decoding hands each one to
 * Info.DeserializeLengthDelimited, and encoding serializes each entry into a scratch MemoryStream
 * borrowed from ProtocolParser.Stack, so its length can be written before its bytes. Info has the
 * same framing choices as the outer class, with a string field added that Serialize refuses to
 * leave null.
 */
namespace Proto
{
    using SilentOrbit.ProtocolBuffers;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    
    /// <summary>
    /// Holds only the Infos list; the static methods do all encoding.
    /// </summary>
    [global::System.Serializable()]
    public class TowerRankRes
    {
        
        public TowerRankRes()
        {
        }
        
        public static TowerRankRes Deserialize(Stream stream)
        {
            TowerRankRes instance = new TowerRankRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static TowerRankRes DeserializeLengthDelimited(Stream stream)
        {
            TowerRankRes instance = new TowerRankRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static TowerRankRes DeserializeLength(Stream stream, int length)
        {
            TowerRankRes instance = new TowerRankRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static TowerRankRes Deserialize(byte[] buffer)
        {
            TowerRankRes instance = new TowerRankRes();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Because the given instance is reused, entries decoded here are appended to whatever
        /// Infos already holds.
        /// </summary>
        public static TowerRankRes Deserialize(byte[] buffer, TowerRankRes instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Infos is created when null so that decoding always leaves a list, empty if the stream
        /// had no entries, and never clears an existing one.
        /// </summary>
        public static TowerRankRes Deserialize(Stream stream, TowerRankRes instance)
        {
            if ((instance.Infos == null))
            {
                instance.Infos = new List<TowerRankRes.Info>();
            }
            // The message runs to the end of the stream, since the only stop is ReadByte returning
            // -1.
            while (true)
            {
                int key = stream.ReadByte();
                if ((key == -1))
                {
                    break;
                }
                switch (key)
                {
                    // Key 10 is field 1 with length-delimited wire type; each occurrence is one
                    // entry and entries keep their wire order.
                    case 10:
                        // The nested reader takes its own length prefix and stops exactly there,
                        // so the outer loop resumes on the next key of this message.
                        instance.Infos.Add(TowerRankRes.Info.DeserializeLengthDelimited(stream));
                        continue;
                }
                // Other keys are parsed in full; field 0 throws, and any other field is skipped by
                // wire type.
                Key k = ProtocolParser.ReadKey(((byte)(key)), stream);
                switch (k.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, k);
            }
            return instance;
        }
        
        public static TowerRankRes DeserializeLengthDelimited(Stream stream, TowerRankRes instance)
        {
            if ((instance.Infos == null))
            {
                instance.Infos = new List<TowerRankRes.Info>();
            }
            // Here the outer message itself has a length prefix; with Position added it becomes
            // the absolute offset where the loop must stop.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = ((limit + stream.Position));
            while (true)
            {
                // Landing exactly on the limit ends the list, and going past it means an entry
                // overran the declared length.
                if ((stream.Position >= limit))
                {
                    if ((stream.Position == limit))
                    {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int key = stream.ReadByte();
                // Hitting the end of the stream before the limit is an error in this framing.
                if ((key == -1))
                {
                    throw new EndOfStreamException();
                }
                switch (key)
                {
                    case 10:
                        instance.Infos.Add(TowerRankRes.Info.DeserializeLengthDelimited(stream));
                        continue;
                }
                Key k = ProtocolParser.ReadKey(((byte)(key)), stream);
                switch (k.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, k);
            }
            return instance;
        }
        
        public static TowerRankRes DeserializeLength(Stream stream, int length, TowerRankRes instance)
        {
            if ((instance.Infos == null))
            {
                instance.Infos = new List<TowerRankRes.Info>();
            }
            // The caller gives the length, so no prefix is read; the end offset is the current
            // position plus that length.
            long limit = ((stream.Position + length));
            while (true)
            {
                if ((stream.Position >= limit))
                {
                    if ((stream.Position == limit))
                    {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int key = stream.ReadByte();
                if ((key == -1))
                {
                    throw new EndOfStreamException();
                }
                switch (key)
                {
                    case 10:
                        instance.Infos.Add(TowerRankRes.Info.DeserializeLengthDelimited(stream));
                        continue;
                }
                Key k = ProtocolParser.ReadKey(((byte)(key)), stream);
                switch (k.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, k);
            }
            return instance;
        }
        
        public static void Serialize(Stream stream, TowerRankRes instance)
        {
            // The stream from the shared stack serves as a per-entry scratch buffer and is pushed
            // back once all entries are written.
            MemoryStream ms = ProtocolParser.Stack.Pop();
            // A null list and an empty list both produce no bytes, and either decodes back to an
            // empty list.
            if ((instance.Infos != null))
            {
                foreach (TowerRankRes.Info i in instance.Infos)
                {
                    stream.WriteByte(10);
                    // Resetting the length reuses the same buffer for every entry without carrying
                    // over bytes from the previous one.
                    ms.SetLength(0);
                    TowerRankRes.Info.Serialize(ms, i);
                    // The scratch length is the entry's body size, and it is written as the prefix
                    // that Info.DeserializeLengthDelimited reads back.
                    uint ui = ((uint)(ms.Length));
                    ProtocolParser.WriteUInt32(stream, ui);
                    // GetBuffer exposes the whole internal array, which can be longer than the
                    // data, so only the first ui bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, ((int)(ui)));
                }
            }
            ProtocolParser.Stack.Push(ms);
        }

        public static byte[] SerializeToBytes(TowerRankRes instance)
        {
            // ToArray returns only the bytes written into this fresh stream.
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, TowerRankRes instance)
        {
            // The body is built first so its length can go in front of it.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// Entries in wire order; null only until a Deserialize call fills it or a caller sets it.
        /// </summary>
        public List<TowerRankRes.Info> Infos { get; set; }
        
        /// <summary>
        /// One ranking entry: Id is a full 64-bit varint, Name a length-delimited UTF-8 string,
        /// Score an int sent as a varint.
        /// </summary>
        [global::System.Serializable()]
        public class Info
        {
            
            public Info()
            {
            }
            
            public static TowerRankRes.Info Deserialize(Stream stream)
            {
                TowerRankRes.Info instance = new TowerRankRes.Info();
                Deserialize(stream, instance);
                return instance;
            }
            
            public static TowerRankRes.Info DeserializeLengthDelimited(Stream stream)
            {
                TowerRankRes.Info instance = new TowerRankRes.Info();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            
            public static TowerRankRes.Info DeserializeLength(Stream stream, int length)
            {
                TowerRankRes.Info instance = new TowerRankRes.Info();
                DeserializeLength(stream, length, instance);
                return instance;
            }
            
            public static TowerRankRes.Info Deserialize(byte[] buffer)
            {
                TowerRankRes.Info instance = new TowerRankRes.Info();
                using (MemoryStream ms = new MemoryStream(buffer))
                {
                    Deserialize(ms, instance);
                }
                return instance;
            }
            
            /// <summary>
            /// Fills the passed entry, leaving fields absent from the buffer untouched.
            /// </summary>
            public static TowerRankRes.Info Deserialize(byte[] buffer, TowerRankRes.Info instance)
            {
                using (MemoryStream ms = new MemoryStream(buffer))
                {
                    Deserialize(ms, instance);
                }
                return instance;
            }
            
            /// <summary>
            /// Reads to the end of the stream; when an entry arrives inside the outer message, the
            /// length-delimited overload is used instead.
            /// </summary>
            public static TowerRankRes.Info Deserialize(Stream stream, TowerRankRes.Info instance)
            {
                while (true)
                {
                    int key = stream.ReadByte();
                    if ((key == -1))
                    {
                        break;
                    }
                    switch (key)
                    {
                        // Keys 8, 18 and 24 are field 1 varint, field 2 length-delimited and field
                        // 3 varint; a repeated field keeps the last value.
                        case 8:
                            // Id stays a 64-bit unsigned value, so unlike the int fields nothing
                            // is cast away.
                            instance.Id = ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 18:
                            // ReadString takes the length-delimited bytes of field 2 and returns
                            // them as text; an entry with no field 2 keeps whatever Name it had,
                            // null on a fresh instance.
                            instance.Name = ProtocolParser.ReadString(stream);
                            continue;
                        case 24:
                            // The 64-bit read is cast to int, keeping the low 32 bits, so a
                            // negative score sent sign-extended reads back unchanged.
                            instance.Score = ((int)(ProtocolParser.ReadUInt64(stream)));
                            continue;
                    }
                    // Any other key is read in full; field 0 throws, and anything else is skipped
                    // by wire type.
                    Key k = ProtocolParser.ReadKey(((byte)(key)), stream);
                    switch (k.Field)
                    {
                        case 0:
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey(stream, k);
                }
                return instance;
            }
            
            public static TowerRankRes.Info DeserializeLengthDelimited(Stream stream, TowerRankRes.Info instance)
            {
                // This is the path the outer loop uses for each entry: the prefix plus Position
                // gives the offset where this entry ends and the next outer key begins.
                long limit = ProtocolParser.ReadUInt32(stream);
                limit = ((limit + stream.Position));
                while (true)
                {
                    // Stopping exactly at the limit hands control back to the caller at the right
                    // byte; passing it means an inner field crossed the entry boundary.
                    if ((stream.Position >= limit))
                    {
                        if ((stream.Position == limit))
                        {
                            break;
                        }
                        throw new ProtocolBufferException("Read past max limit");
                    }
                    int key = stream.ReadByte();
                    // An entry cut short by the end of the stream throws instead of returning a
                    // partial entry.
                    if ((key == -1))
                    {
                        throw new EndOfStreamException();
                    }
                    switch (key)
                    {
                        case 8:
                            instance.Id = ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 18:
                            instance.Name = ProtocolParser.ReadString(stream);
                            continue;
                        case 24:
                            instance.Score = ((int)(ProtocolParser.ReadUInt64(stream)));
                            continue;
                    }
                    Key k = ProtocolParser.ReadKey(((byte)(key)), stream);
                    switch (k.Field)
                    {
                        case 0:
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey(stream, k);
                }
                return instance;
            }
            
            public static TowerRankRes.Info DeserializeLength(Stream stream, int length, TowerRankRes.Info instance)
            {
                // No prefix here; the caller's length sets the end offset, for example Position 5
                // and length 8 stop at 13.
                long limit = ((stream.Position + length));
                while (true)
                {
                    if ((stream.Position >= limit))
                    {
                        if ((stream.Position == limit))
                        {
                            break;
                        }
                        throw new ProtocolBufferException("Read past max limit");
                    }
                    int key = stream.ReadByte();
                    if ((key == -1))
                    {
                        throw new EndOfStreamException();
                    }
                    switch (key)
                    {
                        case 8:
                            instance.Id = ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 18:
                            instance.Name = ProtocolParser.ReadString(stream);
                            continue;
                        case 24:
                            instance.Score = ((int)(ProtocolParser.ReadUInt64(stream)));
                            continue;
                    }
                    Key k = ProtocolParser.ReadKey(((byte)(key)), stream);
                    switch (k.Field)
                    {
                        case 0:
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey(stream, k);
                }
                return instance;
            }
            
            public static void Serialize(Stream stream, TowerRankRes.Info instance)
            {
                MemoryStream ms = ProtocolParser.Stack.Pop();
                // Id is written first; Id 5, Name "ab" and Score 7 give 8, 5, 18, 2, 97, 98, 24,
                // 7, eight bytes, so inside the outer message the entry is sent as 10, 8 followed
                // by those bytes.
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.Id);
                // A null Name throws, and by then the Id bytes are already in the stream; an empty
                // string is allowed and is written with length 0.
                if ((instance.Name == null))
                {
                    throw new ArgumentNullException("Name", "Required by proto specification.");
                }
                stream.WriteByte(18);
                // The name goes out as UTF-8 under the length-delimited tag 18 so ReadString can
                // decode it on the way back.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
                stream.WriteByte(24);
                // A negative score is cast to a sign-extended ulong and so takes ten varint bytes.
                ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Score)));
                ProtocolParser.Stack.Push(ms);
            }

            public static byte[] SerializeToBytes(TowerRankRes.Info instance)
            {
                // Builds the entry in a fresh stream and returns exactly the written bytes.
                using (MemoryStream ms = new MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            
            public static void SerializeLengthDelimited(Stream stream, TowerRankRes.Info instance)
            {
                // Writes the body length first and then the body, the same shape the outer
                // Serialize produces by way of its scratch stream.
                byte[] buffer = SerializeToBytes(instance);
                ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
                stream.Write(buffer, 0, buffer.Length);
            }
            
            /// <summary>
            /// Read and written as a raw 64-bit varint, so every ulong value survives a round trip.
            /// </summary>
            public ulong Id { get; set; }
            
            /// <summary>
            /// Must be non-null when serializing; decoding leaves it null if field 2 never appears.
            /// </summary>
            public string Name { get; set; }
            
            /// <summary>
            /// Sent as a varint of the value widened to ulong and truncated back to int when read.
            /// </summary>
            public int Score { get; set; }
        }
    }
}
