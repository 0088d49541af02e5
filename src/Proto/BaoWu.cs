/*
 * Reads and writes the BaoWu message in the protocol-buffers wire format through the SilentOrbit
 * ProtocolParser helpers. The convenience overloads either build a fresh instance or wrap a byte
 * array in a MemoryStream, then call one of three decoding loops. The loops differ only in where
 * they stop: at end of stream, at a varint length prefix read from the stream, or at a length the
 * caller gives. Each loop dispatches on the key byte and hands nested FightProp, BaoWuFumo,
 * BaoWuBuff and MapKey32Valuef32 values to those types' own length-delimited readers. Serialize
 * writes the fields in ascending field order, borrowing a scratch MemoryStream from the shared
 * ProtocolParser.Stack to measure each nested message before its length prefix, and returns it
 * when done.
 */
using System.Collections.Generic;
using Proto;


namespace Proto
{

[global::System.Serializable]
 public class BaoWu
 {
    /// <summary>
    /// Leaves all three lists null; every Deserialize overload that takes an instance creates them
    /// before reading.
    /// </summary>
    public BaoWu() {}
    /// <summary>
    /// Reads fields until the stream ends, so the stream must hold this one message and nothing
    /// after it.
    /// </summary>
    public static global::Proto.BaoWu Deserialize(global::System.IO.Stream stream)
    {
      global::Proto.BaoWu instance = new global::Proto.BaoWu();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, the layout SerializeLengthDelimited
    /// writes.
    /// </summary>
    public static global::Proto.BaoWu DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::Proto.BaoWu instance = new global::Proto.BaoWu();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the body size instead of a prefix being read from the stream.
    /// </summary>
    public static global::Proto.BaoWu DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::Proto.BaoWu instance = new global::Proto.BaoWu();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// The whole array is taken as one message, and decoding stops at its end.
    /// </summary>
    public static global::Proto.BaoWu Deserialize(byte[] buffer)
    {
      global::Proto.BaoWu instance = new global::Proto.BaoWu();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Decodes into an existing instance: scalars are overwritten, lists are appended to, and
    /// FightProp values already present are decoded into in place.
    /// </summary>
    public static global::Proto.BaoWu Deserialize(byte[] buffer, global::Proto.BaoWu instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// The BinaryReader is used only for the four-byte float of field 14. It is left undisposed
    /// because disposing a BinaryReader would also close the caller's stream.
    /// </summary>
    public static global::Proto.BaoWu Deserialize(global::System.IO.Stream stream, global::Proto.BaoWu instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // Lists are created only when null, so decoding into an instance that already holds entries
      // appends to them rather than replacing them.
      if (instance.Fumo == null)
        instance.Fumo = new global::System.Collections.Generic.List<global::Proto.BaoWuFumo>();
      if (instance.Buff == null)
        instance.Buff = new global::System.Collections.Generic.List<global::Proto.BaoWuBuff>();
      if (instance.Tmp == null)
        instance.Tmp = new global::System.Collections.Generic.List<global::Proto.MapKey32Valuef32>();
      
      while (true)
      {
        // End of stream is the only normal exit here; there is no length check, so the message
        // simply ends wherever the stream does.
        int b = stream.ReadByte();
        if (b == -1){
            break;
         }
        
        // Each single-byte key is (field number << 3) | wire type: 8 is field 1 as varint, and 42
        // is field 5 (5 << 3 = 40) with wire type 2, length-delimited. Keys for fields 1 to 15 fit
        // in one byte, so they are matched directly here.
        switch (b)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.BaseId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            // A second occurrence of field 5 is decoded into the FightProp object that is already
            // there instead of into a new one; field 6 below works the same way.
            if (instance.Base == null)
              instance.Base = global::Proto.FightProp.DeserializeLengthDelimited(stream);
            else
              global::Proto.FightProp.DeserializeLengthDelimited(stream, instance.Base);
            continue;
          case 50:
            if (instance.Random == null)
              instance.Random = global::Proto.FightProp.DeserializeLengthDelimited(stream);
            else
              global::Proto.FightProp.DeserializeLengthDelimited(stream, instance.Random);
            continue;
          case 58:
            // Repeated field 7: each occurrence adds one element, in stream order. Field 8 below
            // works the same way.
            instance.Fumo.Add(global::Proto.BaoWuFumo.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.Buff.Add(global::Proto.BaoWuBuff.DeserializeLengthDelimited(stream));
            continue;
          case 72:
            instance.Keyin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.KeyinExp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.Statue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.Remould = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 117 is (14 << 3) | 5, the fixed32 wire type, so four raw little-endian bytes are read
          // as a float instead of a varint.
          case 117:
            instance.TmpRemouldVal = br.ReadSingle();
            continue;
          case 120:
            instance.TmpRemouldId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          
          default:
            
            // Fields 16 and above need a two-byte varint key (field 16 length-delimited is 130
            // then 1), so the first byte alone matches no case above. The full key is decoded here
            // from that byte plus the stream.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            switch (key.Field) 
            {
            // Field number 0 is never valid in protobuf, so it signals a corrupt or misaligned
            // stream.
            case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            case 16:
            	// A matching field number with an unexpected wire type jumps to default and is
            	// skipped, so it is not misread.
            	if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) { 
                	instance.Tmp.Add(global::Proto.MapKey32Valuef32.DeserializeLengthDelimited(stream));
                } else goto default;
            	break;
            case 17:
            	if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint) { 
                	instance.Fuwenkeyin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                } else goto default;
            	break;
            case 18:
            	if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint) { 
                	instance.FuwenkeyinExp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                } else goto default;
            	break;
            // Unknown fields are skipped according to their wire type, so messages carrying extra
            // fields still decode.
            default:
            	global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            	break;
            }
             
            break;
        }
      }
      
     
      return instance;
    }

