/*
 * Reads and writes a protocol-buffer message carrying a StageId and a list of BattlePlayer entries
 * in Bps. The public deserializing paths first make sure Bps exists, then read until the stream
 * ends or, through ReadToLimit, until a computed position. ReadField turns each key-18 record into
 * one appended BattlePlayer and skips unmatched keys through SkipField. Serialize writes StageId
 * every time and then one length-prefixed record per player, staging each player in a borrowed
 * scratch stream.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  [System.Serializable]
  public class ITBgGetNpcInfoRes {
    public ITBgGetNpcInfoRes() {
    }

    /// <summary>
    /// Field 1, key byte 8; Serialize writes it even when it is zero.
    /// </summary>
    public ulong StageId {
      get;
      set;
    }

    /// <summary>
    /// This is a repeated field: each player is its own key-18 record. When it is null, Serialize
    /// writes no players.
    /// </summary>
    public List<BattlePlayer> Bps {
      get;
      set;
    }

    public static ITBgGetNpcInfoRes Deserialize(Stream stream) {
      ITBgGetNpcInfoRes instance = new ITBgGetNpcInfoRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static ITBgGetNpcInfoRes DeserializeLengthDelimited(Stream stream) {
      ITBgGetNpcInfoRes instance = new ITBgGetNpcInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITBgGetNpcInfoRes DeserializeLength(Stream stream, int length) {
      ITBgGetNpcInfoRes instance = new ITBgGetNpcInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITBgGetNpcInfoRes Deserialize(byte[] buffer) {
      ITBgGetNpcInfoRes instance = new ITBgGetNpcInfoRes();
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize((Stream)ms, instance);
      }
      return instance;
    }

    public static ITBgGetNpcInfoRes Deserialize(byte[] buffer, ITBgGetNpcInfoRes instance) {
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize((Stream)ms, instance);
      }
      return instance;
    }

    public static ITBgGetNpcInfoRes Deserialize(Stream stream, ITBgGetNpcInfoRes instance) {
      // The list has to exist before reading, because ReadField adds to it without checking;
      // reading into an instance whose list is already filled appends to it.
      if (instance.Bps == null) {
        instance.Bps = new List<BattlePlayer>();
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

    public static ITBgGetNpcInfoRes DeserializeLengthDelimited(Stream stream, ITBgGetNpcInfoRes instance) {
      if (instance.Bps == null) {
        instance.Bps = new List<BattlePlayer>();
      }
      long limit = ProtocolParser.ReadUInt32(stream);
      // The end position is absolute: a prefix of 20 read with Position at 2 gives limit 22.
      limit += stream.Position;
      return ReadToLimit(stream, limit, instance);
    }

    public static ITBgGetNpcInfoRes DeserializeLength(Stream stream, int length, ITBgGetNpcInfoRes instance) {
      if (instance.Bps == null) {
        instance.Bps = new List<BattlePlayer>();
      }
      long limit = stream.Position + length;
      return ReadToLimit(stream, limit, instance);
    }

    private static ITBgGetNpcInfoRes ReadToLimit(Stream stream, long limit, ITBgGetNpcInfoRes instance) {
      while (true) {
        // An exact stop at the limit is normal; being past it means a BattlePlayer record overran
        // the outer length.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit means the input was cut short.
        if (keyByte == -1) {
          throw new EndOfStreamException();
        }
        if (!ReadField(keyByte, stream, instance)) {
          SkipField(keyByte, stream);
        }
      }
      return instance;
    }

    private static bool ReadField(int keyByte, Stream stream, ITBgGetNpcInfoRes instance) {
      switch (keyByte) {
        // 8 is (1<<3)|0, meaning field 1 sent as a varint; a later occurrence overwrites an
        // earlier one.
        case 8:
          instance.StageId = ProtocolParser.ReadUInt64(stream);
          return true;
        // 18 is (2<<3)|2, meaning field 2 sent length-prefixed; each record becomes one new player
        // appended in stream order.
        case 18:
          instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));
          return true;
      }
      return false;
    }

    private static void SkipField(int keyByte, Stream stream) {
      // ReadKey finishes decoding the key from the byte the caller read, letting any unmatched
      // field be skipped by its wire type.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(Stream stream, ITBgGetNpcInfoRes instance) {
      // Each player's bytes are staged here so their length can be written before them.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      ProtocolParser.WriteUInt64(stream, instance.StageId);
      if (instance.Bps != null) {
        foreach (BattlePlayer player in instance.Bps) {
          stream.WriteByte((byte)18);
          // Clearing between players keeps each prefix to that player's own size, not a running
          // total.
          msField.SetLength(0L);
          BattlePlayer.Serialize(msField, player);
          // The count uses msField.Length, because GetBuffer may return a longer array than the
          // bytes written.
          uint playerLength = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, playerLength);
          stream.Write(msField.GetBuffer(), 0, (int)playerLength);
        }
      }
      // The scratch stream is returned to ProtocolParser.Stack once all players are written.
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ITBgGetNpcInfoRes instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, ITBgGetNpcInfoRes instance) {
      byte[] data = SerializeToBytes(instance);
      // The prefix equals the byte array's length, which is what the length-delimited reader
      // expects.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

}

#endregion Designer generated code
