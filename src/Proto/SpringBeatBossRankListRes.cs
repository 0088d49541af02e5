/*
 * Encodes and decodes a ranking reply, made of a repeated list of nested per-entry records plus
 * the caller's own rank. The outer and nested types share one layout. Each has deserialize
 * overloads that read either to the end of the stream or up to a length limit, a per-key field
 * reader that skips unknown fields, and writers that always emit numbers but emit strings only
 * when they are set. Each list entry is written with a length prefix through a scratch stream
 * taken from ProtocolParser.Stack and returned to it, and is read back with the nested type's
 * length-delimited reader.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto {

  [System.Serializable]
  public class SpringBeatBossRankListRes {

    public List<Rank> RankList { get; set; }

    public uint MyRank { get; set; }

    public static SpringBeatBossRankListRes Deserialize(Stream stream) {
      return Deserialize(stream, new SpringBeatBossRankListRes());
    }

    public static SpringBeatBossRankListRes DeserializeLengthDelimited(Stream stream) {
      return DeserializeLengthDelimited(stream, new SpringBeatBossRankListRes());
    }

    public static SpringBeatBossRankListRes DeserializeLength(Stream stream, int length) {
      return DeserializeLength(stream, length, new SpringBeatBossRankListRes());
    }

    public static SpringBeatBossRankListRes Deserialize(byte[] buffer) {
      return Deserialize(buffer, new SpringBeatBossRankListRes());
    }

    public static SpringBeatBossRankListRes Deserialize(byte[] buffer, SpringBeatBossRankListRes instance) {
      using (MemoryStream stream = new MemoryStream(buffer)) {
        Deserialize(stream, instance);
      }
      return instance;
    }

    /// <summary>
    /// The list is created only when it is missing. Deserializing into an instance that already
    /// holds entries therefore appends to them rather than replacing them.
    /// </summary>
    public static SpringBeatBossRankListRes Deserialize(Stream stream, SpringBeatBossRankListRes instance) {
      if (instance.RankList == null) {
        instance.RankList = new List<Rank>();
      }
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static SpringBeatBossRankListRes DeserializeLengthDelimited(Stream stream, SpringBeatBossRankListRes instance) {
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static SpringBeatBossRankListRes DeserializeLength(Stream stream, int length, SpringBeatBossRankListRes instance) {
      return ReadUntil(stream, stream.Position + length, instance);
    }

    /// <summary>
    /// Uses the same null guard as the whole-stream path, because ReadField adds to RankList
    /// without checking it.
    /// </summary>
    private static SpringBeatBossRankListRes ReadUntil(Stream stream, long limit, SpringBeatBossRankListRes instance) {
      if (instance.RankList == null) {
        instance.RankList = new List<Rank>();
      }
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
      // A field whose bytes run past the limit leaves Position beyond it, and that overrun is
      // reported here instead of being accepted.
      if (stream.Position != limit) {
        throw new ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    private static void ReadField(Stream stream, int keyByte, SpringBeatBossRankListRes instance) {
      switch (keyByte) {
        // Key 10 is field 1 with the length-delimited wire type, and each occurrence adds one
        // entry, so entries keep their wire order. Key 16 is field 2 as a varint.
        case 10:
          instance.RankList.Add(Rank.DeserializeLengthDelimited(stream));
          return;
        case 16:
          instance.MyRank = ProtocolParser.ReadUInt32(stream);
          return;
      }
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(Stream stream, SpringBeatBossRankListRes instance) {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // A null list writes no entries. Because both read paths create an empty list, it reads back
      // as empty rather than null.
      if (instance.RankList != null) {
        foreach (Rank rank in instance.RankList) {
          stream.WriteByte(10);
          // Clearing before each entry keeps its bytes from mixing with the previous one's, since
          // the length is taken from msField.Length.
          msField.SetLength(0);
          Rank.Serialize(msField, rank);
          uint length = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer exposes the underlying array, which can be longer than the data, so only the
          // first length bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      // MyRank is written even when it is zero, so an encoded message always ends with at least
      // key byte 16 followed by a varint.
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.MyRank);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(SpringBeatBossRankListRes instance) {
      using (MemoryStream stream = new MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, SpringBeatBossRankListRes instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Holds one ranking entry; its nine fields use field numbers 1 through 9 in declaration order.
    /// </summary>
    [System.Serializable]
    public class Rank {

      public ulong Uid { get; set; }

      public string Name { get; set; }

      public uint Mrank { get; set; }

      public uint Level { get; set; }

      public ulong Ability { get; set; }

      public string FamilyName { get; set; }

      public uint StcNpcId { get; set; }

      public uint Huizhang { get; set; }

      public uint Damage { get; set; }

      public static Rank Deserialize(Stream stream) {
        return Deserialize(stream, new Rank());
      }

      public static Rank DeserializeLengthDelimited(Stream stream) {
        return DeserializeLengthDelimited(stream, new Rank());
      }

      public static Rank DeserializeLength(Stream stream, int length) {
        return DeserializeLength(stream, length, new Rank());
      }

      public static Rank Deserialize(byte[] buffer) {
        return Deserialize(buffer, new Rank());
      }

      public static Rank Deserialize(byte[] buffer, Rank instance) {
        using (MemoryStream stream = new MemoryStream(buffer)) {
          Deserialize(stream, instance);
        }
        return instance;
      }

      /// <summary>
      /// Reads to the end of the stream. For a repeated field the last occurrence wins, and fields
      /// absent from the bytes keep whatever values the instance already held.
      /// </summary>
      public static Rank Deserialize(Stream stream, Rank instance) {
        while (true) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1) {
            break;
          }
          ReadField(stream, keyByte, instance);
        }
        return instance;
      }

      public static Rank DeserializeLengthDelimited(Stream stream, Rank instance) {
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        return ReadUntil(stream, limit, instance);
      }

      public static Rank DeserializeLength(Stream stream, int length, Rank instance) {
        return ReadUntil(stream, stream.Position + length, instance);
      }

      /// <summary>
      /// Used when an entry is embedded in the list message. The limit confines reading to that
      /// entry's bytes, so the outer message's following fields are not consumed.
      /// </summary>
      private static Rank ReadUntil(Stream stream, long limit, Rank instance) {
        while (stream.Position < limit) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1) {
            throw new EndOfStreamException();
          }
          ReadField(stream, keyByte, instance);
        }
        if (stream.Position != limit) {
          throw new ProtocolBufferException("Read past max limit");
        }
        return instance;
      }

      private static void ReadField(Stream stream, int keyByte, Rank instance) {
        // Each key is the field number times 8 plus the wire type. Strings use type 2 (18 = 2·8+2,
        // 50 = 6·8+2), and the rest are type 0 varints, for example 72 = 9·8 for Damage.
        switch (keyByte) {
          case 8:
            instance.Uid = ProtocolParser.ReadUInt64(stream);
            return;
          case 18:
            instance.Name = ProtocolParser.ReadString(stream);
            return;
          case 24:
            instance.Mrank = ProtocolParser.ReadUInt32(stream);
            return;
          case 32:
            instance.Level = ProtocolParser.ReadUInt32(stream);
            return;
          case 40:
            instance.Ability = ProtocolParser.ReadUInt64(stream);
            return;
          case 50:
            instance.FamilyName = ProtocolParser.ReadString(stream);
            return;
          case 56:
            instance.StcNpcId = ProtocolParser.ReadUInt32(stream);
            return;
          case 64:
            instance.Huizhang = ProtocolParser.ReadUInt32(stream);
            return;
          case 72:
            instance.Damage = ProtocolParser.ReadUInt32(stream);
            return;
        }
        // Unknown fields go through the general key parser and are skipped, so messages that carry
        // extra fields still decode. A field number of 0 means the bytes do not form a valid key.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0) {
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        ProtocolParser.SkipKey(stream, key);
      }

      public static void Serialize(Stream stream, Rank instance) {
        MemoryStream msField = ProtocolParser.Stack.Pop();
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, instance.Uid);
        // A null string is omitted, and any other string is written as UTF-8 bytes with a length
        // prefix. An empty string is still written as key 18 and length 0, so null and empty
        // differ on the wire only by the field's presence.
        if (instance.Name != null) {
          stream.WriteByte(18);
          ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
        }
        stream.WriteByte(24);
        ProtocolParser.WriteUInt32(stream, instance.Mrank);
        stream.WriteByte(32);
        ProtocolParser.WriteUInt32(stream, instance.Level);
        stream.WriteByte(40);
        ProtocolParser.WriteUInt64(stream, instance.Ability);
        if (instance.FamilyName != null) {
          stream.WriteByte(50);
          ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.FamilyName));
        }
        stream.WriteByte(56);
        ProtocolParser.WriteUInt32(stream, instance.StcNpcId);
        stream.WriteByte(64);
        ProtocolParser.WriteUInt32(stream, instance.Huizhang);
        stream.WriteByte(72);
        ProtocolParser.WriteUInt32(stream, instance.Damage);
        ProtocolParser.Stack.Push(msField);
      }

      public static byte[] SerializeToBytes(Rank instance) {
        using (MemoryStream stream = new MemoryStream()) {
          Serialize(stream, instance);
          return stream.ToArray();
        }
      }

      /// <summary>
      /// Serializes into a temporary array first, because the length prefix has to come before the
      /// body; the output is what DeserializeLengthDelimited expects.
      /// </summary>
      public static void SerializeLengthDelimited(Stream stream, Rank instance) {
        byte[] data = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
      }
    }
  }
}
