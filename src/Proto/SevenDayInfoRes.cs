/*
 * Combines a day counter with three repeated nested records and one nested shop record, and
 * converts the whole tree to and from the protobuf wire format. Fields 1, 3 and 5 are repeated
 * length-delimited entries, field 2 is a single length-delimited message, and field 4 is a varint.
 * Each reader first makes sure all three lists exist, then dispatches on key bytes and hands every
 * nested entry to that type's DeserializeLengthDelimited on the same stream. Serialize writes the
 * fields in numeric order. It builds each nested message in a scratch MemoryStream borrowed from
 * ProtocolParser.Stack, so the message's length can be written before its bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    [global::System.Serializable]
    public class SevenDayInfoRes
    {
        /// <summary>
        /// Serialize treats a null list as having no entries; the readers replace null with a new
        /// list before appending.
        /// </summary>
        public global::System.Collections.Generic.List<SevenDayLoginInfo> LoginInfos { get; set; }

        /// <summary>
        /// Must be non-null when serializing, or Serialize throws ArgumentNullException; the
        /// readers leave it null when field 2 never appears.
        /// </summary>
        public SevenDayShopInfo ShopInfo { get; set; }

        public global::System.Collections.Generic.List<SevenDayTaskInfo> TaskInfos { get; set; }

        public uint Day { get; set; }

        public global::System.Collections.Generic.List<SevenDayAvaiInfo> AvaiInfos { get; set; }

        public static SevenDayInfoRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new SevenDayInfoRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static SevenDayInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new SevenDayInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SevenDayInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new SevenDayInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static SevenDayInfoRes Deserialize(byte[] buffer)
        {
            var instance = new SevenDayInfoRes();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merging into an existing instance appends to its lists rather than replacing them, so
        /// reading the same bytes twice into one object doubles every list.
        /// </summary>
        public static SevenDayInfoRes Deserialize(byte[] buffer, SevenDayInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static SevenDayInfoRes Deserialize(global::System.IO.Stream stream, SevenDayInfoRes instance)
        {
            // The lists are created up front because the switch appends with Add; lists that
            // already exist are kept, which is why merging appends.
            if(instance.LoginInfos == null)
                instance.LoginInfos = new global::System.Collections.Generic.List<SevenDayLoginInfo>();
            if(instance.TaskInfos == null)
                instance.TaskInfos = new global::System.Collections.Generic.List<SevenDayTaskInfo>();
            if(instance.AvaiInfos == null)
                instance.AvaiInfos = new global::System.Collections.Generic.List<SevenDayAvaiInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (length-delimited); each occurrence
                    // becomes one new list entry, in stream order.
                    case 10:
                        instance.LoginInfos.Add(SevenDayLoginInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        // A second occurrence of field 2 is merged into the existing ShopInfo
                        // instead of replacing it.
                        if(instance.ShopInfo == null)
                            instance.ShopInfo = SevenDayShopInfo.DeserializeLengthDelimited(stream);
                        else
                            SevenDayShopInfo.DeserializeLengthDelimited(stream, instance.ShopInfo);
                        continue;
                    case 26:
                        instance.TaskInfos.Add(SevenDayTaskInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 32 is field 4 as a varint, so a repeated Day keeps the last value; key
                    // 42 below is field 5, again one list entry per occurrence.
                    case 32:
                        instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.AvaiInfos.Add(SevenDayAvaiInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Keys not listed above are decoded in full and skipped, and field number
                        // 0 aborts the read.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static SevenDayInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, SevenDayInfoRes instance)
        {
            if(instance.LoginInfos == null)
                instance.LoginInfos = new global::System.Collections.Generic.List<SevenDayLoginInfo>();
            if(instance.TaskInfos == null)
                instance.TaskInfos = new global::System.Collections.Generic.List<SevenDayTaskInfo>();
            if(instance.AvaiInfos == null)
                instance.AvaiInfos = new global::System.Collections.Generic.List<SevenDayAvaiInfo>();
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // The outer limit is only checked between fields, so a nested entry that reads past it
            // is already in its list when the "Read past max limit" exception is thrown.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;

                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Ending before limit throws, leaving any entries already appended in the instance
                // passed in.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.LoginInfos.Add(SevenDayLoginInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        if(instance.ShopInfo == null)
                            instance.ShopInfo = SevenDayShopInfo.DeserializeLengthDelimited(stream);
                        else
                            SevenDayShopInfo.DeserializeLengthDelimited(stream, instance.ShopInfo);
                        continue;
                    case 26:
                        instance.TaskInfos.Add(SevenDayTaskInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 32:
                        instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.AvaiInfos.Add(SevenDayAvaiInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static SevenDayInfoRes DeserializeLength(global::System.IO.Stream stream, int length, SevenDayInfoRes instance)
        {
            if(instance.LoginInfos == null)
                instance.LoginInfos = new global::System.Collections.Generic.List<SevenDayLoginInfo>();
            if(instance.TaskInfos == null)
                instance.TaskInfos = new global::System.Collections.Generic.List<SevenDayTaskInfo>();
            if(instance.AvaiInfos == null)
                instance.AvaiInfos = new global::System.Collections.Generic.List<SevenDayAvaiInfo>();
            // Works like DeserializeLengthDelimited with the byte count given by the caller;
            // nested entries are still read with their own prefixes.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;

                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.LoginInfos.Add(SevenDayLoginInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        if(instance.ShopInfo == null)
                            instance.ShopInfo = SevenDayShopInfo.DeserializeLengthDelimited(stream);
                        else
                            SevenDayShopInfo.DeserializeLengthDelimited(stream, instance.ShopInfo);
                        continue;
                    case 26:
                        instance.TaskInfos.Add(SevenDayTaskInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 32:
                        instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.AvaiInfos.Add(SevenDayAvaiInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, SevenDayInfoRes instance)
        {
            // ms is a reusable scratch buffer; each nested message is serialized into it first
            // because its length has to be written before its content.
            var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.LoginInfos != null)
            {
                foreach (var i in instance.LoginInfos)
                {
                    stream.WriteByte(0x0A);
                    // SetLength(0) discards the previous entry, and on a MemoryStream it also
                    // pulls Position back to 0, so each nested message is written from the start
                    // of the buffer.
                    ms.SetLength(0);
                    SevenDayLoginInfo.Serialize(ms, i);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the whole internal array, which can be longer than the
                    // data, so only length bytes are copied; an entry serializing to 3 bytes is
                    // emitted as 0A 03 followed by those 3 bytes.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            // The check comes after the login entries are written, so a missing ShopInfo throws
            // with those bytes already in stream.
            if(instance.ShopInfo == null)
                throw new global::System.ArgumentNullException("ShopInfo", "Required by proto specification.");
            // 0x12 is field 2 with the length-delimited wire type, framed the same way as the list
            // entries.
            stream.WriteByte(0x12);
            ms.SetLength(0);
            SevenDayShopInfo.Serialize(ms, instance.ShopInfo);
            uint lengthshopInfo = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthshopInfo);
            stream.Write(ms.GetBuffer(), 0, (int)lengthshopInfo);
            if (instance.TaskInfos != null)
            {
                foreach (var i in instance.TaskInfos)
                {
                    stream.WriteByte(0x1A);
                    ms.SetLength(0);
                    SevenDayTaskInfo.Serialize(ms, i);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            // Day is written unconditionally, as 0x20 and its varint, between the task and
            // availability entries.
            stream.WriteByte(0x20);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Day);
            if (instance.AvaiInfos != null)
            {
                foreach (var i in instance.AvaiInfos)
                {
                    stream.WriteByte(0x2A);
                    ms.SetLength(0);
                    SevenDayAvaiInfo.Serialize(ms, i);
                    uint length = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            // Returning the scratch stream to ProtocolParser.Stack makes it available to the next
            // Serialize call.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }

        /// <summary>
        /// Null and empty lists both contribute nothing, so the shortest output is the ShopInfo
        /// entry followed by 20 and the Day varint.
        /// </summary>
        public static byte[] SerializeToBytes(SevenDayInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message is first serialized into an array because the outer varint length must
        /// come before it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, SevenDayInfoRes instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
