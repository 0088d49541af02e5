/*
 * Reads and writes a message of three unsigned integers, Youhuizhi, Youhuilimit and Rechargeid, as
 * protocol buffer fields 1, 2 and 3, each a varint. The overloads that take no instance create one
 * and pass it on. Decoding runs in one of three loops: to the end of the stream, to a varint
 * length prefix, or to a length the caller gives. Each loop picks the field from the key byte and
 * skips keys it does not know. Serialize always writes all three fields in order 1, 2, 3, and
 * SerializeLengthDelimited puts the body length in front for DeserializeLengthDelimited.
 */
using SilentOrbit.ProtocolBuffers;

namespace Proto {
  [global::System.Serializable]
  public class SuperSaleRechargeExtraRewardNotify {
    public SuperSaleRechargeExtraRewardNotify() {}
    /// <summary>
    /// Field 1 (key byte 8); Youhuilimit is field 2 (key byte 16) and Rechargeid is field 3 (key
    /// byte 24).
    /// </summary>
    public uint Youhuizhi {
      get;
      set;
    }
    public uint Youhuilimit {
      get;
      set;
    }
    public uint Rechargeid {
      get;
      set;
    }
    
    public static SuperSaleRechargeExtraRewardNotify Deserialize(global::System.IO.Stream stream){
      SuperSaleRechargeExtraRewardNotify instance = new SuperSaleRechargeExtraRewardNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static SuperSaleRechargeExtraRewardNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      SuperSaleRechargeExtraRewardNotify instance = new SuperSaleRechargeExtraRewardNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static SuperSaleRechargeExtraRewardNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      SuperSaleRechargeExtraRewardNotify instance = new SuperSaleRechargeExtraRewardNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static SuperSaleRechargeExtraRewardNotify Deserialize(byte[] buffer)
    {
      SuperSaleRechargeExtraRewardNotify instance = new SuperSaleRechargeExtraRewardNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills an existing instance; any of the three fields missing from the buffer keeps its
    /// earlier value.
    /// </summary>
    public static SuperSaleRechargeExtraRewardNotify Deserialize(byte[] buffer, SuperSaleRechargeExtraRewardNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fields can arrive in any order and may repeat; each key sets its own property, a later value
    /// overwrites an earlier one, and reading ends only when ReadByte returns -1.
    /// </summary>
    public static SuperSaleRechargeExtraRewardNotify Deserialize(global::System.IO.Stream stream, SuperSaleRechargeExtraRewardNotify instance) 
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Youhuizhi = ProtocolParser.ReadUInt32(stream);
            continue;
          // 16 is (2 << 3) | 0, field 2 with wire type 0.
          case 16:
            instance.Youhuilimit = ProtocolParser.ReadUInt32(stream);
            continue;
          // 24 is (3 << 3) | 0, field 3 with wire type 0.
          case 24:
            instance.Rechargeid = ProtocolParser.ReadUInt32(stream);
            continue;
          default: {
            // Other keys may take several bytes for high field numbers; ReadKey reads the whole
            // key, field 0 throws, and SkipKey consumes the value, so the next key is read from
            // the right place.
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static SuperSaleRechargeExtraRewardNotify DeserializeLengthDelimited(global::System.IO.Stream stream, SuperSaleRechargeExtraRewardNotify instance)
    {
      // Turned into an absolute end: prefix 6 read at position 0 puts the end at 7, and body 08 01
      // 10 02 18 03 sets the three fields to 1, 2 and 3 with Position exactly 7.
      long length = (long) ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        // Stopping exactly at the end is normal; going beyond it means a value crossed the
        // boundary, and that throws.
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of stream before the end position means the message was cut short, so it throws
        // EndOfStreamException.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Youhuizhi = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Youhuilimit = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Rechargeid = ProtocolParser.ReadUInt32(stream);
            continue;
          default: {
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static SuperSaleRechargeExtraRewardNotify DeserializeLength(global::System.IO.Stream stream, int length, SuperSaleRechargeExtraRewardNotify instance)
    {
      // The caller's length is added to the current Position, so the stream must support Position.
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
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Youhuizhi = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Youhuilimit = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Rechargeid = ProtocolParser.ReadUInt32(stream);
            continue;
          default: {
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, SuperSaleRechargeExtraRewardNotify instance)
    {
      // An entry is taken from the library's shared ProtocolParser.Stack and pushed back at the
      // end; keep these calls paired.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      {
        // Zero values are still written, so an instance left at its defaults serializes to six
        // bytes: 08 00 10 00 18 00.
        stream.WriteByte(8);
        ProtocolParser.WriteUInt32(stream, instance.Youhuizhi);
      }
      {
        stream.WriteByte(16);
        ProtocolParser.WriteUInt32(stream, instance.Youhuilimit);
      }
      {
        stream.WriteByte(24);
        ProtocolParser.WriteUInt32(stream, instance.Rechargeid);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(SuperSaleRechargeExtraRewardNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SuperSaleRechargeExtraRewardNotify instance)
    {
      // The body is built first because its length comes before it: fields 1, 2, 3 give a six-byte
      // body, so the output starts with 06.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
