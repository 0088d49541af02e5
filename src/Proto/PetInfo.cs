/*
 * Converts a pet record between in-memory properties and protocol buffer wire bytes, reading into
 * a new or caller-supplied instance and writing fields in ascending field-number order. The three
 * stream readers share one switch on the first key byte. Whole-stream reading stops at end of
 * stream, while the length-delimited and fixed-length readers stop at a computed byte limit and
 * throw if a field ran past it. Nested FightProp messages are read through FightProp's
 * length-delimited reader. They are written by serializing into a scratch MemoryStream borrowed
 * from ProtocolParser.Stack, so their length can be written before their bytes. The byte-array and
 * wrapper overloads only create the instance or stream and delegate.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  /// <summary>
  /// Carries fields 1 through 15 of the message in the properties at the end of the class; all
  /// conversion goes through the static methods.
  /// </summary>
  [global::System.Serializable]
  public class PetInfo
  {
    public PetInfo() {}

    #region Deserializers
    
    /// <summary>
    /// Reads until the stream reports end, so the stream must hold this message and nothing after
    /// it.
    /// </summary>
    public static PetInfo Deserialize(global::System.IO.Stream stream)
    {
      var instance = new PetInfo();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte-count prefix before the message, as written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static PetInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new PetInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count; no prefix is read from the stream.
    /// </summary>
    public static PetInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new PetInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PetInfo Deserialize(byte[] buffer)
    {
      var instance = new PetInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

		/// <summary>
		/// Fills the given instance rather than a new one, with the merge behaviour of the stream
		/// overload.
		/// </summary>
		public static PetInfo Deserialize(byte[] buffer, PetInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
		}

    /// <summary>
    /// Fields absent from the input leave the instance's current values untouched, and AllStatus
    /// entries are appended to what the list already holds, so passing a used instance merges the
    /// two.
    /// </summary>
    public static PetInfo Deserialize(global::System.IO.Stream stream, PetInfo instance)
    {
      // Created up front so the repeated-field case can append without a null check.
      if(instance.AllStatus == null)
        instance.AllStatus = new List<uint>();
      while (true)
      {
        // Each single-byte key is (field number << 3) | wire type; for example 74 is field 9 (72)
        // with wire type 2, a length-prefixed nested message, and 96 is field 12 with wire type 0,
        // a varint.
        var keyByte = stream.ReadByte();
        // End of stream is the only normal exit, whether it falls between fields or in the middle
        // of one.
        if(keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Level = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            // Exp is 64-bit; a value such as 300 takes two varint bytes, and the largest values
            // take ten.
            instance.Exp = ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Grade = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.GradeExp = ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.GradeCost = ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Position = ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Star = ProtocolParser.ReadUInt32(stream);
            continue;
          // If Prop already exists, the incoming bytes are merged into it instead of replacing it,
          // which is protobuf's rule for a message field that occurs more than once.
          case 74:
            if(instance.Prop == null)
              instance.Prop = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.Prop);
            continue;
          case 80:
            instance.Ability = ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.Status = ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            // Each occurrence of key 96 adds one element, so the list keeps the order in which
            // values appear on the wire.
            instance.AllStatus.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 104:
            instance.Scene = ProtocolParser.ReadBool(stream);
            continue;
          case 114:
            if(instance.GloryProp == null)
              instance.GloryProp = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.GloryProp);
            continue;
          case 122:
            if(instance.TotalGlotyProp == null)
              instance.TotalGlotyProp = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.TotalGlotyProp);
            continue;
          // Any byte not listed, including keys of unknown fields or the first byte of a
          // multi-byte key, is decoded as a full key and its value skipped according to its wire
          // type, so unknown fields are ignored rather than rejected.
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 never appears in valid input, so reaching it means the reader has
            // lost its place in the stream.
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    
    public static PetInfo DeserializeLengthDelimited(global::System.IO.Stream stream, PetInfo instance)
    {
      if(instance.AllStatus == null)
        instance.AllStatus = new List<uint>();
      // The prefix is itself a varint, and the limit is the absolute position just past the
      // message: a prefix of 20 whose read ends at position 3 gives limit 23. The stream must
      // support Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Unlike the whole-stream reader, running out of bytes before the limit is an error.
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Level = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Exp = ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Grade = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.GradeExp = ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.GradeCost = ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Position = ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Star = ProtocolParser.ReadUInt32(stream);
            continue;
          case 74:
            if(instance.Prop == null)
              instance.Prop = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.Prop);
            continue;
          case 80:
            instance.Ability = ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.Status = ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.AllStatus.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 104:
            instance.Scene = ProtocolParser.ReadBool(stream);
            continue;
          case 114:
            if(instance.GloryProp == null)
              instance.GloryProp = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.GloryProp);
            continue;
          case 122:
            if(instance.TotalGlotyProp == null)
              instance.TotalGlotyProp = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.TotalGlotyProp);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      
      }
      
      // A field whose value crossed the limit leaves Position beyond it, and that is rejected
      // here.
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    
    public static PetInfo DeserializeLength(global::System.IO.Stream stream, int length, PetInfo instance)
    {
      if(instance.AllStatus == null)
        instance.AllStatus = new List<uint>();
      // Same limit logic as the length-delimited reader, but counted from the current position
      // with a caller-given length; a length of 0 returns the instance unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Level = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Exp = ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Grade = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.GradeExp = ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.GradeCost = ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Position = ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Star = ProtocolParser.ReadUInt32(stream);
            continue;
          case 74:
            if(instance.Prop == null)
              instance.Prop = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.Prop);
            continue;
          case 80:
            instance.Ability = ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.Status = ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.AllStatus.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 104:
            instance.Scene = ProtocolParser.ReadBool(stream);
            continue;
          case 114:
            if(instance.GloryProp == null)
              instance.GloryProp = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.GloryProp);
            continue;
          case 122:
            if(instance.TotalGlotyProp == null)
              instance.TotalGlotyProp = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.TotalGlotyProp);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      
      }
      
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion

    
    #region Serializers
    
    /// <summary>
    /// Every scalar field is written even when it is zero or false, so the output is never empty.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, PetInfo instance)
    {
      // Scratch buffer for nested messages. PetInfoNotify.Serialize holds its own popped buffer
      // while calling this method, so each nesting level works in a separate buffer.
      var msField = ProtocolParser.Stack.Pop();

      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, (uint) instance.Id);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, (uint) instance.Level);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.Exp);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, (uint) instance.Grade);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.GradeExp);
      stream.WriteByte(48);
      ProtocolParser.WriteUInt32(stream, (uint) instance.GradeCost);
      stream.WriteByte(56);
      ProtocolParser.WriteUInt32(stream, (uint) instance.Position);
      stream.WriteByte(64);
      ProtocolParser.WriteUInt32(stream, (uint) instance.Star);
      // Prop is required, but by the time this check throws, the bytes for fields 1 to 8 are
      // already in the stream.
      if(instance.Prop == null)
        throw new ArgumentNullException("Prop", "Required by proto specification.");
      stream.WriteByte(74);
      // Reset before reuse so earlier contents don't end up inside this field's length and bytes.
      msField.SetLength(0);
      FightProp.Serialize(msField, instance.Prop);
      // The nested message has to be fully serialized first so its byte count can precede it on
      // the wire.
      uint sizePropAndPoolSize = (uint)msField.Length;
      ProtocolParser.WriteUInt32(stream, sizePropAndPoolSize);
      // GetBuffer returns the underlying array, which can be longer than the data, so only the
      // first Length bytes are copied.
      stream.Write(msField.GetBuffer(), 0, (int)sizePropAndPoolSize);
      stream.WriteByte(80);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.Ability);
      stream.WriteByte(88);
      ProtocolParser.WriteUInt32(stream, (uint) instance.Status);
      // A null list writes nothing. Each element gets its own key 96 byte, unpacked, and the
      // key-96 case of the readers takes them back one at a time.
      if(instance.AllStatus != null)
      {
        foreach(var element in instance.AllStatus)
        {
          stream.WriteByte(96);
          ProtocolParser.WriteUInt32(stream, (uint)element);
        }
      }
      stream.WriteByte(104);
      ProtocolParser.WriteBool(stream, (bool) instance.Scene);
      // The two optional nested messages are left out entirely when null, so a reader merging into
      // an existing instance keeps whatever those properties already held.
      if (instance.GloryProp != null)
      {
        stream.WriteByte(114);
        msField.SetLength(0);
        FightProp.Serialize(msField, instance.GloryProp);
        uint sizeGlotyPropAndPoolSize = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, sizeGlotyPropAndPoolSize);
        stream.Write(msField.GetBuffer(), 0, (int)sizeGlotyPropAndPoolSize);
      }
      if (instance.TotalGlotyProp != null)
      {
        stream.WriteByte(122);
        msField.SetLength(0);
        FightProp.Serialize(msField, instance.TotalGlotyProp);
        uint sizeTotalGlotyPropAndPoolSize = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, sizeTotalGlotyPropAndPoolSize);
        stream.Write(msField.GetBuffer(), 0, (int)sizeTotalGlotyPropAndPoolSize);
      }
      // Returns the scratch buffer to the pool for the next caller.
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a growable MemoryStream and copies out exactly the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(PetInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The whole message is built first because its length has to be written, as a varint, before
    /// its bytes; DeserializeLengthDelimited reads this form back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PetInfo instance)
    {
      byte[] protobuf = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion
    public uint Id { get; set; }
    public uint Level { get; set; }
    public ulong Exp { get; set; }
    public uint Grade { get; set; }
    public ulong GradeExp { get; set; }
    public uint GradeCost { get; set; }
    public uint Position { get; set; }
    public uint Star { get; set; }
    /// <summary>
    /// Must be non-null before Serialize is called.
    /// </summary>
    public FightProp Prop { get; set; }
    public ulong Ability { get; set; }
    public uint Status { get; set; }
    /// <summary>
    /// Null on a freshly constructed instance; every deserializer creates it, and Serialize treats
    /// null as empty.
    /// </summary>
    public List<uint> AllStatus { get; set; }
    public bool Scene { get; set; }
    public FightProp GloryProp { get; set; }
    public FightProp TotalGlotyProp { get; set; }
  }
}
