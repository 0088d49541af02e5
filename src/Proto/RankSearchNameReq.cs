/*
 * Holds a ranking search request made of a name and a rank id, and converts it to and from the
 * protocol buffer wire format through the SilentOrbit ProtocolParser helpers. The factory
 * overloads that take no instance create one and pass it to the matching fill-in method, so all
 * parsing happens in three stream readers. These readers differ only in where they stop: at the
 * end of the stream, at a varint length prefix, or at a length the caller gives. Serialize writes
 * both fields, and SerializeToBytes and SerializeLengthDelimited are built on top of it.
 */
using System.IO;
using System.Collections.Generic;

namespace Proto
{
    [System.Serializable]
    public class RankSearchNameReq
    {
        public RankSearchNameReq() {}
        /// <summary>
        /// Returns a new instance filled by the two-argument overload, which reads until the stream
        /// ends.
        /// </summary>
        public static RankSearchNameReq Deserialize(Stream stream)
        {
            RankSearchNameReq instance = new RankSearchNameReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static RankSearchNameReq DeserializeLengthDelimited(Stream stream)
        {
            RankSearchNameReq instance = new RankSearchNameReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static RankSearchNameReq DeserializeLength(Stream stream, int length)
        {
            RankSearchNameReq instance = new RankSearchNameReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The array is wrapped in a MemoryStream, so the whole array is parsed as one message.
        /// </summary>
        public static RankSearchNameReq Deserialize(byte[] buffer)
        {
            RankSearchNameReq instance = new RankSearchNameReq();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance rather than a new one, so any field that the bytes do not
        /// contain keeps its current value.
        /// </summary>
        public static RankSearchNameReq Deserialize(byte[] buffer, RankSearchNameReq instance)
        {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Stops only when ReadByte returns -1, so the stream must hold this message and nothing
        /// after it. If a key repeats, its last value wins, because each case overwrites the
        /// property.
        /// </summary>
        public static RankSearchNameReq Deserialize(Stream stream, RankSearchNameReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                // A key byte is (field number << 3) | wire type. Here 10 is field 1 with wire type
                // 2 (length-delimited string) and 16 is field 2 with wire type 0 (varint). Only
                // keys that fit in one byte are matched here.
                switch (keyByte)
                {
                    case 10:
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.RankId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                // Any other byte starts a key that may run over several bytes. ReadKey finishes
                // decoding it, and SkipKey moves past its value using the wire type, so unknown
                // fields are ignored instead of causing an error.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protocol buffers, so it means the reader is out
                // of step with the data.
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

            }
            

            
            return instance;
        }
        
        public static RankSearchNameReq DeserializeLengthDelimited(Stream stream, RankSearchNameReq instance)
        {
            // The prefix is a varint byte count, and adding Position after the prefix gives the
            // absolute end. Example: a prefix 06 read at position 10 leaves Position at 11, so
            // limit is 17. The stream must support Position.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if(keyByte == 10) { instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue; }
                if(keyByte == 16) { instance.RankId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // If a field's value runs past limit, Position ends beyond it. This check makes that
            // an error instead of silently using bytes of whatever follows.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            
            return instance;
        }
        
        public static RankSearchNameReq DeserializeLength(Stream stream, int length, RankSearchNameReq instance)
        {
            // Works like the length-delimited reader, except that the caller supplies the byte
            // count and no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if(keyByte == 10) { instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue; }
                if(keyByte == 16) { instance.RankId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            
            return instance;
        }
        
        public static void Serialize(Stream stream, RankSearchNameReq instance)
        {
            var memoryStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            // The check runs before any byte is written, so a null Name leaves the stream
            // untouched.
            if (instance.Name == null)
                throw new System.ArgumentNullException("Name", "Required by proto specification.");
            // Writes key 10 and then the UTF-8 bytes with their length. RankId is always written,
            // even when it is 0. Example: Name "ab" with RankId 3 gives 0A 02 61 62 10 03.
            stream.WriteByte(10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.RankId);
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
        }
        
        /// <summary>
        /// A fresh MemoryStream holds only this message, and ToArray copies just the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(RankSearchNameReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The message is serialized to an array first, because the varint length must be known
        /// before the body. With the example above, the output is 06 followed by those six bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, RankSearchNameReq instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        #region Properties

        
        /// <summary>
        /// 搜搜得人名字
        /// </summary>
        
        public string Name { get; set; }
        
        /// <summary>
        /// 排行类型id 参照RankType
        /// </summary>
        
        public uint RankId { get; set; }
        #endregion
    }
}
