/*
 * Encodes and decodes a message whose only content is a repeated field 1 of battle report records,
 * each stored as a nested length-prefixed FamilyExpeBattleReportInfo. The readers first make sure
 * Info is a list, then append one record per key 10. Each record is read by
 * FamilyExpeBattleReportInfo.DeserializeLengthDelimited, which consumes exactly that record's
 * bytes. The writer serializes each record into a pooled scratch MemoryStream to learn its size,
 * then writes the tag, the size and the bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
  #region Messages
  [global::System.Serializable]
  public class FamilyExpeBattleReportRes  {
    public FamilyExpeBattleReportRes() {}

    public static FamilyExpeBattleReportRes Deserialize(global::System.IO.Stream stream) {
      var instance = new FamilyExpeBattleReportRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyExpeBattleReportRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new FamilyExpeBattleReportRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyExpeBattleReportRes DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new FamilyExpeBattleReportRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyExpeBattleReportRes Deserialize(byte[] buffer) {
      var instance = new FamilyExpeBattleReportRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyExpeBattleReportRes Deserialize(byte[] buffer, FamilyExpeBattleReportRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyExpeBattleReportRes Deserialize(global::System.IO.Stream stream, FamilyExpeBattleReportRes instance)
    {
      // The list is created only when it is null, so deserializing into an instance that already
      // has records appends to them instead of replacing them. A message with no records yields an
      // empty list, not null.
      if (instance.Info == null)
        instance.Info = new List<FamilyExpeBattleReportInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            // Records are appended in stream order. The nested reader stops at the end given by
            // its own length prefix, so this loop resumes at the next key.
            instance.Info.Add(FamilyExpeBattleReportInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static FamilyExpeBattleReportRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeBattleReportRes instance)
    {
      if (instance.Info == null)
        instance.Info = new List<FamilyExpeBattleReportInfo>();
      // For example, a body holding two records of 7 and 9 bytes has length 2 + 7 + 2 + 9 = 20.
      // Each record costs a tag byte, a one-byte length and its body.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 10:
              instance.Info.Add(FamilyExpeBattleReportInfo.DeserializeLengthDelimited(stream));
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else if (stream.Position == limit)
          return instance;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
    }

    public static FamilyExpeBattleReportRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeBattleReportRes instance)
    {
      if (instance.Info == null)
        instance.Info = new List<FamilyExpeBattleReportInfo>();
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 10:
              instance.Info.Add(FamilyExpeBattleReportInfo.DeserializeLengthDelimited(stream));
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else if (stream.Position == limit)
          return instance;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
    }

    /// <summary>
    /// The scratch stream comes from ProtocolParser.Stack and is pushed back at the end.
    /// FamilyExpeBattleReportInfo.Serialize pops its own buffer, so writing into msField here does
    /// not collide with it.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyExpeBattleReportRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null list writes nothing, which reads back as an empty list.
      if (instance.Info != null)
      {
        foreach (var i in instance.Info)
        {
          stream.WriteByte(10);
          // Resetting the length clears the previous record; without it, the sizes and bytes of
          // earlier elements would accumulate into later ones.
          msField.SetLength(0);
          FamilyExpeBattleReportInfo.Serialize(msField, i);
          uint size = (uint) msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer returns the whole backing array, which may be larger than the written data,
          // so only the first size bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int) size);
        }
      }

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
  
    public static byte[] SerializeToBytes(FamilyExpeBattleReportRes instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Frames the whole message with its byte count so it can sit inside a larger stream;
    /// DeserializeLengthDelimited is the matching reader.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeBattleReportRes instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    public List<FamilyExpeBattleReportInfo> Info { get; set; }
  
  }
  
  #endregion
  
}
