/*
 * Reads and writes a protocol-buffer message with these fields: a repeated uint list Random (field
 * 1), repeated nested BattlePlayer entries (field 2), FreeTime (field 3), Nodeid (field 4), a
 * repeated double list Hps (field 5) and repeated nested BuffInfo entries (field 6). As in the
 * other messages, the convenience Deserialize overloads pass a new or given instance to one of
 * three parse loops. These stop at end of stream, at a varint length prefix, or after a byte count
 * the caller gives. Doubles bypass ProtocolParser: the loops read them with a BinaryReader, and
 * Serialize writes them with a BinaryWriter, both wrapped around the stream that carries the key
 * bytes. Nested entries are measured in a pooled scratch stream before they are written with a
 * length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
  [global::System.Serializable]
  public class FamilyStageFightStartRes
  {
    public FamilyStageFightStartRes() {}
    /// <summary>
    /// Field 1. Each value travels as its own key byte 8 followed by a varint, and values are
    /// appended in wire order.
    /// </summary>
    public global::System.Collections.Generic.List<uint> Random
    {
      get;
      set;
    }

    public global::System.Collections.Generic.List<Proto.BattlePlayer> Player
    {
      get;
      set;
    }
  
    public uint FreeTime
    {
      get;
      set;
    }
  
    public uint Nodeid
    {
      get;
      set;
    }
    /// <summary>
    /// Field 5 with wire type 1, so each value is eight fixed bytes rather than a varint.
    /// </summary>
    public global::System.Collections.Generic.List<double> Hps
    {
      get;
      set;
    }

    public global::System.Collections.Generic.List<Proto.BuffInfo> Buffs
    {
      get;
      set;
    }
      
    public static Proto.FamilyStageFightStartRes Deserialize(Stream stream)
    {
      var instance = new Proto.FamilyStageFightStartRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.FamilyStageFightStartRes DeserializeLengthDelimited(Stream stream)
    {
      var instance = new Proto.FamilyStageFightStartRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.FamilyStageFightStartRes DeserializeLength(Stream stream, int length)
    {
      var instance = new Proto.FamilyStageFightStartRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.FamilyStageFightStartRes Deserialize(byte[] buffer)
    {
      var instance = new Proto.FamilyStageFightStartRes();
      using (var stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyStageFightStartRes Deserialize(byte[] buffer, Proto.FamilyStageFightStartRes instance)
    {
      using (var stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// The four lists are created only when null and then appended to. Reusing an instance
    /// therefore adds entries across parses, while FreeTime and Nodeid take the last value read.
    /// </summary>
    public static Proto.FamilyStageFightStartRes Deserialize(Stream stream, Proto.FamilyStageFightStartRes instance)
    {
      // The reader wraps the same stream, so ReadDouble takes the eight bytes right after key 41.
      // The next ReadByte then sees the byte that follows them.
      var brStream = new BinaryReader(stream);
      if(instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
      if(instance.Hps == null)
        instance.Hps = new global::System.Collections.Generic.List<double>();
      if(instance.Buffs == null)
        instance.Buffs = new global::System.Collections.Generic.List<Proto.BuffInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key bytes decode as (field << 3) | wire type: 8 is field 1 varint, 18 is field 2
          // length-delimited, 24 is field 3 varint, 32 is field 4 varint, 41 is field 5 64-bit and
          // 50 is field 6 length-delimited.
          case 8:
          {
          
           instance.Random.Add(ProtocolParser.ReadUInt32(stream));
     
            continue;
          }
          case 18:
            instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.FreeTime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Nodeid = ProtocolParser.ReadUInt32(stream);
            continue;
          // ReadDouble reads eight little-endian bytes, which matches the protobuf 64-bit wire
          // type. If fewer than eight bytes remain, it throws EndOfStreamException even in this
          // end-of-stream loop.
          case 41:
            instance.Hps.Add(brStream.ReadDouble());
            continue;
          case 50:
            instance.Buffs.Add(Proto.BuffInfo.DeserializeLengthDelimited(stream));
            continue;
          // Other keys are decoded in full and skipped by wire type. Field 0 is rejected as
          // corrupt input.
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    public static Proto.FamilyStageFightStartRes DeserializeLengthDelimited(Stream stream, Proto.FamilyStageFightStartRes instance)
    {
      var brStream = new BinaryReader(stream);
      if(instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
      if(instance.Hps == null)
        instance.Hps = new global::System.Collections.Generic.List<double>();
      if(instance.Buffs == null)
        instance.Buffs = new global::System.Collections.Generic.List<Proto.BuffInfo>();
      // The prefix plus the current Position gives the absolute end. A nested BattlePlayer or
      // BuffInfo reads its own prefix inside this range, and an entry that runs past the end trips
      // the check after the loop.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
          {
          
           instance.Random.Add(ProtocolParser.ReadUInt32(stream));
     
            continue;
          }
          case 18:
            instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.FreeTime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Nodeid = ProtocolParser.ReadUInt32(stream);
            continue;
          case 41:
            instance.Hps.Add(brStream.ReadDouble());
            continue;
          case 50:
            instance.Buffs.Add(Proto.BuffInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    public static Proto.FamilyStageFightStartRes DeserializeLength(Stream stream, int length, Proto.FamilyStageFightStartRes instance)
    {
      var brStream = new BinaryReader(stream);
      if(instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
      if(instance.Hps == null)
        instance.Hps = new global::System.Collections.Generic.List<double>();
      if(instance.Buffs == null)
        instance.Buffs = new global::System.Collections.Generic.List<Proto.BuffInfo>();
      // Like the length-delimited loop, but the caller gives the byte count and no prefix is read.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
          {
          
           instance.Random.Add(ProtocolParser.ReadUInt32(stream));
     
            continue;
          }
          case 18:
            instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.FreeTime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Nodeid = ProtocolParser.ReadUInt32(stream);
            continue;
          case 41:
            instance.Hps.Add(brStream.ReadDouble());
            continue;
          case 50:
            instance.Buffs.Add(Proto.BuffInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    /// <summary>
    /// Writes the fields in number order. FreeTime and Nodeid are always written, even as 0, while
    /// null or empty lists write nothing.
    /// </summary>
    public static void Serialize(Stream stream, Proto.FamilyStageFightStartRes instance)
    {
      var binWriter = new BinaryWriter(stream);
      var msField = ProtocolParser.Stack.Pop();
      if (instance.Random != null)
      {
        foreach (var table in instance.Random)
        {
            // Writes one key per value. For example, Random = [3, 300] gives 8, 3, 8, 172, 2,
            // because 300 needs a two-byte varint.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, table);
        }
      }
      if (instance.Player != null)
      {
        foreach (var table in instance.Player)
        {
            stream.WriteByte(18);
          // The scratch stream is cleared and the entry serialized into it so that the length
          // prefix is known before the entry is written. Only tableLength bytes are copied,
          // because GetBuffer can return a larger array.
          msField.SetLength(0);
            Proto.BattlePlayer.Serialize(msField, table);
          var tableLength = (uint) msField.Length;
            ProtocolParser.WriteUInt32(stream, tableLength);
          stream.Write(msField.GetBuffer(), 0, (int)tableLength);
        }
      }
        stream.WriteByte(24);
        ProtocolParser.WriteUInt32(stream, instance.FreeTime);
        stream.WriteByte(32);
        ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      if (instance.Hps != null)
      {
        foreach (var table in instance.Hps)
        {
            stream.WriteByte(41);
          
           // BinaryWriter writes the double as eight little-endian bytes into the same stream. Key
           // 41 is therefore followed by exactly the fixed 64-bit payload the parse loops read.
           binWriter.Write(table);
     
        }
      }
      if (instance.Buffs != null)
      {
        foreach (var table in instance.Buffs)
        {
            stream.WriteByte(50);
          msField.SetLength(0);
            Proto.BuffInfo.Serialize(msField, table);
          var tableLength = (uint) msField.Length;
            ProtocolParser.WriteUInt32(stream, tableLength);
          stream.Write(msField.GetBuffer(), 0, (int)tableLength);
        }
      }
      // Returns the scratch stream to the pool for the next Serialize call.
      ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(Proto.FamilyStageFightStartRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The prefix is the varint length of the whole serialized message, which
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, Proto.FamilyStageFightStartRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
	
}
