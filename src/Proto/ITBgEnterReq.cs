/*
 * Encodes and decodes a message in the protocol buffer wire format that holds a 64-bit id, a
 * boolean, a repeated list of BattlePlayer records and two 32-bit counters. The scalar fields use
 * varint keys 8, 16, 32 and 40. The list is field 3 with wire type 2 (key 26), and each element is
 * read by BattlePlayer.DeserializeLengthDelimited and appended to BtlPlayer. Serialize writes the
 * fields in number order, one key-26 entry per element, using a scratch buffer from the parser's
 * shared stack. Decoding works on an instance, so absent scalars keep earlier values and list
 * elements accumulate.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
  [Serializable]
  public class ITBgEnterReq
  {

    public static ITBgEnterReq Deserialize(Stream stream)
    {
      var instance = new ITBgEnterReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static ITBgEnterReq DeserializeLengthDelimited(Stream stream)
    {
      ITBgEnterReq instance = new ITBgEnterReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ITBgEnterReq DeserializeLength(Stream stream, int length)
    {
      ITBgEnterReq instance = new ITBgEnterReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ITBgEnterReq Deserialize(byte[] buffer)
    {
      ITBgEnterReq instance = new ITBgEnterReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static ITBgEnterReq Deserialize(byte[] buffer, ITBgEnterReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static ITBgEnterReq Deserialize(Stream stream, ITBgEnterReq instance)
    {
      // The list is created here so key 26 has something to append to. An existing list is kept
      // and added to.
      if(instance.BtlPlayer == null)
        instance.BtlPlayer = new List<BattlePlayer>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) break;
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Key 16 is field 2 as a varint, and ReadBool turns it into a bool.
            instance.Accept = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 26:
            // The element reads its own length prefix and stops at its end. List entries may
            // therefore appear between the other fields in any order.
            instance.BtlPlayer.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.InitHonor = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.NoviceBuffLayer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // A key byte above 127 has its continuation bit set and is completed by ReadKey. This
        // covers field numbers 16 and up, which are then skipped like any other unknown field.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static ITBgEnterReq DeserializeLengthDelimited(Stream stream, ITBgEnterReq instance)
    {
      if(instance.BtlPlayer == null)
        instance.BtlPlayer = new List<BattlePlayer>();
      // The limit is fixed once. Nested BattlePlayer reads also move Position, and an element that
      // ends past the limit triggers the overrun error on the next check.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Accept = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 26:
            instance.BtlPlayer.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.InitHonor = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.NoviceBuffLayer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static ITBgEnterReq DeserializeLength(Stream stream, int length, ITBgEnterReq instance)
    {
      if(instance.BtlPlayer == null)
        instance.BtlPlayer = new List<BattlePlayer>();
      // The loop ends only when Position lands exactly on Position + length as computed here.
      // Overshooting throws instead.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Accept = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 26:
            instance.BtlPlayer.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.InitHonor = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.NoviceBuffLayer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, ITBgEnterReq instance)
    {
      // The buffer stays popped while each nested BattlePlayer.Serialize runs, and it is pushed
      // back after field 5.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      stream.WriteByte(16);
      // Accept is always written, so false still appears in the output as 10 followed by its
      // encoded value.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Accept);
      if(instance.BtlPlayer != null)
      {
        foreach (BattlePlayer element in instance.BtlPlayer)
        {
          stream.WriteByte(26);
          // The buffer is reset for each element. For example, a BattlePlayer that encodes to 40
          // bytes is written as 1A 28 followed by those 40 bytes.
          msField.SetLength(0);
          BattlePlayer.Serialize(msField, element);
          uint sizeCached = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeCached);
          stream.Write(msField.GetBuffer(), 0, (int) sizeCached);
        }
      }
      // Fields 4 and 5 come after the list, so the output order is 1, 2, all list entries, 4, 5,
      // whatever order the input had.
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.InitHonor);
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NoviceBuffLayer);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    
    public static byte[] SerializeToBytes(ITBgEnterReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    
    public static void SerializeLengthDelimited(Stream stream, ITBgEnterReq instance)
    {
      // The body is built in full first because its varint length has to be written before it.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public ulong PlayerId { get; set; }

    public bool Accept { get; set; }

    public List<BattlePlayer> BtlPlayer { get; set; }

    public uint InitHonor { get; set; }

    public uint NoviceBuffLayer { get; set; }

  }
  
}
