/*
 * Holds one battle result record of ten fields and converts it to and from the protocol buffers
 * wire format through the SilentOrbit ProtocolParser helpers. The overloads that take a byte array
 * or create a fresh instance all pass into one of three readers. Deserialize reads keys until the
 * stream ends, DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength
 * takes the count from the caller. Each reader dispatches on the single key byte, fills the
 * matching property and skips unknown fields. Serialize writes the fields in field-number order,
 * and SerializeToBytes and SerializeLengthDelimited wrap it to produce a bare or length-prefixed
 * byte array.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;

namespace Proto
{
  [global::System.Serializable]
  public partial class FamilyExpeBattleResult
  {
    /// <summary>
    /// Leaves the strings null and the numeric and bool fields zero or false, so a field missing
    /// from the input keeps that default after deserializing into a fresh instance.
    /// </summary>
    public FamilyExpeBattleResult() {}
    
    /// <summary>
    /// Wire field 1, a string. Serialize omits it while null but writes an empty string as a
    /// zero-length field.
    /// </summary>
    private string _DistName;
    public string DistName
    {
      get { return _DistName; }
      set { _DistName = value; }
    }
    private string _OpName;
    public string OpName
    {
      get { return _OpName; }
      set { _OpName = value; }
    }
    /// <summary>
    /// The uint properties are varint uint32 values (wire type 0) and are written unconditionally,
    /// so a zero still appears on the wire.
    /// </summary>
    private uint _Lv;
    public uint Lv
    {
      get { return _Lv; }
      set { _Lv = value; }
    }
    /// <summary>
    /// Field 4, carried as a varint through ReadBool and WriteBool, and always written even when
    /// false.
    /// </summary>
    private bool _Result;
    public bool Result
    {
      get { return _Result; }
      set { _Result = value; }
    }
    private uint _Con;
    public uint Con
    {
      get { return _Con; }
      set { _Con = value; }
    }
    private uint _FlagIcon;
    public uint FlagIcon
    {
      get { return _FlagIcon; }
      set { _FlagIcon = value; }
    }
    private string _FamilyName;
    public string FamilyName
    {
      get { return _FamilyName; }
      set { _FamilyName = value; }
    }
    private uint _FlagBase;
    public uint FlagBase
    {
      get { return _FlagBase; }
      set { _FlagBase = value; }
    }
    private uint _DistId;
    public uint DistId
    {
      get { return _DistId; }
      set { _DistId = value; }
    }
    private uint _Stamp;
    public uint Stamp
    {
      get { return _Stamp; }
      set { _Stamp = value; }
    }
  }
}
namespace Proto
{
    public partial class FamilyExpeBattleResult
    {
        /// <summary>
        /// Treats everything from the current position to the end of the stream as one message, so
        /// the stream must hold nothing after it.
        /// </summary>
        public static FamilyExpeBattleResult Deserialize(global::System.IO.Stream stream)
        {
            var instance = new FamilyExpeBattleResult();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix and then exactly that many bytes, which requires a stream
        /// that supports Position.
        /// </summary>
        public static FamilyExpeBattleResult DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyExpeBattleResult instance = new FamilyExpeBattleResult();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes starting at the current position, with no prefix expected on
        /// the wire.
        /// </summary>
        public static FamilyExpeBattleResult DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyExpeBattleResult instance = new FamilyExpeBattleResult();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole array is parsed as one message.
        /// </summary>
        public static FamilyExpeBattleResult Deserialize(byte[] buffer)
        {
            var instance = new FamilyExpeBattleResult();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the array into an existing instance: fields present in the data overwrite its
        /// properties, absent ones keep their values, and the same instance is returned.
        /// </summary>
        public static FamilyExpeBattleResult Deserialize(byte[] buffer, FamilyExpeBattleResult instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core reader that stops only when ReadByte returns -1, so reaching end of stream between
        /// fields is the normal exit, not an error.
        /// </summary>
        public static FamilyExpeBattleResult Deserialize(global::System.IO.Stream stream, FamilyExpeBattleResult instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Each known key is one byte equal to the field number shifted left by three plus
                // the wire type. For example, 10 is field 1 length-delimited (1<<3|2), 24 is field
                // 3 varint (3<<3|0), and 80 is field 10 varint. All are below 128, so a key byte
                // with the varint continuation bit set can never match them and falls through to
                // the default.
                switch (keyByte)
                {
                    case 10:
                        // A repeated occurrence of the same field overwrites the previous value,
                        // so the last one in the stream wins.
                        instance.DistName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.OpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Lv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.FlagIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.FamilyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.FlagBase = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.DistId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Unknown or multi-byte keys are decoded from this first byte plus any
                        // continuation bytes, and their payloads are skipped so later known fields
                        // still parse.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // A key byte from 0 to 7 decodes to field 0, which protocol buffers never
                        // assigns. Throwing here stops a corrupt or misaligned stream from being
                        // silently skipped.
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


        
            return instance;
        }

        public static FamilyExpeBattleResult DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeBattleResult instance)
        {
            // The prefix is a varint byte count, and adding the position after reading it gives
            // the absolute end offset. Example: a prefix 0x05 read at position 0 leaves Position
            // at 1, so limit is 6.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded message, running out of data before limit means the input was
                // truncated, so this throws rather than returning a partial instance.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                        
                switch (keyByte)
                {
                    case 10:
                        instance.DistName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.OpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Lv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.FlagIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.FamilyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.FlagBase = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.DistId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
            // A field read that starts before limit can cross it. Ending anywhere other than
            // exactly on limit means the length prefix and the field data disagree.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static FamilyExpeBattleResult DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeBattleResult instance)
        {
            // Applies the same bounds checks as the length-delimited reader. A length of 0 skips
            // the loop and returns the instance unchanged.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                        
                switch (keyByte)
                {
                    case 10:
                        instance.DistName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.OpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Lv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.FlagIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.FamilyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.FlagBase = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.DistId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

        public static void Serialize(global::System.IO.Stream stream, FamilyExpeBattleResult instance)
        {
            // Pops a scratch stream from the parser's shared stack, which the last line pushes
            // back before returning.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Strings are written only when non-null: the key byte, then the UTF-8 bytes through
            // WriteBytes, which ReadString reverses on the read side.
            if (instance.DistName != null)
            {
                stream.WriteByte(10);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.DistName));
            }
            if (instance.OpName != null)
            {
                stream.WriteByte(18);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpName));
            }
            // Scalar fields are written without a default check, so even zero and false cost a key
            // byte and a one-byte varint each.
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Lv);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Result);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Con);
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.FlagIcon);
            if (instance.FamilyName != null)
            {
                stream.WriteByte(58);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
            }
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.FlagBase);
            stream.WriteByte(72);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.DistId);
            stream.WriteByte(80);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Stamp);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// ToArray copies only the bytes written, not the MemoryStream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(FamilyExpeBattleResult instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is first serialized into its own array because its length must be known
        /// before the varint prefix can be written. Example: a 20-byte body is written as the
        /// prefix byte 20 followed by the 20 bytes, which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeBattleResult instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