    public static global::Proto.BaoWu DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BaoWu instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      if (instance.Fumo == null)
        instance.Fumo = new global::System.Collections.Generic.List<global::Proto.BaoWuFumo>();
      if (instance.Buff == null)
        instance.Buff = new global::System.Collections.Generic.List<global::Proto.BaoWuBuff>();
      if (instance.Tmp == null)
        instance.Tmp = new global::System.Collections.Generic.List<global::Proto.MapKey32Valuef32>();
      
      // The prefix counts body bytes only. For example, a prefix of 10 that leaves Position at 3
      // gives a limit of 13. The stream must support Position, which rules out non-seekable
      // streams.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;//Make it an absolute limit
      while (true)
      {
        // Landing exactly on the limit ends the message. Overshooting means a field's encoded
        // length disagreed with the prefix, and the data is rejected.
        if (stream.Position >= limit){
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if (b == -1){
            // Unlike the plain Deserialize, running out of bytes before the limit is an error.
            throw new global::System.IO.EndOfStreamException();
         }
        
        // Same key dispatch as Deserialize(stream, instance). A field added to BaoWu has to be
        // added to all three loops and to Serialize.
        switch (b)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.BaseId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            if (instance.Base == null)
              instance.Base = global::Proto.FightProp.DeserializeLengthDelimited(stream);
            else
              global::Proto.FightProp.DeserializeLengthDelimited(stream, instance.Base);
            continue;
          case 50:
            if (instance.Random == null)
              instance.Random = global::Proto.FightProp.DeserializeLengthDelimited(stream);
            else
              global::Proto.FightProp.DeserializeLengthDelimited(stream, instance.Random);
            continue;
          case 58:
            instance.Fumo.Add(global::Proto.BaoWuFumo.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.Buff.Add(global::Proto.BaoWuBuff.DeserializeLengthDelimited(stream));
            continue;
          case 72:
            instance.Keyin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.KeyinExp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.Statue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.Remould = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 117:
            instance.TmpRemouldVal = br.ReadSingle();
            continue;
          case 120:
            instance.TmpRemouldId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          
          default:
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            switch (key.Field) 
            {
            case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            case 16:
            	if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) { 
                	instance.Tmp.Add(global::Proto.MapKey32Valuef32.DeserializeLengthDelimited(stream));
                } else goto default;
            	break;
            case 17:
            	if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint) { 
                	instance.Fuwenkeyin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                } else goto default;
            	break;
            case 18:
            	if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint) { 
                	instance.FuwenkeyinExp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                } else goto default;
            	break;
            default:
            	global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            	break;
            }
             
