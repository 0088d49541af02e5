/*
 * Converts a notification message between objects and Protocol Buffers bytes: a Kind counter, a
 * 64-bit TeamId and two optional nested messages, BgPlayerInfo and PlayerBaseInfo. Key bytes go to
 * ReadField from either the unbounded Deserialize loop or the limit-checked ReadUntil, which
 * DeserializeLengthDelimited and DeserializeLength both use. Serialize writes the two scalars
 * unconditionally. Each nested message is written only when set, length-prefixed via a pooled
 * scratch stream.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;
using global::System.Collections.Generic;
using global::SilentOrbit.ProtocolBuffers;
using Proto;
using global::System.IO;
using global::System.Threading;

namespace Proto
{
  [global::System.Serializable]
  public class TeamInvitedNotify
  {
    public TeamInvitedNotify() {}

    public static TeamInvitedNotify Deserialize(Stream stream)
    {
      TeamInvitedNotify instance = new TeamInvitedNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static TeamInvitedNotify DeserializeLengthDelimited(Stream stream)
    {
      TeamInvitedNotify instance = new TeamInvitedNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamInvitedNotify DeserializeLength(Stream stream, int length)
    {
      TeamInvitedNotify instance = new TeamInvitedNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TeamInvitedNotify Deserialize(byte[] buffer)
    {
      TeamInvitedNotify instance = new TeamInvitedNotify();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance in place; fields absent from the buffer keep whatever values the
    /// instance already had.
    /// </summary>
    public static TeamInvitedNotify Deserialize(byte[] buffer, TeamInvitedNotify instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TeamInvitedNotify Deserialize(Stream stream, TeamInvitedNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // ReadField returning false means the key byte is not one of the four known single-byte
        // keys.
        if (ReadField(stream, keyByte, instance))
          continue;
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        // Skipping uses the decoded wire type to step over the payload, so the loop stays aligned
        // on the next key.
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static TeamInvitedNotify DeserializeLengthDelimited(Stream stream, TeamInvitedNotify instance)
    {
      // For a prefix of 3 read at position 20, the prefix byte moves the stream to 21 and the
      // limit becomes 24.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static TeamInvitedNotify DeserializeLength(Stream stream, int length, TeamInvitedNotify instance)
    {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static TeamInvitedNotify ReadUntil(Stream stream, long limit, TeamInvitedNotify instance)
    {
      while (true)
      {
        // The check runs before each key, so a nested read that consumed bytes beyond the limit is
        // caught on the next pass.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (ReadField(stream, keyByte, instance))
          continue;
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    private static bool ReadField(Stream stream, int keyByte, TeamInvitedNotify instance)
    {
      // Keys 8 and 16 are fields 1 and 2, both varints; 26 and 34 are fields 3 and 4, both
      // length-delimited.
      switch (keyByte)
      {
        case 8:
          instance.Kind = ProtocolParser.ReadUInt32(stream);
          return true;
        case 16:
          // TeamId is read as a full 64-bit varint, unlike Kind, which is read as 32 bits.
          instance.TeamId = ProtocolParser.ReadUInt64(stream);
          return true;
        case 26:
          // Reusing an existing BgPlayerInfo merges a repeated field 3 into it instead of
          // allocating a fresh object.
          if (instance.BgPlayer == null)
            instance.BgPlayer = BgPlayerInfo.DeserializeLengthDelimited(stream);
          else
            BgPlayerInfo.DeserializeLengthDelimited(stream, instance.BgPlayer);
          return true;
        case 34:
          if (instance.Player == null)
            instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
          else
            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
          return true;
      }
      return false;
    }

    public static void Serialize(Stream stream, TeamInvitedNotify instance)
    {
      // The scratch stream is borrowed from a shared pool and is pushed back at the end of this
      // method.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, instance.TeamId);
      if (instance.BgPlayer != null)
      {
        stream.WriteByte(26);
        msField.SetLength(0);
        BgPlayerInfo.Serialize(msField, instance.BgPlayer);
        uint length = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      if (instance.Player != null)
      {
        stream.WriteByte(34);
        // The stream is emptied again because BgPlayer may already have left its bytes in the
        // shared scratch stream.
        msField.SetLength(0);
        PlayerBaseInfo.Serialize(msField, instance.Player);
        uint length = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, length);
        // Only length bytes are copied, since the backing array from GetBuffer can hold stale data
        // beyond them.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(TeamInvitedNotify instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, TeamInvitedNotify instance)
    {
      // Serializing to a separate array lets the byte count be written as a varint ahead of the
      // body.
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    public uint Kind { get; set; }

    public ulong TeamId { get; set; }

    /// <summary>
    /// 跨服玩家信息
    /// </summary>
    public BgPlayerInfo BgPlayer { get; set; }
    
    /// <summary>
    /// 玩家信息
    /// </summary>
    public PlayerBaseInfo Player { get; set; }
    
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021
