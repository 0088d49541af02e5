/*
 * Reads and writes the QqDayHighGiftReq message in protocol buffer wire format using the
 * SilentOrbit ProtocolBuffers parser. Its only field is Kind, an unsigned varint under field
 * number 1. The convenience overloads create a fresh instance and pass it to one of three stream
 * loops. The loops differ only in where they stop: at end of stream, at a varint length prefix, or
 * at a byte count the caller gives. Serialize writes the single field, and SerializeToBytes and
 * SerializeLengthDelimited wrap it to produce a standalone array or a prefixed frame.
 */
#pragma warning disable 0414, 1591

using pb = global::SilentOrbit.ProtocolBuffers;

#region Designer generated code

namespace Proto {
  [global::System.Serializable]
  public class QqDayHighGiftReq {
    #region Static Methods

    /// <summary>
    /// Reads up to the end of the stream, so it suits a stream holding exactly one message; several
    /// messages in a row need the length-delimited form.
    /// </summary>
    public static QqDayHighGiftReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new QqDayHighGiftReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static QqDayHighGiftReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new QqDayHighGiftReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static QqDayHighGiftReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new QqDayHighGiftReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static QqDayHighGiftReq Deserialize(byte[] buffer)
    {
      var instance = new QqDayHighGiftReq();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the passed instance instead of a new one, so when Kind is absent from the buffer the
    /// instance keeps its earlier value.
    /// </summary>
    public static QqDayHighGiftReq Deserialize(byte[] buffer, QqDayHighGiftReq instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static QqDayHighGiftReq Deserialize(global::System.IO.Stream stream, QqDayHighGiftReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // The switch matches the raw first key byte; 8 is field 1 with wire type 0 (1 << 3 | 0),
        // the varint form Kind is written in.
        switch(keyByte)
        {
          // Any other key, including multi-byte keys, is decoded in full and its value skipped, so
          // unknown fields are ignored rather than failing the read.
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            // If Kind appears twice, the later value overwrites the earlier one.
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
      }
      
      return instance;
    }

    public static QqDayHighGiftReq DeserializeLengthDelimited(global::System.IO.Stream stream, QqDayHighGiftReq instance)
    {
      // The prefix gives the body length in bytes, and adding the current Position turns it into
      // an absolute end offset, so the stream must support Position.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte)
        {
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
      }
      // A field whose bytes run past the end offset leaves Position beyond it, and that mismatch
      // is reported here.
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static QqDayHighGiftReq DeserializeLength(global::System.IO.Stream stream, int length, QqDayHighGiftReq instance)
    {
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte)
        {
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion
    
    
    #region Instance Methods

    public static void Serialize(global::System.IO.Stream stream, QqDayHighGiftReq instance)
    {
      var msTemp = pb::ProtocolParser.Stack.Pop();
      // Kind is written even when it is 0; for Kind = 300 the output is 08 AC 02, the tag followed
      // by a two-byte varint.
      stream.WriteByte(0x08);
      pb::ProtocolParser.WriteUInt32(stream, instance.Kind);
      pb::ProtocolParser.Stack.Push(msTemp);
    }
    
    public static byte[] SerializeToBytes(QqDayHighGiftReq instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqDayHighGiftReq instance)
    {
      byte[] protobuf = SerializeToBytes(instance);
      // The length prefix is a varint of the body size: Kind = 5 gives the body 08 05 and the
      // frame 02 08 05.
      pb::ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion
    
    #region Properties

    /// <summary>
    /// Stays 0 when the field is absent from the input.
    /// </summary>
    public uint Kind { get; set; }
    #endregion
  
  }
  
}

#endregion
