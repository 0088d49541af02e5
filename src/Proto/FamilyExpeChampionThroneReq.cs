/*
 * Carries a single uint value, CaNum, as protocol buffers field 1. It offers readers that parse to
 * end of stream, to a varint length prefix or to a caller-given length, plus Serialize and two
 * byte-array wrappers. Every reader matches key byte 8 for CaNum and skips any other field, so
 * input carrying extra fields still loads.
 */
using System.Collections.Generic;
using System.Collections;
using System.IO;

namespace Proto
{
  [global::System.Serializable]
  public partial class FamilyExpeChampionThroneReq
  {
    /// <summary>
    /// CaNum starts at 0, which is also the value a stream without field 1 leaves it at.
    /// </summary>
    public FamilyExpeChampionThroneReq() {}
    
    private uint _CaNum;
    public uint CaNum
    {
      get { return _CaNum; }
      set { _CaNum = value; }
    }
  }
}
namespace Proto
{
    public partial class FamilyExpeChampionThroneReq
    {
        /// <summary>
        /// Parses from the current position to the end of the stream.
        /// </summary>
        public static FamilyExpeChampionThroneReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new FamilyExpeChampionThroneReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count, then parses exactly that many bytes.
        /// </summary>
        public static FamilyExpeChampionThroneReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyExpeChampionThroneReq instance = new FamilyExpeChampionThroneReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyExpeChampionThroneReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyExpeChampionThroneReq instance = new FamilyExpeChampionThroneReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyExpeChampionThroneReq Deserialize(byte[] buffer)
        {
            var instance = new FamilyExpeChampionThroneReq();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Overwrites CaNum on the given instance only if field 1 is present in the array.
        /// </summary>
        public static FamilyExpeChampionThroneReq Deserialize(byte[] buffer, FamilyExpeChampionThroneReq instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Loops until ReadByte reports end of stream, so an empty stream yields CaNum 0.
        /// </summary>
        public static FamilyExpeChampionThroneReq Deserialize(global::System.IO.Stream stream, FamilyExpeChampionThroneReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // 8 is field 1 with wire type 0 (1<<3|0), a varint uint32. If the field
                    // appears more than once, the last value is kept.
                    case 8:
                        instance.CaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other key, including multi-byte ones for field numbers of 16 and
                        // above, is decoded in full and its payload skipped.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Key bytes 0 to 7 decode to field 0, which is never valid, so parsing
                        // stops with an exception.
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


        
            return instance;
        }

        public static FamilyExpeChampionThroneReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeChampionThroneReq instance)
        {
            // limit is the absolute end offset: the prefix value plus the position just after the
            // prefix. The stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                        
                switch (keyByte)
                {
                    case 8:
                        instance.CaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        
            // Throws when the last field read ran past limit, meaning the prefix and the contents
            // do not agree.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static FamilyExpeChampionThroneReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeChampionThroneReq instance)
        {
            // No prefix is read here: the caller's length bounds the message, and the same
            // end-of-stream and overrun checks apply.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                        
                switch (keyByte)
                {
                    case 8:
                        instance.CaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, FamilyExpeChampionThroneReq instance)
        {
            // The scratch stream taken from the shared stack is returned by the Push below.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // CaNum is always written, even when 0, so the output is never empty. Example: CaNum 5
            // serializes to the two bytes 8, 5.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.CaNum);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyExpeChampionThroneReq instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeChampionThroneReq instance)
        {
            // Serializing into an array first gives the byte count for the varint prefix. With
            // CaNum 5 the output is 2, 8, 5.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
