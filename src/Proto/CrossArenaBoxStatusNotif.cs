/*
 * Reads and writes a protocol buffer message holding one repeated field: nested
 * CrossArenaBoxStatus entries under field 1. The Deserialize overloads lead into three
 * near-identical loops that differ only in where they stop. One stops at end of stream, one at a
 * length taken from a varint prefix, and one at a length the caller passes. Serialize writes each
 * entry as key byte 10, a varint size and the entry's bytes, measuring each entry in a scratch
 * MemoryStream borrowed from ProtocolParser.Stack and pushed back at the end.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  [global::System.Serializable]
    public class CrossArenaBoxStatusNotif {
    public CrossArenaBoxStatusNotif() {}
    
    /// <summary>
    /// Reads until the stream runs out, so the message must be the last thing in the stream; use a
    /// length-bounded overload when more data follows it.
    /// </summary>
    public static CrossArenaBoxStatusNotif Deserialize(global::System.IO.Stream stream) {
      return Deserialize(stream, new CrossArenaBoxStatusNotif());
    }

    public static CrossArenaBoxStatusNotif DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CrossArenaBoxStatusNotif instance = new CrossArenaBoxStatusNotif();
      CrossArenaBoxStatusNotif.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CrossArenaBoxStatusNotif DeserializeLength(global::System.IO.Stream stream, int length) {
      CrossArenaBoxStatusNotif instance = new CrossArenaBoxStatusNotif();
      CrossArenaBoxStatusNotif.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CrossArenaBoxStatusNotif Deserialize(byte[] buffer) {
      CrossArenaBoxStatusNotif instance = new CrossArenaBoxStatusNotif();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
            /// <summary>
            /// Fills the caller's instance, so entries found in the buffer are appended after any
            /// Boxes it already holds rather than replacing them.
            /// </summary>
            public static CrossArenaBoxStatusNotif Deserialize(byte[] buffer, CrossArenaBoxStatusNotif instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossArenaBoxStatusNotif Deserialize(global::System.IO.Stream stream, CrossArenaBoxStatusNotif instance) {
      // Boxes is created even when no entry arrives, so after any Deserialize call the list is
      // never null.
      if(instance.Boxes == null)
        instance.Boxes = new List<CrossArenaBoxStatus>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Key byte 10 is field 1 with wire type 2 (1 shifted left by 3, plus 2), the one field
        // this message reads.
        switch (keyByte)
        {
                  case 10:
            instance.Boxes.Add(CrossArenaBoxStatus.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Any other byte begins a key that may span several bytes; ReadKey decodes it and
            // SkipKey steps over its value, so unknown fields are passed over instead of failing
            // the read.
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
            

      
      return instance;
    }
    
    public static CrossArenaBoxStatusNotif DeserializeLengthDelimited(global::System.IO.Stream stream, CrossArenaBoxStatusNotif instance) {
      if(instance.Boxes == null)
        instance.Boxes = new List<CrossArenaBoxStatus>();
      // The prefix is read before Position is sampled, so the limit counts from just after the
      // prefix: a one-byte prefix of 5 read at position 0 leaves Position 1 and limit 6.
      long limit = pb::ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Inside a bounded message, running out of data is an error, unlike the unbounded loop
        // where end of stream ends the message normally.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
                  case 10:
            instance.Boxes.Add(CrossArenaBoxStatus.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A nested entry or skipped value can carry Position past the limit; that overshoot is
      // rejected here.
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
            

      
      return instance;
    }
    
    public static CrossArenaBoxStatusNotif DeserializeLength(global::System.IO.Stream stream, int length, CrossArenaBoxStatusNotif instance) {
      if(instance.Boxes == null)
        instance.Boxes = new List<CrossArenaBoxStatus>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
                  case 10:
            instance.Boxes.Add(CrossArenaBoxStatus.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
            

      
      return instance;
    }
        
      public static void Serialize(global::System.IO.Stream stream, CrossArenaBoxStatusNotif instance)
      {
        var msField = pb::ProtocolParser.Stack.Pop();
        if (instance.Boxes != null)
        {
          foreach (var nestedInstance in instance.Boxes) {
            stream.WriteByte((byte) 10);
            // The scratch stream is emptied per entry so its Length is only this entry's size;
            // GetBuffer may return a longer array, so just Boxessize bytes are copied.
            msField.SetLength(0);
            CrossArenaBoxStatus.Serialize(msField, nestedInstance);
            uint Boxessize = (uint)msField.Length;
            pb::ProtocolParser.WriteUInt32(stream, Boxessize);
            stream.Write(msField.GetBuffer(), 0, (int)Boxessize);
          }
        }
        
        pb::ProtocolParser.Stack.Push(msField);
      }
      
            
      public static byte[] SerializeToBytes(CrossArenaBoxStatusNotif instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossArenaBoxStatusNotif instance)
      {
        // The whole message is built in memory first because its size must be known before the
        // varint prefix can be written.
        byte[] buffer = SerializeToBytes(instance);
        pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      

    
    public List<CrossArenaBoxStatus> Boxes { get; set; }
  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
