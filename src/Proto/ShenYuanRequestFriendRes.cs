/*
 * Reads and writes a response in the protocol buffers wire format, carrying a repeated list of
 * FriendInfo entries (field 1) and a single uint Helptime (field 2). FriendInfo is a nested
 * message with two ulong values and one uint. The outer Serialize frames each FriendInfo by
 * encoding it into a scratch MemoryStream taken from ProtocolParser.Stack and writing its length
 * before its bytes. The outer readers take each entry back through
 * FriendInfo.DeserializeLengthDelimited, which consumes that length. Both types otherwise use the
 * same three read loops: to end of stream, to a varint length prefix, and to a caller-given
 * length.
 */
namespace Proto {
  [global::System.Serializable]
  public class ShenYuanRequestFriendRes {

    public ShenYuanRequestFriendRes() {}

    /// <summary>
    /// A fresh instance means the Friend list starts empty and holds only entries present in the
    /// stream.
    /// </summary>
    public static ShenYuanRequestFriendRes Deserialize(global::System.IO.Stream stream) {
      ShenYuanRequestFriendRes instance = new ShenYuanRequestFriendRes();
      ShenYuanRequestFriendRes.Deserialize(stream, instance);
      return instance;
    }

    public static ShenYuanRequestFriendRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      ShenYuanRequestFriendRes instance = new ShenYuanRequestFriendRes();
      ShenYuanRequestFriendRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ShenYuanRequestFriendRes DeserializeLength(global::System.IO.Stream stream, int length) {
      ShenYuanRequestFriendRes instance = new ShenYuanRequestFriendRes();
      ShenYuanRequestFriendRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ShenYuanRequestFriendRes Deserialize(byte[] buffer) {
      ShenYuanRequestFriendRes instance = new ShenYuanRequestFriendRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      ShenYuanRequestFriendRes.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reusing an instance appends the parsed friends to its existing list instead of replacing
    /// them, while Helptime changes only if the buffer contains it.
    /// </summary>
    public static ShenYuanRequestFriendRes Deserialize(byte[] buffer, ShenYuanRequestFriendRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      ShenYuanRequestFriendRes.Deserialize(ms, instance);
      return instance;
    }

    public static ShenYuanRequestFriendRes Deserialize(global::System.IO.Stream stream, ShenYuanRequestFriendRes instance) {
      // The list is created only when null; an existing list is kept and appended to, so a
      // repeated read into one instance keeps the older entries.
      if (instance.Friend == null)
        instance.Friend = new global::System.Collections.Generic.List<ShenYuanRequestFriendRes.FriendInfo>();
      while (true) {
        // End of stream is the only exit, so this overload reads every remaining byte; empty input
        // gives an empty Friend list and Helptime 0.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited FriendInfo; each
          // occurrence adds one entry in stream order.
          case 10:
            instance.Friend.Add(ShenYuanRequestFriendRes.FriendInfo.DeserializeLengthDelimited(stream));
            continue;
          // Key 16 is field 2 as a varint; if it appears more than once, the last value wins.
          case 16:
            instance.Helptime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other key, including those for field numbers above 15, whose keys need more than
            // one byte, is decoded fully and its value skipped so parsing stays aligned.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field 0 cannot occur in valid input, so the stream is treated as corrupt rather than
            // skipped.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
  
    public static ShenYuanRequestFriendRes DeserializeLengthDelimited(global::System.IO.Stream stream, ShenYuanRequestFriendRes instance) {
      if (instance.Friend == null)
        instance.Friend = new global::System.Collections.Generic.List<ShenYuanRequestFriendRes.FriendInfo>();
      // E.g. a prefix of 10 read at position 4 leaves position 5, giving limit 15; the stream must
      // support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      // Running out of bytes before the limit means the prefix promised more data than the stream
      // holds.
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            instance.Friend.Add(ShenYuanRequestFriendRes.FriendInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Helptime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Reached when the last field, or a nested FriendInfo, ends beyond the limit, because
      // positions are compared only between fields.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static ShenYuanRequestFriendRes DeserializeLength(global::System.IO.Stream stream, int length, ShenYuanRequestFriendRes instance) {
      if (instance.Friend == null)
        instance.Friend = new global::System.Collections.Generic.List<ShenYuanRequestFriendRes.FriendInfo>();
      // The limit counts from the current position; the caller must already have read the key and
      // any length prefix.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            instance.Friend.Add(ShenYuanRequestFriendRes.FriendInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Helptime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
  
    public static void Serialize(global::System.IO.Stream stream, ShenYuanRequestFriendRes instance) {
      // The borrowed scratch stream measures each FriendInfo before it is written and is pushed
      // back only after Helptime has been written.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null Friend list writes no entries. Example: one friend with Id 1, Ability 0 and Level 2
      // encodes as 08 01 10 00 18 02, six bytes, so this loop writes 0A 06 and then those six
      // bytes.
      if (instance.Friend != null) {
        foreach (ShenYuanRequestFriendRes.FriendInfo instanceFriend in instance.Friend) {
          stream.WriteByte((byte)10);
          // Clearing the scratch stream before each entry keeps the measured size to that entry
          // alone.
          msField.SetLength(0);
          ShenYuanRequestFriendRes.FriendInfo.Serialize(msField, instanceFriend);
          uint sizeFriend = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeFriend);
          // GetBuffer exposes the whole backing array, which may be longer than the data, so the
          // copy stops at sizeFriend.
          stream.Write(msField.GetBuffer(), 0, (int)sizeFriend);
        }
      }
      // Helptime is written after all friends even when it is 0; with no friends and Helptime 0
      // the whole message is the two bytes 10 00.
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Helptime);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ShenYuanRequestFriendRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        ShenYuanRequestFriendRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes the body length as a varint ahead of the body; the two-byte message above becomes 02
    /// 10 00.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenYuanRequestFriendRes instance) {
      byte[] buffer = ShenYuanRequestFriendRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Repeated field 1; null on a newly constructed instance until a Deserialize call creates it,
    /// and treated as empty by Serialize.
    /// </summary>
    public global::System.Collections.Generic.List<ShenYuanRequestFriendRes.FriendInfo> Friend {
      get;
      set;
    }

    public uint Helptime {
      get;
      set;
    }
  
    /// <summary>
    /// One list entry: Id and Ability are 64-bit varints (fields 1 and 2) and Level a 32-bit varint
    /// (field 3). The outer Serialize writes it with a length in front, and the outer readers read
    /// it back through DeserializeLengthDelimited, which expects exactly that framing.
    /// </summary>
    [global::System.Serializable]
    public class FriendInfo {

      public FriendInfo() {}

      public static ShenYuanRequestFriendRes.FriendInfo Deserialize(global::System.IO.Stream stream) {
        ShenYuanRequestFriendRes.FriendInfo instance = new ShenYuanRequestFriendRes.FriendInfo();
        ShenYuanRequestFriendRes.FriendInfo.Deserialize(stream, instance);
        return instance;
      }

      public static ShenYuanRequestFriendRes.FriendInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
        ShenYuanRequestFriendRes.FriendInfo instance = new ShenYuanRequestFriendRes.FriendInfo();
        ShenYuanRequestFriendRes.FriendInfo.DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static ShenYuanRequestFriendRes.FriendInfo DeserializeLength(global::System.IO.Stream stream, int length) {
        ShenYuanRequestFriendRes.FriendInfo instance = new ShenYuanRequestFriendRes.FriendInfo();
        ShenYuanRequestFriendRes.FriendInfo.DeserializeLength(stream, length, instance);
        return instance;
      }

      public static ShenYuanRequestFriendRes.FriendInfo Deserialize(byte[] buffer) {
        ShenYuanRequestFriendRes.FriendInfo instance = new ShenYuanRequestFriendRes.FriendInfo();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        ShenYuanRequestFriendRes.FriendInfo.Deserialize(ms, instance);
        return instance;
      }

      public static ShenYuanRequestFriendRes.FriendInfo Deserialize(byte[] buffer, ShenYuanRequestFriendRes.FriendInfo instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        ShenYuanRequestFriendRes.FriendInfo.Deserialize(ms, instance);
        return instance;
      }

      public static ShenYuanRequestFriendRes.FriendInfo Deserialize(global::System.IO.Stream stream, ShenYuanRequestFriendRes.FriendInfo instance) {
        // Reads until end of stream, so a bare FriendInfo must fill the rest of the stream; inside
        // the outer message the length-delimited overload is used instead.
        while (true) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;
          switch (keyByte) {
            // Keys 8, 16 and 24 are fields 1 to 3 with varint wire type; fields 1 and 2 go through
            // the 64-bit reader.
            case 8:
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        return instance;
      }
    
      public static ShenYuanRequestFriendRes.FriendInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ShenYuanRequestFriendRes.FriendInfo instance) {
        // The prefix is the size the outer Serialize wrote, so for the six-byte example entry the
        // limit is the position after the prefix plus 6.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
          switch (keyByte) {
            case 8:
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        // Rejects an entry whose last value ran past the end given by its prefix, meaning the
        // prefix and the body disagree.
        if (stream.Position != limit)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
      }

      public static ShenYuanRequestFriendRes.FriendInfo DeserializeLength(global::System.IO.Stream stream, int length, ShenYuanRequestFriendRes.FriendInfo instance) {
        // Same loop as above, with the end taken from the caller's length instead of a prefix.
        long limit = stream.Position + length;
        while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
          switch (keyByte) {
            case 8:
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        if (stream.Position != limit)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
      }
    
      public static void Serialize(global::System.IO.Stream stream, ShenYuanRequestFriendRes.FriendInfo instance) {
        global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        // All three fields are written even when zero, so a default FriendInfo is the six bytes 08
        // 00 10 00 18 00.
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Ability);
        stream.WriteByte((byte)24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
      }

      /// <summary>
      /// Builds the body in a fresh MemoryStream; the outer Serialize does not use this path and
      /// calls Serialize on its shared scratch stream instead.
      /// </summary>
      public static byte[] SerializeToBytes(ShenYuanRequestFriendRes.FriendInfo instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
          ShenYuanRequestFriendRes.FriendInfo.Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      /// <summary>
      /// Prefixes the body with its varint length, the framing
      /// FriendInfo.DeserializeLengthDelimited expects.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenYuanRequestFriendRes.FriendInfo instance) {
        byte[] buffer = ShenYuanRequestFriendRes.FriendInfo.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }

      /// <summary>
      /// Field 1, read and written as a 64-bit varint; a value near ulong.MaxValue takes ten bytes
      /// on the wire.
      /// </summary>
      public ulong Id {
        get;
        set;
      }

      public ulong Ability {
        get;
        set;
      }

      public uint Level {
        get;
        set;
      }
    
    }
    
  }
  
}
