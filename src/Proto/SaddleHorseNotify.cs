/*
 * Carries a mount state made of two lists of unsigned IDs and four single unsigned values, mapped
 * to protocol buffer fields 1 to 6, each a varint. The repeated fields 1 and 6 map to Horseid and
 * Gloriesid, and fields 2 to 5 map to Curhorse, Curglory, Star and Exp. Each stream reader first
 * makes sure both lists exist, then loops over tag bytes. Each tag either appends to a list or
 * overwrites a value, and any other key goes to the SilentOrbit parser to be rejected (field 0) or
 * skipped. The readers differ only in where they stop, and the writers emit the six fields in
 * number order, with an optional length prefix in front.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

namespace Proto
{
    /// <summary>
    /// 坐骑升级下发
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SaddleHorseNotify
    {
        public SaddleHorseNotify() {
        }

        /// <summary>
        /// Consumes the stream to its end, so nothing may follow the message in it.
        /// </summary>
        public static SaddleHorseNotify Deserialize(System.IO.Stream stream)
        {
            var instance = new SaddleHorseNotify();
            Deserialize(stream, instance);
            return instance;
        }
        public static SaddleHorseNotify DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new SaddleHorseNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static SaddleHorseNotify DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new SaddleHorseNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static SaddleHorseNotify Deserialize(byte[] buffer)
        {
            var instance = new SaddleHorseNotify();
		    // The buffer is read as one whole message with no length prefix.
		    using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The list fields are appended to, so an instance that already holds IDs gets the decoded
        /// IDs added after them rather than replaced.
        /// </summary>
        public static SaddleHorseNotify Deserialize(byte[] buffer, SaddleHorseNotify instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static SaddleHorseNotify Deserialize(System.IO.Stream stream, SaddleHorseNotify instance)
        {
            // A list is created only when it is null; an existing list is kept and extended.
            if(instance.Horseid == null)
                instance.Horseid = new System.Collections.Generic.List<uint>();
            if(instance.Gloriesid == null)
                instance.Gloriesid = new System.Collections.Generic.List<uint>();
            while (true)
            {
                int i = stream.ReadByte();
                if(i == -1)
                    break;
                switch (i)
                {
                    // Tag 8 is field 1 with wire type 0. Each occurrence carries one ID and
                    // appends it, so three such tags in a row give three entries in Horseid, in
                    // stream order.
                    case 8:
                        instance.Horseid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    // Tags 16, 24, 32 and 40 are fields 2 to 5. If one of these fields appears
                    // twice, the later value replaces the earlier one.
                    case 16:
                        instance.Curhorse = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Curglory = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Tag 48 is field 6, and its IDs are appended to Gloriesid the same way field
                    // 1 fills Horseid.
                    case 48:
                        instance.Gloriesid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                }
                // Other bytes reach this point, including 10, the tag of field 1 in
                // length-delimited form. Such entries are read as a full key and handed to SkipKey
                // instead of being added to a list.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                // Field 0 is not a valid protocol buffer field number, so the read stops with an
                // exception.
                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static SaddleHorseNotify DeserializeLengthDelimited(System.IO.Stream stream, SaddleHorseNotify instance)
        {
            if(instance.Horseid == null)
                instance.Horseid = new System.Collections.Generic.List<uint>();
            if(instance.Gloriesid == null)
                instance.Gloriesid = new System.Collections.Generic.List<uint>();
            // The limit is the prefix value plus the position right after the prefix. A prefix of
            // 6 that ends at position 4 gives a limit of 10.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int i = stream.ReadByte();
                // Reaching the end of the stream before the limit means the input is shorter than
                // its prefix says.
                if(i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.Horseid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 16:
                        instance.Curhorse = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Curglory = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Gloriesid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            // A value that ran across the limit leaves Position past it, and this is reported as
            // an error.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static SaddleHorseNotify DeserializeLength(System.IO.Stream stream, int length, SaddleHorseNotify instance)
        {
            if(instance.Horseid == null)
                instance.Horseid = new System.Collections.Generic.List<uint>();
            if(instance.Gloriesid == null)
                instance.Gloriesid = new System.Collections.Generic.List<uint>();
            // Same bounded loop as the length-delimited reader, with the byte count supplied by
            // the caller instead of read from a prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int i = stream.ReadByte();
                if(i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.Horseid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 16:
                        instance.Curhorse = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Curglory = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Gloriesid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;

                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static void Serialize(System.IO.Stream stream, SaddleHorseNotify instance)
        {
            // The shared parser stack is popped here and pushed again before returning, so on a
            // normal return its count is as it was.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null or empty list writes nothing for its field. Each ID gets its own tag byte, so
            // IDs 5 and 7 are written as 08 05 08 07.
            if(instance.Horseid != null)
            {
                foreach(var _item1 in instance.Horseid)
                {
                    stream.WriteByte(8);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)_item1);
                }
            }
            // Fields 2 to 5 are always written, zero included. With all four at 0 they take 8
            // bytes: 10 00 18 00 20 00 28 00.
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Curhorse);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Curglory);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Star);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Exp);
            // Field 6 is written last, with one tag byte 48 (0x30) before each ID.
            if(instance.Gloriesid != null)
            {
                foreach(var _item6 in instance.Gloriesid)
                {
                    stream.WriteByte(48);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)_item6);
                }
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(SaddleHorseNotify instance)
        {
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, SaddleHorseNotify instance)
        {
            // The body is serialized into memory first so its length is known. A body of 8 bytes
            // is preceded by the single length byte 8.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// 背包坐骑ID
        /// </summary>
    public System.Collections.Generic.List<uint> Horseid { get; set; }

        /// <summary>
        /// 当前使用坐骑ID
        /// </summary>
    public uint Curhorse { get; set; }

        /// <summary>
        /// 当前使用荣耀坐骑ID
        /// </summary>
    public uint Curglory { get; set; }

        /// <summary>
        /// 当前坐骑对应星座
        /// </summary>
    public uint Star { get; set; }

        /// <summary>
        /// 当前坐骑的经验值
        /// </summary>
    public uint Exp { get; set; }

        /// <summary>
        /// 背包荣耀坐骑ID
        /// </summary>
    public System.Collections.Generic.List<uint> Gloriesid { get; set; }

    }

}

#endregion
