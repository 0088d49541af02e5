/*
 * Carries a response made of two uint counters, a start stamp, a list of PlayerBaseInfo entries
 * and an optional leader PlayerBaseInfo, and converts it to and from the protocol buffers wire
 * format. The three readers share one switch: scalars are read as varints, and each Infos entry
 * and the Leader are read as length-delimited nested messages through PlayerBaseInfo's own
 * readers. Serialize writes each nested message into a scratch MemoryStream from the parser's
 * shared stack to learn its size, writes the length prefix, then copies the bytes out.
 * SerializeToBytes and SerializeLengthDelimited wrap Serialize for byte-array and length-prefixed
 * output.
 */
using System.Collections.Generic;
using System.Collections;
using System.IO;

namespace Proto
{
  [global::System.Serializable]
  public partial class FamilyExpeChampionThroneRes
  {
    public FamilyExpeChampionThroneRes() {}
    
    private uint _CaNum;
    public uint CaNum
    {
      get { return _CaNum; }
      set { _CaNum = value; }
    }
    /// <summary>
    /// Field 2, repeated. It is null on a freshly constructed instance, but every reader sets it to
    /// an empty list before parsing.
    /// </summary>
    private List<PlayerBaseInfo> _Infos;
    public List<PlayerBaseInfo> Infos
    {
      get { return _Infos; }
      set { _Infos = value; }
    }
    /// <summary>
    /// Field 3. It stays null when the input has no leader, and Serialize then omits it.
    /// </summary>
    private PlayerBaseInfo _Leader = null;
    public PlayerBaseInfo Leader
    {
      get { return _Leader; }
      set { _Leader = value; }
    }
    private uint _StartStamp;
    public uint StartStamp
    {
      get { return _StartStamp; }
      set { _StartStamp = value; }
    }
    private uint _LatestCaNum;
    public uint LatestCaNum
    {
      get { return _LatestCaNum; }
      set { _LatestCaNum = value; }
    }
  }
}
namespace Proto
{
    public partial class FamilyExpeChampionThroneRes
    {
        /// <summary>
        /// Parses to end of stream, and Infos comes back as an empty list rather than null even if
        /// no entries were present.
        /// </summary>
        public static FamilyExpeChampionThroneRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new FamilyExpeChampionThroneRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyExpeChampionThroneRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyExpeChampionThroneRes instance = new FamilyExpeChampionThroneRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyExpeChampionThroneRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyExpeChampionThroneRes instance = new FamilyExpeChampionThroneRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyExpeChampionThroneRes Deserialize(byte[] buffer)
        {
            var instance = new FamilyExpeChampionThroneRes();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: new Infos entries are appended to whatever the list
        /// already holds, and a present Leader is merged into the existing Leader object.
        /// </summary>
        public static FamilyExpeChampionThroneRes Deserialize(byte[] buffer, FamilyExpeChampionThroneRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FamilyExpeChampionThroneRes Deserialize(global::System.IO.Stream stream, FamilyExpeChampionThroneRes instance)
        {
            // The list must exist before the loop because each field-2 key calls Add on it.
            if(instance.Infos == null)
                instance.Infos = new List<PlayerBaseInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        instance.CaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        // 18 is field 2, wire type 2 (2<<3|2). Each occurrence is one nested
                        // message with its own length prefix and adds one list entry, so entry
                        // order follows stream order.
                        instance.Infos.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        // 26 is field 3, wire type 2. A second Leader occurrence is merged into
                        // the first object instead of replacing it, matching the protocol buffers
                        // rule for embedded messages.
                        if(instance.Leader == null)
                            instance.Leader = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
                        continue;
                    case 32:
                        instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.LatestCaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Other keys, including multi-byte ones, are skipped with their payload,
                        // while a key byte of 0 to 7 means field 0 and throws.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


        
            return instance;
        }

        public static FamilyExpeChampionThroneRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeChampionThroneRes instance)
        {
            // Uses the same list initialization as the unbounded reader. With a zero-length prefix
            // the result has an empty Infos and all other fields at their defaults.
            if(instance.Infos == null)
                instance.Infos = new List<PlayerBaseInfo>();
            // The absolute end offset is the prefix value plus the position after the prefix.
            // Nested reads of Infos and Leader must also end inside it, or the check below throws.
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
                    case 18:
                        instance.Infos.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        if(instance.Leader == null)
                            instance.Leader = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
                        continue;
                    case 32:
                        instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.LatestCaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
            // Throws when a field, including a nested message, ended past limit.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static FamilyExpeChampionThroneRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeChampionThroneRes instance)
        {
            if(instance.Infos == null)
                instance.Infos = new List<PlayerBaseInfo>();
            // A caller-supplied length replaces the prefix, and the bounds checks match the
            // length-delimited reader.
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
                    case 18:
                        instance.Infos.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        if(instance.Leader == null)
                            instance.Leader = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
                        continue;
                    case 32:
                        instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.LatestCaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

        public static void Serialize(global::System.IO.Stream stream, FamilyExpeChampionThroneRes instance)
        {
            // This scratch stream is reused for every nested message in this call and pushed back
            // onto the shared stack at the end.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // CaNum, StartStamp and LatestCaNum are written even when 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.CaNum);
            if (instance.Infos != null)
            {
                foreach (var objInfos in instance.Infos)
                {
                    stream.WriteByte(18);
                    // Clearing the scratch stream before each entry keeps the previous entry's
                    // bytes out of this one's size and payload.
                    msField.SetLength(0);
                    PlayerBaseInfo.Serialize(msField, objInfos);
                    uint sizeInfos = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeInfos);
                    // GetBuffer returns the underlying array, which can be longer than the data,
                    // so only sizeInfos bytes are copied. Example: an entry serializing to 30
                    // bytes writes 18, then the varint 30, then those 30 bytes.
                    stream.Write(msField.GetBuffer(), 0, (int)sizeInfos);
                }
            }
            // A null Leader writes nothing, which a reader turns back into a null Leader.
            if (instance.Leader != null)
            {
                stream.WriteByte(26);
                msField.SetLength(0);
                PlayerBaseInfo.Serialize(msField, instance.Leader);
                uint sizeLeader = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeLeader);
                stream.Write(msField.GetBuffer(), 0, (int)sizeLeader);
            }
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.StartStamp);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.LatestCaNum);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyExpeChampionThroneRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeChampionThroneRes instance)
        {
            // The whole message, nested entries included, is built first so that its total size
            // can precede it as a varint.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
