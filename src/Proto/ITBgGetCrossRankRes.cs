/*
 * Reads and writes a protocol-buffer message with a list of BgRankInfo entries, an IsMonthReward
 * flag and an optional LastMonthWinner. Each public deserializing path first makes sure Infos is a
 * list. It then reads fields either until the stream ends or, through ReadToLimit, up to a
 * computed end position. ReadField handles the known keys and SkipField passes over the rest.
 * Entries are appended, so deserializing into an existing instance adds to its Infos rather than
 * replacing them. Serialize runs every nested message through one borrowed scratch stream.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  [System.Serializable]
  public class ITBgGetCrossRankRes {
    public ITBgGetCrossRankRes() {
    }

    /// <summary>
    /// This is a repeated field: each entry travels as its own key-10 record. When it is null,
    /// Serialize writes no entries.
    /// </summary>
    public List<BgRankInfo> Infos {
      get;
      set;
    }

    /// <summary>
    /// Serialize writes this every time, including when it is false.
    /// </summary>
    public bool IsMonthReward {
      get;
      set;
    }

    /// <summary>
    /// Serialize writes this only when it is non-null, so it can be absent on the wire and stay
    /// null after reading.
    /// </summary>
    public PlayerBaseInfo LastMonthWinner {
      get;
      set;
    }

    public static ITBgGetCrossRankRes Deserialize(Stream stream) {
      ITBgGetCrossRankRes instance = new ITBgGetCrossRankRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static ITBgGetCrossRankRes DeserializeLengthDelimited(Stream stream) {
      ITBgGetCrossRankRes instance = new ITBgGetCrossRankRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITBgGetCrossRankRes DeserializeLength(Stream stream, int length) {
      ITBgGetCrossRankRes instance = new ITBgGetCrossRankRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITBgGetCrossRankRes Deserialize(byte[] buffer) {
      ITBgGetCrossRankRes instance = new ITBgGetCrossRankRes();
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize((Stream)ms, instance);
      }
      return instance;
    }

    public static ITBgGetCrossRankRes Deserialize(byte[] buffer, ITBgGetCrossRankRes instance) {
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize((Stream)ms, instance);
      }
      return instance;
    }

    public static ITBgGetCrossRankRes Deserialize(Stream stream, ITBgGetCrossRankRes instance) {
      // ReadField appends to this list without a null check, so the list must exist before the
      // loop starts; an existing list is kept.
      if (instance.Infos == null) {
        instance.Infos = new List<BgRankInfo>();
      }
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        if (!ReadField(keyByte, stream, instance)) {
          SkipField(keyByte, stream);
        }
      }
      return instance;
    }

    public static ITBgGetCrossRankRes DeserializeLengthDelimited(Stream stream, ITBgGetCrossRankRes instance) {
      if (instance.Infos == null) {
        instance.Infos = new List<BgRankInfo>();
      }
      long limit = ProtocolParser.ReadUInt32(stream);
      // The limit is absolute: a prefix of 12 read with Position ending at 3 gives limit 15.
      limit += stream.Position;
      return ReadToLimit(stream, limit, instance);
    }

    public static ITBgGetCrossRankRes DeserializeLength(Stream stream, int length, ITBgGetCrossRankRes instance) {
      if (instance.Infos == null) {
        instance.Infos = new List<BgRankInfo>();
      }
      long limit = stream.Position + length;
      return ReadToLimit(stream, limit, instance);
    }

    private static ITBgGetCrossRankRes ReadToLimit(Stream stream, long limit, ITBgGetCrossRankRes instance) {
      while (true) {
        // Stopping exactly at the limit ends normally; overshooting means a nested record claimed
        // more bytes than the outer length allowed.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          // Inside a declared length, a stream that ends early is an error, not a normal end.
          throw new EndOfStreamException();
        }
        if (!ReadField(keyByte, stream, instance)) {
          SkipField(keyByte, stream);
        }
      }
      return instance;
    }

    private static bool ReadField(int keyByte, Stream stream, ITBgGetCrossRankRes instance) {
      switch (keyByte) {
        // 10 is (1<<3)|2, meaning field 1 sent length-prefixed; each occurrence appends one entry,
        // so the list keeps the order seen in the stream.
        case 10:
          instance.Infos.Add(BgRankInfo.DeserializeLengthDelimited(stream));
          return true;
        case 16:
          // 16 is (2<<3)|0, field 2 as a varint; a later occurrence overwrites an earlier one.
          instance.IsMonthReward = ProtocolParser.ReadBool(stream);
          return true;
        case 26:
          // 26 is (3<<3)|2, field 3 sent length-prefixed; a second occurrence merges into the
          // existing winner instead of replacing it.
          if (instance.LastMonthWinner == null) {
            instance.LastMonthWinner = PlayerBaseInfo.DeserializeLengthDelimited(stream);
          } else {
            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.LastMonthWinner);
          }
          return true;
      }
      return false;
    }

    private static void SkipField(int keyByte, Stream stream) {
      // ReadKey completes the key from the byte already read, so keys longer than one byte and
      // fields ReadField does not list are skipped here.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(Stream stream, ITBgGetCrossRankRes instance) {
      // A single scratch stream serves every nested message below, so its length has to be reset
      // before each one.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      if (instance.Infos != null) {
        foreach (BgRankInfo info in instance.Infos) {
          stream.WriteByte((byte)10);
          // Without this reset the bytes would accumulate: entries of 7 and 4 bytes must give
          // prefixes 7 and 4, not 7 and 11.
          msField.SetLength(0L);
          BgRankInfo.Serialize(msField, info);
          uint infoLength = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, infoLength);
          stream.Write(msField.GetBuffer(), 0, (int)infoLength);
        }
      }
      stream.WriteByte((byte)16);
      ProtocolParser.WriteBool(stream, instance.IsMonthReward);
      if (instance.LastMonthWinner != null) {
        stream.WriteByte((byte)26);
        msField.SetLength(0L);
        PlayerBaseInfo.Serialize(msField, instance.LastMonthWinner);
        // The length is taken from msField.Length because GetBuffer can return a larger array than
        // what was written.
        uint winnerLength = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, winnerLength);
        stream.Write(msField.GetBuffer(), 0, (int)winnerLength);
      }
      // The scratch stream goes back onto ProtocolParser.Stack after the last nested write.
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ITBgGetCrossRankRes instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, ITBgGetCrossRankRes instance) {
      byte[] data = SerializeToBytes(instance);
      // The outer length prefix comes from a fully built byte array, so it matches the body
      // exactly.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

}

#endregion Designer generated code
