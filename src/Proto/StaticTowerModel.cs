/*
 * Encodes and decodes a three-level protocol-buffer message. A StaticTowerModel holds repeated Row
 * messages and three uint varints, each Row holds repeated KVPair messages, and each KVPair holds
 * two optional strings. Every type has the same entry points. The byte-array overloads and those
 * that take no instance create or wrap what they need and forward to three core readers. The
 * readers differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * caller-given length. Nested messages are read through the child's DeserializeLengthDelimited and
 * written through a pooled MemoryStream taken from ProtocolParser.Stack.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class StaticTowerModel
  {
    public StaticTowerModel() {}
    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold exactly one message; any
    /// bytes after it would be read as further fields of this same message.
    /// </summary>
    public static StaticTowerModel Deserialize(global::System.IO.Stream stream)
    {
      StaticTowerModel instance = new StaticTowerModel();
      Deserialize(stream, instance);
      return instance;
    }
    public static StaticTowerModel DeserializeLengthDelimited(System.IO.Stream stream)
    {
      StaticTowerModel instance = new StaticTowerModel();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static StaticTowerModel DeserializeLength(System.IO.Stream stream, int length)
    {
      StaticTowerModel instance = new StaticTowerModel();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// The whole array is taken as one message with no length prefix.
    /// </summary>
    public static StaticTowerModel Deserialize(byte[] buffer)
    {
      StaticTowerModel instance = new StaticTowerModel();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Decodes into a caller-given instance: rows already in it are kept and new rows appended,
    /// while St, Stt and Et change only if their keys appear.
    /// </summary>
    public static StaticTowerModel Deserialize(byte[] buffer, StaticTowerModel instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static StaticTowerModel Deserialize(global::System.IO.Stream stream, StaticTowerModel instance)
    {
      // Rows is created only when null, so decoding into an existing instance merges; a message
      // with no Row entries still yields an empty list rather than null.
      if(instance.Rows == null)
        instance.Rows = new List<StaticTowerModel.Row>();
      while (true)
      {
        // ReadByte returning -1 between fields is the normal end of a message for this overload,
        // unlike the limited readers below, which throw.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          return instance;
        
				// Each case is a whole one-byte key, (field number << 3) | wire type: 10 is field
				// 1 length-delimited, and 16, 24 and 32 are fields 2, 3 and 4 as varints. This
				// shortcut can only match field numbers below 16, whose keys fit in one byte.
				int field = keyByte;
        switch (field)
        {
          case 10:
          // A repeated field: each key 10 appends one Row, which reads its own varint length
          // prefix before its body.
          instance.Rows.Add(StaticTowerModel.Row.DeserializeLengthDelimited(stream));
          continue;

          case 16:
          // A scalar key seen more than once keeps the last value read.
          instance.St = ProtocolParser.ReadUInt32(stream);
          continue;

          case 24:
          instance.Stt = ProtocolParser.ReadUInt32(stream);
          continue;

          case 32:
          instance.Et = ProtocolParser.ReadUInt32(stream);
          continue;
        }
				
			  // A byte not matched above is taken as the first byte of a full varint key, so
			  // multi-byte keys and unknown fields are handled here.
			  Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			  uint fieldId = key.Field;
			  // Field number 0 is not valid in protocol buffers, so it signals a misaligned or
			  // corrupt stream rather than a field to skip.
			  if(fieldId == 0)
			    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			  // SkipKey consumes the value according to the key's wire type, so fields this reader
			  // does not know are passed over instead of breaking the parse.
			  ProtocolParser.SkipKey(stream, key);
      }
    }
    public static StaticTowerModel DeserializeLengthDelimited(global::System.IO.Stream stream, StaticTowerModel instance)
    {
      if(instance.Rows == null)
        instance.Rows = new List<StaticTowerModel.Row>();
      // Turns the length prefix into an absolute end position. For example, a prefix of 5 read at
      // position 0 takes one byte, so the limit is 1 + 5 = 6. The stream must report Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        // Inside a declared length, running out of bytes means the input was cut short.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
				int field = keyByte;
        switch (field)
        {
          case 10:
          instance.Rows.Add(StaticTowerModel.Row.DeserializeLengthDelimited(stream));
          continue;

          case 16:
          instance.St = ProtocolParser.ReadUInt32(stream);
          continue;

          case 24:
          instance.Stt = ProtocolParser.ReadUInt32(stream);
          continue;

          case 32:
          instance.Et = ProtocolParser.ReadUInt32(stream);
          continue;
        }
				
			  Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			  uint fieldId = key.Field;
			  if(fieldId == 0)
			    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			  ProtocolParser.SkipKey(stream, key);
      }
      // The loop stops once Position reaches the limit; a field whose value ran past the limit
      // leaves Position beyond it, which is caught here.
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static StaticTowerModel DeserializeLength(global::System.IO.Stream stream, int length, StaticTowerModel instance)
    {
      if(instance.Rows == null)
        instance.Rows = new List<StaticTowerModel.Row>();
      // The caller supplies the length, so no prefix is read; the message must start at the
      // current position.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
				int field = keyByte;
        switch (field)
        {
          case 10:
          instance.Rows.Add(StaticTowerModel.Row.DeserializeLengthDelimited(stream));
          continue;

          case 16:
          instance.St = ProtocolParser.ReadUInt32(stream);
          continue;

          case 24:
          instance.Stt = ProtocolParser.ReadUInt32(stream);
          continue;

          case 32:
          instance.Et = ProtocolParser.ReadUInt32(stream);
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
    /// Writes fields in number order: each Row as key 10, a varint length and its body, then St,
    /// Stt and Et. The three scalars are written even when zero, and a null Rows writes no Row
    /// entries.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, StaticTowerModel instance)
    {
      // One pooled stream is reused for every Row: it is cleared, filled, and measured, because
      // the length prefix has to go out before the Row's bytes.
      var msField = ProtocolParser.Stack.Pop();
      if(instance.Rows != null)
      {
        foreach(var i0__ in instance.Rows)
        {
          stream.WriteByte(10);
          msField.SetLength(0);
          StaticTowerModel.Row.Serialize(msField, i0__);
					uint sizei0__ = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizei0__);
          // GetBuffer returns the whole backing array, which can be longer than the data, so only
          // the measured Length bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)sizei0__);
        }
      }
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.St);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.Stt);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, instance.Et);
      
      // Returns the stream to the pool. Row.Serialize, called above, pops its own stream, so the
      // two never share one while both are in use.
      ProtocolParser.Stack.Push(msField);
      
    }
    /// <summary>
    /// Produces the message with no length prefix; ToArray copies only the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(StaticTowerModel instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The message is first built as an array because its size must be known before the varint
    /// prefix can be written in front of it.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, StaticTowerModel instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    [global::System.Serializable]
    public class KVPair
    {
      public KVPair() {}
      public static KVPair Deserialize(global::System.IO.Stream stream)
      {
        KVPair instance = new KVPair();
        Deserialize(stream, instance);
        return instance;
      }
      public static KVPair DeserializeLengthDelimited(System.IO.Stream stream)
      {
        KVPair instance = new KVPair();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      public static KVPair DeserializeLength(System.IO.Stream stream, int length)
      {
        KVPair instance = new KVPair();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      public static KVPair Deserialize(byte[] buffer)
      {
        KVPair instance = new KVPair();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      public static KVPair Deserialize(byte[] buffer, KVPair instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      /// <summary>
      /// Keys 10 and 18 are fields 1 and 2 with wire type 2, read as length-prefixed strings. There
      /// is no list to set up, so a field absent from the input stays null or keeps the instance's
      /// earlier value.
      /// </summary>
      public static KVPair Deserialize(global::System.IO.Stream stream, KVPair instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            return instance;
          
					int field = keyByte;
          switch (field)
          {
            case 10:
            instance.K = ProtocolParser.ReadString(stream);
            continue;

            case 18:
            instance.V = ProtocolParser.ReadString(stream);
            continue;
          }
  				
  			  Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
  			  uint fieldId = key.Field;
  			  if(fieldId == 0)
  			    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
  			  ProtocolParser.SkipKey(stream, key);
        }
      }
      public static KVPair DeserializeLengthDelimited(global::System.IO.Stream stream, KVPair instance)
      {
        // Same limit rule as the outer message: the prefix plus the position after it gives the
        // absolute end of this pair.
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
            case 10:
            instance.K = ProtocolParser.ReadString(stream);
            continue;

            case 18:
            instance.V = ProtocolParser.ReadString(stream);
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
      public static KVPair DeserializeLength(global::System.IO.Stream stream, int length, KVPair instance)
      {
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
					int field = keyByte;
          switch (field)
          {
            case 10:
            instance.K = ProtocolParser.ReadString(stream);
            continue;

            case 18:
            instance.V = ProtocolParser.ReadString(stream);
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
      /// K and V are each written only when not null, as key, varint byte count, then UTF-8 bytes.
      /// A null string is omitted, while an empty string still writes its key and a length of 0, so
      /// the two stay distinct after a round trip.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, KVPair instance)
      {
        var msField = ProtocolParser.Stack.Pop();
        if(instance.K != null)
        {
          stream.WriteByte(10);
          ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.K));
        }
        if(instance.V != null)
        {
          stream.WriteByte(18);
          ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.V));
        }
        
        ProtocolParser.Stack.Push(msField);
        
      }
      /// <summary>
      /// Gives the pair's body with no prefix; Row.Serialize adds the key and length itself when it
      /// nests a pair.
      /// </summary>
      public static byte[] SerializeToBytes(KVPair instance)
      {
        using (var ms = new System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      public static void SerializeLengthDelimited(System.IO.Stream stream, KVPair instance)
      {
        byte[] data = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
      }
      
      /// <summary>
      /// Field 1; null when absent from the input.
      /// </summary>
      public string K { get; set; }
      
      /// <summary>
      /// Field 2; null when absent from the input.
      /// </summary>
      public string V { get; set; }
    }
    
    [global::System.Serializable]
    public class Row
    {
      public Row() {}
      public static Row Deserialize(global::System.IO.Stream stream)
      {
        Row instance = new Row();
        Deserialize(stream, instance);
        return instance;
      }
      public static Row DeserializeLengthDelimited(System.IO.Stream stream)
      {
        Row instance = new Row();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      public static Row DeserializeLength(System.IO.Stream stream, int length)
      {
        Row instance = new Row();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      public static Row Deserialize(byte[] buffer)
      {
        Row instance = new Row();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      public static Row Deserialize(byte[] buffer, Row instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      /// <summary>
      /// V is made non-null first. Each key 10 appends one KVPair, so pairs stay in wire order, and
      /// pairs with the same K are all kept.
      /// </summary>
      public static Row Deserialize(global::System.IO.Stream stream, Row instance)
      {
        if(instance.V == null)
          instance.V = new List<StaticTowerModel.KVPair>();
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            return instance;
          
					switch (keyByte)
          {
            case 10:
            instance.V.Add(StaticTowerModel.KVPair.DeserializeLengthDelimited(stream));
            continue;
          }
  				
  			  Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
  			  uint fieldId = key.Field;
  			  if(fieldId == 0)
  			    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
  			  ProtocolParser.SkipKey(stream, key);
        }
      }
      public static Row DeserializeLengthDelimited(global::System.IO.Stream stream, Row instance)
      {
        if(instance.V == null)
          instance.V = new List<StaticTowerModel.KVPair>();
        // The Row's prefix bounds every KVPair read inside it; a pair that overruns the Row's
        // length is caught by the check after the loop.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
					switch (keyByte)
          {
            case 10:
            instance.V.Add(StaticTowerModel.KVPair.DeserializeLengthDelimited(stream));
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
      public static Row DeserializeLength(global::System.IO.Stream stream, int length, Row instance)
      {
        if(instance.V == null)
          instance.V = new List<StaticTowerModel.KVPair>();
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
					switch (keyByte)
          {
            case 10:
            instance.V.Add(StaticTowerModel.KVPair.DeserializeLengthDelimited(stream));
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
      /// Each KVPair goes into the cleared pooled stream, then key 10, its length and its bytes are
      /// written; a null or empty V writes an empty Row body.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, Row instance)
      {
        var msField = ProtocolParser.Stack.Pop();
        if(instance.V != null)
        {
          foreach(var i0__ in instance.V)
          {
            stream.WriteByte(10);
            msField.SetLength(0);
            StaticTowerModel.KVPair.Serialize(msField, i0__);
						uint sizei0__ = (uint)msField.Length;
            ProtocolParser.WriteUInt32(stream, sizei0__);
            stream.Write(msField.GetBuffer(), 0, (int)sizei0__);
          }
        }
        
        ProtocolParser.Stack.Push(msField);
        
      }
      public static byte[] SerializeToBytes(Row instance)
      {
        using (var ms = new System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      public static void SerializeLengthDelimited(System.IO.Stream stream, Row instance)
      {
        byte[] data = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
      }
      
      /// <summary>
      /// Filled in wire order by the readers; on write, null is accepted and produces no entries.
      /// </summary>
      public List<StaticTowerModel.KVPair> V { get; set; }
    }
    
    /// <summary>
    /// Every reader sets this to an empty list when it is null; Serialize skips it when it is null.
    /// </summary>
    public List<StaticTowerModel.Row> Rows { get; set; }
    
    /// <summary>
    /// Field 2, a varint; written even when zero.
    /// </summary>
    public uint St { get; set; }
    
    /// <summary>
    /// Field 3, a varint; written even when zero.
    /// </summary>
    public uint Stt { get; set; }
    
    /// <summary>
    /// Field 4, a varint; written even when zero.
    /// </summary>
    public uint Et { get; set; }
  }
  
}
