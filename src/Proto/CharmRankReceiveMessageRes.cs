/*
 * Reads and writes a protocol-buffer message whose only field, number 1, is a repeated list of
 * nested ReceiveInfo records. Each record holds two unsigned 64-bit varints and one unsigned
 * 32-bit varint. The outer Deserialize variants differ only in where the input ends: at end of
 * stream, at a varint length prefix, or at a caller-given length. All of them hand each nested
 * record to ReceiveInfo.DeserializeLengthDelimited. Serialize writes each record into a scratch
 * MemoryStream borrowed from ProtocolParser.Stack, so its byte length is known before the length
 * prefix is written, then returns the scratch stream to the stack.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
  [global::System.Serializable]
  public class CharmRankReceiveMessageRes
  {
    public CharmRankReceiveMessageRes() {
    }

    /// <summary>
    /// Null until a Deserialize call or the caller sets it. Every Deserialize path replaces null
    /// with an empty list, and Serialize writes nothing for a null or empty list.
    /// </summary>
    public List<CharmRankReceiveMessageRes.ReceiveInfo> Receive { get; set; }

    /// <summary>
    /// Reads fields until the stream reports end of data, so the stream must contain this message
    /// and nothing after it.
    /// </summary>
    public static CharmRankReceiveMessageRes Deserialize(System.IO.Stream stream)
    {
      CharmRankReceiveMessageRes instance = new CharmRankReceiveMessageRes();
      CharmRankReceiveMessageRes.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body and stops exactly at that count, which
    /// lets several messages share one stream.
    /// </summary>
    public static CharmRankReceiveMessageRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CharmRankReceiveMessageRes instance = new CharmRankReceiveMessageRes();
      CharmRankReceiveMessageRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Works like DeserializeLengthDelimited, except that the caller supplies the byte count
    /// instead of it being read from the stream.
    /// </summary>
    public static CharmRankReceiveMessageRes DeserializeLength(System.IO.Stream stream, int length)
    {
      CharmRankReceiveMessageRes instance = new CharmRankReceiveMessageRes();
      CharmRankReceiveMessageRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CharmRankReceiveMessageRes Deserialize(byte[] buffer)
    {
      CharmRankReceiveMessageRes instance = new CharmRankReceiveMessageRes();
      using (var ms = new MemoryStream(buffer))
        CharmRankReceiveMessageRes.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the supplied instance rather than a new one. Records already in its Receive list stay,
    /// and the decoded ones are appended after them.
    /// </summary>
    public static CharmRankReceiveMessageRes Deserialize(byte[] buffer, CharmRankReceiveMessageRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        CharmRankReceiveMessageRes.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Core decoder shared by the byte-array overloads: it loops over field keys until ReadByte
    /// returns -1, then returns the same instance it was given.
    /// </summary>
    public static CharmRankReceiveMessageRes Deserialize(Stream stream, CharmRankReceiveMessageRes instance)
    {
      if(instance.Receive == null)
        instance.Receive = new List<CharmRankReceiveMessageRes.ReceiveInfo>();
      while(true)
      {
        // A key is normally a single byte equal to the field number times 8 plus the wire type, so
        // the common keys are matched on that byte before any general key parsing.
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch (keyByte)
        {
          // 10 is field 1 with wire type 2 (length-delimited): one ReceiveInfo record, read with
          // its own length prefix and appended, so repeated occurrences build the list in stream
          // order.
          case 10:
            instance.Receive.Add(CharmRankReceiveMessageRes.ReceiveInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Any other key, including a multi-byte key, is parsed in full and its value skipped,
            // so fields unknown to this class are ignored instead of failing.
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            // Field number 0 is not a legal protobuf field, so reading it means the stream is out
            // of step or corrupt.
            if(key.Field == 0u)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static CharmRankReceiveMessageRes DeserializeLengthDelimited(Stream stream, CharmRankReceiveMessageRes instance)
    {
      if(instance.Receive == null)
        instance.Receive = new List<CharmRankReceiveMessageRes.ReceiveInfo>();
      // The end offset is the length prefix plus the position just after that prefix. For example,
      // a prefix of 9 read at position 0 leaves Position at 1, so limit is 10. Using Position
      // requires a stream that reports its position.
      long limit = (long)ProtocolParser.ReadUInt32(stream) + stream.Position;
      while(true)
      {
        if(stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          // Running out of data before the limit means the message was truncated, unlike the
          // unbounded Deserialize, where end of stream is the normal stop.
          if(keyByte == -1)
            throw new EndOfStreamException();
          switch (keyByte)
          {
            case 10:
              instance.Receive.Add(CharmRankReceiveMessageRes.ReceiveInfo.DeserializeLengthDelimited(stream));
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              if(key.Field == 0u)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          // Position can exceed the limit only when a field's value ran across the declared
          // boundary, which signals a bad length prefix or corrupt data.
          if(stream.Position != limit)
            throw new ProtocolBufferException("Read past max limit");
          break;
        }
      }
      return instance;
    }
    
    public static CharmRankReceiveMessageRes DeserializeLength(Stream stream, int length, CharmRankReceiveMessageRes instance)
    {
      if(instance.Receive == null)
        instance.Receive = new List<CharmRankReceiveMessageRes.ReceiveInfo>();
      // The caller-supplied length is counted from the current position, and no prefix is consumed
      // here.
      long limit = stream.Position + (long) length;
      while(true)
      {
        if(stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            throw new EndOfStreamException();
          switch (keyByte)
          {
            case 10:
              instance.Receive.Add(CharmRankReceiveMessageRes.ReceiveInfo.DeserializeLengthDelimited(stream));
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              if(key.Field == 0u)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          if(stream.Position != limit)
            throw new ProtocolBufferException("Read past max limit");
          break;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Writes only the field bodies with no leading length, so the output matches what
    /// Deserialize(Stream, instance) reads back.
    /// </summary>
    public static void Serialize(Stream stream, CharmRankReceiveMessageRes instance)
    {
      // The borrowed scratch stream is pushed back at the end so later Serialize calls can reuse
      // it. The nested ReceiveInfo.Serialize borrows its own, so each nesting level takes a
      // separate stream.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      if(instance.Receive != null)
      {
        foreach(CharmRankReceiveMessageRes.ReceiveInfo element in instance.Receive)
        {
          stream.WriteByte((byte) 10);
          // Clearing the length before each record discards the previous record's bytes while
          // reusing the stream's buffer.
          msField.SetLength(0L);
          CharmRankReceiveMessageRes.ReceiveInfo.Serialize(msField, element);
          // The record's size must be known before its bytes are written, because the length
          // prefix comes first. For Id 1, Stamp 300 and Num 2, the body is 08 01 10 AC 02 18 02,
          // so this record is emitted as 0A 07 followed by those seven bytes.
          uint num = (uint) msField.Length;
          ProtocolParser.WriteUInt32(stream, num);
          // GetBuffer returns the whole internal buffer, which can be longer than the data, so
          // only the first num bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int) num);
        }
      }
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// ToArray copies exactly the bytes written, giving an array sized to the message.
    /// </summary>
    public static byte[] SerializeToBytes(CharmRankReceiveMessageRes instance)
    {
      using(var ms = new MemoryStream())
      {
        CharmRankReceiveMessageRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CharmRankReceiveMessageRes instance)
    {
      // The message is encoded into a separate array first because its byte count has to be
      // written as a varint ahead of the body.
      byte[] data = CharmRankReceiveMessageRes.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// One received entry: Id and Stamp are decoded as unsigned 64-bit varints and Num as an
    /// unsigned 32-bit varint, and all three default to 0.
    /// </summary>
    [global::System.Serializable]
    public class ReceiveInfo
    {
      public ReceiveInfo() {
      }

      public ulong Id { get; set; }

      public ulong Stamp { get; set; }

      public uint Num { get; set; }

      public static CharmRankReceiveMessageRes.ReceiveInfo Deserialize(System.IO.Stream stream)
      {
        CharmRankReceiveMessageRes.ReceiveInfo instance = new CharmRankReceiveMessageRes.ReceiveInfo();
        CharmRankReceiveMessageRes.ReceiveInfo.Deserialize(stream, instance);
        return instance;
      }

      public static CharmRankReceiveMessageRes.ReceiveInfo DeserializeLengthDelimited(System.IO.Stream stream)
      {
        CharmRankReceiveMessageRes.ReceiveInfo instance = new CharmRankReceiveMessageRes.ReceiveInfo();
        CharmRankReceiveMessageRes.ReceiveInfo.DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static CharmRankReceiveMessageRes.ReceiveInfo DeserializeLength(System.IO.Stream stream, int length)
      {
        CharmRankReceiveMessageRes.ReceiveInfo instance = new CharmRankReceiveMessageRes.ReceiveInfo();
        CharmRankReceiveMessageRes.ReceiveInfo.DeserializeLength(stream, length, instance);
        return instance;
      }

      public static CharmRankReceiveMessageRes.ReceiveInfo Deserialize(byte[] buffer)
      {
        CharmRankReceiveMessageRes.ReceiveInfo instance = new CharmRankReceiveMessageRes.ReceiveInfo();
        using (var ms = new MemoryStream(buffer))
          CharmRankReceiveMessageRes.ReceiveInfo.Deserialize(ms, instance);
        return instance;
      }

      public static CharmRankReceiveMessageRes.ReceiveInfo Deserialize(byte[] buffer, CharmRankReceiveMessageRes.ReceiveInfo instance)
      {
        using (var ms = new MemoryStream(buffer))
          CharmRankReceiveMessageRes.ReceiveInfo.Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Uses the same end-of-stream loop as the outer class. A field that appears more than once
      /// keeps its last value, since each case overwrites the property.
      /// </summary>
      public static CharmRankReceiveMessageRes.ReceiveInfo Deserialize(Stream stream, CharmRankReceiveMessageRes.ReceiveInfo instance)
      {
        while(true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break; switch (keyByte)
          {
            // Keys 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint).
            case 8:
              instance.Id = ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Stamp = ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.Num = ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              if(key.Field == 0u)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        return instance;
      }
      
      public static CharmRankReceiveMessageRes.ReceiveInfo DeserializeLengthDelimited(Stream stream, CharmRankReceiveMessageRes.ReceiveInfo instance)
      {
        long limit = (long)ProtocolParser.ReadUInt32(stream) + stream.Position;
        while(true)
        {
          if(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
              throw new EndOfStreamException();
            switch (keyByte)
            {
              case 8:
                instance.Id = ProtocolParser.ReadUInt64(stream);
                continue;
              case 16:
                instance.Stamp = ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                instance.Num = ProtocolParser.ReadUInt32(stream);
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if(key.Field == 0u)
                  throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          }
          else
          {
            if(stream.Position != limit)
              throw new ProtocolBufferException("Read past max limit");
            break;
          }
        }
        return instance;
      }
      
      public static CharmRankReceiveMessageRes.ReceiveInfo DeserializeLength(Stream stream, int length, CharmRankReceiveMessageRes.ReceiveInfo instance)
      {
        long limit = stream.Position + (long) length;
        while(true)
        {
          if(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
              throw new EndOfStreamException();
            switch (keyByte)
            {
              case 8:
                instance.Id = ProtocolParser.ReadUInt64(stream);
                continue;
              case 16:
                instance.Stamp = ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                instance.Num = ProtocolParser.ReadUInt32(stream);
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if(key.Field == 0u)
                  throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          }
          else
          {
            if(stream.Position != limit)
              throw new ProtocolBufferException("Read past max limit");
            break;
          }
        }
        return instance;
      }
      
      /// <summary>
      /// Always writes all three fields, even when they are 0, so an encoded record takes at least
      /// six bytes: one key byte and one value byte per field.
      /// </summary>
      public static void Serialize(Stream stream, CharmRankReceiveMessageRes.ReceiveInfo instance)
      {
        MemoryStream msField = ProtocolParser.Stack.Pop();
        stream.WriteByte((byte) 8);
        ProtocolParser.WriteUInt64(stream, instance.Id);
        stream.WriteByte((byte) 16);
        ProtocolParser.WriteUInt64(stream, instance.Stamp);
        stream.WriteByte((byte) 24);
        ProtocolParser.WriteUInt32(stream, instance.Num);
        // The scratch stream taken above is handed back here, so the stack is left as it was
        // found.
        ProtocolParser.Stack.Push(msField);
      }

      public static byte[] SerializeToBytes(CharmRankReceiveMessageRes.ReceiveInfo instance)
      {
        using(var ms = new MemoryStream())
        {
          CharmRankReceiveMessageRes.ReceiveInfo.Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      /// <summary>
      /// Produces the same bytes the outer Serialize writes for one list element after its 0A key:
      /// a varint size, then the body.
      /// </summary>
      public static void SerializeLengthDelimited(Stream stream, CharmRankReceiveMessageRes.ReceiveInfo instance)
      {
        byte[] data = CharmRankReceiveMessageRes.ReceiveInfo.SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
      }
    }
  }
  
}
