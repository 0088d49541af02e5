/*
 * Encodes and decodes a protocol-buffer message with two repeated int fields (Lvs and Scored), one
 * int (Score) and a repeated nested MineSweepShopInfo message (Info). The byte-array overloads and
 * those that take no instance forward to three readers. The readers stop at end of stream, at a
 * varint length prefix, or at a caller-given length. Serialize writes each nested Info entry
 * through a pooled stream from ProtocolParser.Stack, which it pops and pushes back.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class TowerInfoRes
  {
    public TowerInfoRes() {}
    public static TowerInfoRes Deserialize(global::System.IO.Stream stream)
    {
      TowerInfoRes instance = new TowerInfoRes();
      Deserialize(stream, instance);
      return instance;
    }
    public static TowerInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      TowerInfoRes instance = new TowerInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static TowerInfoRes DeserializeLength(System.IO.Stream stream, int length)
    {
      TowerInfoRes instance = new TowerInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static TowerInfoRes Deserialize(byte[] buffer)
    {
      TowerInfoRes instance = new TowerInfoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static TowerInfoRes Deserialize(byte[] buffer, TowerInfoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// The three lists are created only when null, so decoding into an existing instance appends to
    /// what it already holds; after any reader, none of them is null.
    /// </summary>
    public static TowerInfoRes Deserialize(global::System.IO.Stream stream, TowerInfoRes instance)
    {
      if(instance.Lvs == null)
        instance.Lvs = new List<int>();
      if(instance.Info == null)
        instance.Info = new List<MineSweepShopInfo>();
      if(instance.Scored == null)
        instance.Scored = new List<int>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          return instance;
        
				int field = keyByte;
        // Keys 8, 16 and 32 are fields 1, 2 and 4 as varints, and 26 is field 3 length-delimited.
        // Ints are read as 64-bit varints and cast to int. A negative value written sign-extended
        // comes back intact: -1 arrives as 0xFFFFFFFFFFFFFFFF, and the cast keeps the low 32 bits,
        // giving -1.
        switch (field)
        {
          case 8:
          // Each key 8 adds one element, so this reader expects one key per value, in written
          // order.
          instance.Lvs.Add((int)ProtocolParser.ReadUInt64(stream));
          continue;

          case 16:
          instance.Score = (int)ProtocolParser.ReadUInt64(stream);
          continue;

          case 26:
          // Each key 26 appends one nested message, which reads its own length prefix.
          instance.Info.Add(MineSweepShopInfo.DeserializeLengthDelimited(stream));
          continue;

          case 32:
          instance.Scored.Add((int)ProtocolParser.ReadUInt64(stream));
          continue;
        }
				
			  // Any other key is decoded in full and its value skipped by wire type; field 0 is
			  // rejected as a sign of a corrupt stream.
			  Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			  uint fieldId = key.Field;
			  if(fieldId == 0)
			    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			  ProtocolParser.SkipKey(stream, key);
      }
    }
    public static TowerInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, TowerInfoRes instance)
    {
      if(instance.Lvs == null)
        instance.Lvs = new List<int>();
      if(instance.Info == null)
        instance.Info = new List<MineSweepShopInfo>();
      if(instance.Scored == null)
        instance.Scored = new List<int>();
      // The prefix is added to the position after it, giving the absolute end; reading past it
      // raises the error after the loop.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
				int field = keyByte;
        switch (field)
        {
          case 8:
          instance.Lvs.Add((int)ProtocolParser.ReadUInt64(stream));
          continue;

          case 16:
          instance.Score = (int)ProtocolParser.ReadUInt64(stream);
          continue;

          case 26:
          instance.Info.Add(MineSweepShopInfo.DeserializeLengthDelimited(stream));
          continue;

          case 32:
          instance.Scored.Add((int)ProtocolParser.ReadUInt64(stream));
          continue;
        }
				
			  Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			  uint fieldId = key.Field;
			  if(fieldId == 0)
			    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			  ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static TowerInfoRes DeserializeLength(global::System.IO.Stream stream, int length, TowerInfoRes instance)
    {
      if(instance.Lvs == null)
        instance.Lvs = new List<int>();
      if(instance.Info == null)
        instance.Info = new List<MineSweepShopInfo>();
      if(instance.Scored == null)
        instance.Scored = new List<int>();
      // The caller-given length is measured from the current position, with no prefix read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
				int field = keyByte;
        switch (field)
        {
          case 8:
          instance.Lvs.Add((int)ProtocolParser.ReadUInt64(stream));
          continue;

          case 16:
          instance.Score = (int)ProtocolParser.ReadUInt64(stream);
          continue;

          case 26:
          instance.Info.Add(MineSweepShopInfo.DeserializeLengthDelimited(stream));
          continue;

          case 32:
          instance.Scored.Add((int)ProtocolParser.ReadUInt64(stream));
          continue;
        }
				
			  Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			  uint fieldId = key.Field;
			  if(fieldId == 0)
			    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			  ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Fields go out in number order. Score is always written, even when 0, while each list writes
    /// one key per element and a null list writes nothing. Casting an int to ulong sign-extends, so
    /// a negative value such as -1 takes ten varint bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, TowerInfoRes instance)
    {
      var msField = ProtocolParser.Stack.Pop();
      if(instance.Lvs != null)
      {
        foreach(var i0__ in instance.Lvs)
        {
          stream.WriteByte(8);
          ProtocolParser.WriteUInt64(stream, (ulong)i0__);
        }
      }
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
      if(instance.Info != null)
      {
        foreach(var i0__ in instance.Info)
        {
          stream.WriteByte(26);
          // Each Info entry is serialized into the cleared pooled stream first, so its length can
          // be written before its bytes; only Length bytes of GetBuffer's array are copied.
          msField.SetLength(0);
          MineSweepShopInfo.Serialize(msField, i0__);
					uint sizei0__ = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizei0__);
          stream.Write(msField.GetBuffer(), 0, (int)sizei0__);
        }
      }
      if(instance.Scored != null)
      {
        foreach(var i0__ in instance.Scored)
        {
          stream.WriteByte(32);
          ProtocolParser.WriteUInt64(stream, (ulong)i0__);
        }
      }
      
      // Returns the pooled stream so later Serialize calls can reuse it.
      ProtocolParser.Stack.Push(msField);
      
    }
    public static byte[] SerializeToBytes(TowerInfoRes instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The body is built as an array first so its byte count can be written as the varint prefix.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, TowerInfoRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Field 1, repeated; each element has its own key on the wire.
    /// </summary>
    public List<int> Lvs { get; set; }
    
    /// <summary>
    /// Field 2; zero is still written.
    /// </summary>
    public int Score { get; set; }
    
    /// <summary>
    /// Field 3, repeated nested messages kept in wire order.
    /// </summary>
    public List<MineSweepShopInfo> Info { get; set; }
    
    /// <summary>
    /// Field 4, repeated; each element has its own key on the wire.
    /// </summary>
    public List<int> Scored { get; set; }
  }
  
}