            break;
        }
      }
      
     
      return instance;
    }

    public static global::Proto.BaoWu DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.BaoWu instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      if (instance.Fumo == null)
        instance.Fumo = new global::System.Collections.Generic.List<global::Proto.BaoWuFumo>();
      if (instance.Buff == null)
        instance.Buff = new global::System.Collections.Generic.List<global::Proto.BaoWuBuff>();
      if (instance.Tmp == null)
        instance.Tmp = new global::System.Collections.Generic.List<global::Proto.MapKey32Valuef32>();
      
      // Same as the length-delimited loop, except that the caller's length replaces the prefix.
      // For example, Position 20 and length 8 give limit 28.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit){
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if (b == -1){
            throw new global::System.IO.EndOfStreamException();
         }
        
        // Same key dispatch as the other two loops; they must be kept identical.
        switch (b)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.BaseId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            if (instance.Base == null)
              instance.Base = global::Proto.FightProp.DeserializeLengthDelimited(stream);
            else
              global::Proto.FightProp.DeserializeLengthDelimited(stream, instance.Base);
            continue;
          case 50:
            if (instance.Random == null)
              instance.Random = global::Proto.FightProp.DeserializeLengthDelimited(stream);
            else
              global::Proto.FightProp.DeserializeLengthDelimited(stream, instance.Random);
            continue;
          case 58:
            instance.Fumo.Add(global::Proto.BaoWuFumo.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.Buff.Add(global::Proto.BaoWuBuff.DeserializeLengthDelimited(stream));
            continue;
          case 72:
            instance.Keyin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.KeyinExp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.Statue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.Remould = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 117:
            instance.TmpRemouldVal = br.ReadSingle();
            continue;
          case 120:
            instance.TmpRemouldId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          
          default:
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            switch (key.Field) 
            {
            case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            case 16:
            	if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) { 
                	instance.Tmp.Add(global::Proto.MapKey32Valuef32.DeserializeLengthDelimited(stream));
                } else goto default;
            	break;
            case 17:
            	if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint) { 
                	instance.Fuwenkeyin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                } else goto default;
            	break;
            case 18:
            	if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint) { 
                	instance.FuwenkeyinExp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                } else goto default;
            	break;
            default:
            	global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            	break;
            }
             
            break;
        }
      }
      
     
      return instance;
    }

    
    /// <summary>
    /// Every scalar field is written even when zero, so the output is never empty. Nested messages
    /// and lists are written only when non-null.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::Proto.BaoWu instance)
    {
      global::System.IO.BinaryWriter br = new global::System.IO.BinaryWriter(stream);
              // Borrows a scratch MemoryStream from the shared ProtocolParser.Stack. It is pushed
              // back at the end so later Serialize calls can reuse it.
              var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
              // Keys are written as raw bytes that match the decoder's cases, for example 8 for
              // field 1 as varint.
              stream.WriteByte((byte)8);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
              stream.WriteByte((byte)16);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Level);
              stream.WriteByte((byte)24);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Exp);
              stream.WriteByte((byte)32);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.BaseId);
      
    if (instance.Base != null)
    {
              // A nested message is first written into msField to learn its size, because the
              // length prefix must come before the body. SetLength(0) clears whatever the previous
              // field left there.
              stream.WriteByte((byte)42);
              msField.SetLength(0);
              global::Proto.FightProp.Serialize(msField, instance.Base);
              var bytes_t = (uint)msField.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytes_t);
              // GetBuffer returns the whole backing array, which can be longer than the data, so
              // only bytes_t bytes are copied.
              stream.Write(msField.GetBuffer(), 0, (int)bytes_t);
      }
    if (instance.Random != null)
    {
              stream.WriteByte((byte)50);
              msField.SetLength(0);
              global::Proto.FightProp.Serialize(msField, instance.Random);
              var bytes_t = (uint)msField.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytes_t);
              stream.Write(msField.GetBuffer(), 0, (int)bytes_t);
      }
    // A null or empty list writes nothing; each element gets its own key and length prefix.
    if (instance.Fumo != null)
    {
      foreach (var element_t in instance.Fumo)
      {
              stream.WriteByte((byte)58);
              msField.SetLength(0);
              global::Proto.BaoWuFumo.Serialize(msField, element_t);
              var bytes_t = (uint)msField.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytes_t);
              stream.Write(msField.GetBuffer(), 0, (int)bytes_t);
      }
    }

    if (instance.Buff != null)
    {
      foreach (var element_t in instance.Buff)
      {
              stream.WriteByte((byte)66);
              msField.SetLength(0);
              // BaoWuBuff.Serialize pops its own buffer from the same stack, so msField is not
              // overwritten while this element is being measured.
              global::Proto.BaoWuBuff.Serialize(msField, element_t);
              var bytes_t = (uint)msField.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytes_t);
              stream.Write(msField.GetBuffer(), 0, (int)bytes_t);
      }
    }

              stream.WriteByte((byte)72);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Keyin);
              stream.WriteByte((byte)80);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.KeyinExp);
              stream.WriteByte((byte)88);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Ability);
              stream.WriteByte((byte)96);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Statue);
              stream.WriteByte((byte)104);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Remould);
              stream.WriteByte((byte)117);
              // Field 14 is fixed32: BinaryWriter writes the float as four little-endian bytes,
              // matching br.ReadSingle in the readers.
              br.Write(instance.TmpRemouldVal);
              stream.WriteByte((byte)120);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.TmpRemouldId);
      
    if (instance.Tmp != null)
    {
      foreach (var element_t in instance.Tmp)
      {
              // Field 16 with wire type 2 is (16 << 3) | 2 = 130, which as a varint takes two
              // bytes: 0x82, then 0x01.
              stream.WriteByte((byte)130);
              stream.WriteByte((byte)1);
              msField.SetLength(0);
              global::Proto.MapKey32Valuef32.Serialize(msField, element_t);
              var bytes_t = (uint)msField.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytes_t);
              stream.Write(msField.GetBuffer(), 0, (int)bytes_t);
      }
    }

              // 136 then 1 is field 17 as varint, and 144 then 1 is field 18 as varint, using the
              // same two-byte scheme.
              stream.WriteByte((byte)136);
              stream.WriteByte((byte)1);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Fuwenkeyin);
              stream.WriteByte((byte)144);
              stream.WriteByte((byte)1);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FuwenkeyinExp);
      
      // Returns the scratch buffer to the pool for the next Serialize call.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// Serializes into a fresh MemoryStream and copies out exactly the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(global::Proto.BaoWu instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes fully first so the byte count is known, then writes that count as a varint before
    /// the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BaoWu instance)
    {
      byte[] buffer = global::Proto.BaoWu.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Field 1. The properties below follow wire field numbers 2 through 18 in declaration order.
    /// </summary>
    public ulong Id {get;set;}
    public uint Level {get;set;}
    public ulong Exp {get;set;}
    public uint BaseId {get;set;}
    /// <summary>
    /// Field 5; null means absent, and Serialize then writes nothing for it.
    /// </summary>
    public global::Proto.FightProp Base {get;set;}
    public global::Proto.FightProp Random {get;set;}
    /// <summary>
    /// Field 7. It is null after construction, created by any Deserialize call, and may stay null
    /// for Serialize.
    /// </summary>
    public System.Collections.Generic.List<global::Proto.BaoWuFumo> Fumo {get;set;}
    public System.Collections.Generic.List<global::Proto.BaoWuBuff> Buff {get;set;}
    public uint Keyin {get;set;}
    public ulong KeyinExp {get;set;}
    public ulong Ability {get;set;}
    public uint Statue {get;set;}
    public uint Remould {get;set;}
    /// <summary>
    /// Field 14, the only fixed32 value in this message.
    /// </summary>
    public float TmpRemouldVal {get;set;}
    public uint TmpRemouldId {get;set;}
    /// <summary>
    /// Field 16, the first field whose key takes two bytes.
    /// </summary>
    public System.Collections.Generic.List<global::Proto.MapKey32Valuef32> Tmp {get;set;}
    public uint Fuwenkeyin {get;set;}
    public ulong FuwenkeyinExp {get;set;}
  }
}
