/*
 * Defines a message with two flags and a list of unsigned integers, and converts it to and from
 * the protocol buffer wire format through the SilentOrbit ProtocolParser. Creating overloads
 * delegate to overloads that fill a given instance, and every filling overload first ensures the
 * list exists, then reads key bytes until end of stream or a byte limit. The list is encoded as a
 * repeated field, one key and varint per element, and parsing appends each element it meets.
 * Serialize writes both flags every time, and the size-prefixed and byte-array forms wrap it.
 */
namespace Proto
{

    [global::System.Serializable]
    public class SuperSaleInfoData
    {
        public SuperSaleInfoData() {}
        

        private bool _canget;
        public bool Canget
        {
            get { return _canget; }
            set { _canget = value; }
        }

        /// <summary>
        /// The list is null until a caller assigns it or a deserialize overload creates it.
        /// Serialize treats null like an empty list.
        /// </summary>
        private global::System.Collections.Generic.List<uint> _alreadyget;
        public global::System.Collections.Generic.List<uint> Alreadyget
        {
            get { return _alreadyget; }
            set { _alreadyget = value; }
        }

        /// <summary>
        /// Like Canget, this flag defaults to false and is written even when false.
        /// </summary>
        private bool _qipao;
        public bool Qipao
        {
            get { return _qipao; }
            set { _qipao = value; }
        }
        /// <summary>
        /// Parses to end of stream, so anything after the message would be read as more fields.
        /// </summary>
        public static SuperSaleInfoData Deserialize(global::System.IO.Stream stream)
        {
            SuperSaleInfoData instance = new SuperSaleInfoData();
            Deserialize(stream, instance);
            return instance;
        }


        public static SuperSaleInfoData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            SuperSaleInfoData instance = new SuperSaleInfoData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SuperSaleInfoData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            SuperSaleInfoData instance = new SuperSaleInfoData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The stream over the buffer is disposed once parsing finishes.
        /// </summary>
        public static SuperSaleInfoData Deserialize(byte[] buffer)
        {
            SuperSaleInfoData instance = new SuperSaleInfoData();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Items already in the given instance's list are kept and new ones are added after them.
        /// </summary>
        public static SuperSaleInfoData Deserialize(byte[] buffer, SuperSaleInfoData instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Scalar flags take the last value seen, while every occurrence of field 2 adds one list
        /// element.
        /// </summary>
        public static SuperSaleInfoData Deserialize(global::System.IO.Stream stream, SuperSaleInfoData instance)
        {
            // Creating the list up front means a parsed instance never has a null list, even when
            // the input holds no field 2.
            if(instance.Alreadyget == null)
                instance.Alreadyget = new global::System.Collections.Generic.List<uint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.Canget = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        // Key 16 is (2<<3)|0, one varint element. Elements are appended in stream
                        // order, and duplicates are kept.
                        instance.Alreadyget.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 24:
                        instance.Qipao = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                    {
                        // A packed list would arrive under key 18, (2<<3)|2. That byte has no case
                        // here, so it reaches this branch and SkipKey discards the whole
                        // length-delimited block.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static SuperSaleInfoData DeserializeLengthDelimited(global::System.IO.Stream stream, SuperSaleInfoData instance)
        {
            if(instance.Alreadyget == null)
                instance.Alreadyget = new global::System.Collections.Generic.List<uint>();
            // The varint prefix is read before the limit is computed, so the limit covers only the
            // body that follows it.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Running out of data inside the declared length throws instead of returning a
                // partial list.
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Canget = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.Alreadyget.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 24:
                        instance.Qipao = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static SuperSaleInfoData DeserializeLength(global::System.IO.Stream stream, int length, SuperSaleInfoData instance)
        {
            if(instance.Alreadyget == null)
                instance.Alreadyget = new global::System.Collections.Generic.List<uint>();
            // The caller's length sets the limit. Reading ends exactly there, a value crossing it
            // throws, and 0 returns with just the list ensured.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Canget = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.Alreadyget.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 24:
                        instance.Qipao = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes Canget, then each list element, then Qipao, matching field numbers 1, 2 and 3.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, SuperSaleInfoData instance)
        {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Canget);
            // A null list and an empty list both write nothing for field 2, and parsing either one
            // back gives an empty list.
            if (instance.Alreadyget != null)
                foreach (var element in instance.Alreadyget)
                {

                    // Each element is written separately. For example, the list [5, 300] becomes
                    // 16, 5, 16, 0xAC, 0x02.
                    stream.WriteByte(16);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
                }

            // Key 24 is (3<<3)|0, and the flag follows as a one-byte varint.
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Qipao);

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        /// <summary>
        /// The returned array is a copy of the written bytes, sized exactly to the output.
        /// </summary>
        public static byte[] SerializeToBytes(SuperSaleInfoData instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// With Canget false, an empty list and Qipao false, the body is 8, 0, 24, 0. The output is
        /// then the byte 4 followed by those 4 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, SuperSaleInfoData instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

}
