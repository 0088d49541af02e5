/*
 * Encodes and decodes a protocol buffer message whose only field is a repeated list of
 * CrossArenaEnemyInfo entries, field 1 on the wire. Decoding runs through three loops that share
 * the same field switch and differ in their stop condition. These are end of stream, a varint
 * length prefix, or a length given by the caller. Encoding borrows a scratch MemoryStream from
 * ProtocolParser.Stack to measure each entry. It then writes key byte 10, the varint size and the
 * entry bytes, and returns the scratch stream to the stack.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  [global::System.Serializable]
    public class CrossArenaChangeEnemyRes {
    public CrossArenaChangeEnemyRes() {}
    
    /// <summary>
    /// A fresh instance is filled from the current position to end of stream; nothing after this
    /// message may share the stream.
    /// </summary>
    public static CrossArenaChangeEnemyRes Deserialize(global::System.IO.Stream stream) {
      return Deserialize(stream, new CrossArenaChangeEnemyRes());
    }

    public static CrossArenaChangeEnemyRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CrossArenaChangeEnemyRes instance = new CrossArenaChangeEnemyRes();
      CrossArenaChangeEnemyRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CrossArenaChangeEnemyRes DeserializeLength(global::System.IO.Stream stream, int length) {
      CrossArenaChangeEnemyRes instance = new CrossArenaChangeEnemyRes();
      CrossArenaChangeEnemyRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CrossArenaChangeEnemyRes Deserialize(byte[] buffer) {
      CrossArenaChangeEnemyRes instance = new CrossArenaChangeEnemyRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
            /// <summary>
            /// Decoding into an existing instance merges: enemies from the buffer are added to the
            /// end of its current Enemies list.
            /// </summary>
            public static CrossArenaChangeEnemyRes Deserialize(byte[] buffer, CrossArenaChangeEnemyRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossArenaChangeEnemyRes Deserialize(global::System.IO.Stream stream, CrossArenaChangeEnemyRes instance) {
      // Creating the list up front means an empty message still decodes to an empty list, not
      // null.
      if(instance.Enemies == null)
        instance.Enemies = new List<CrossArenaEnemyInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
                  // Byte 10 is the single-byte key for field 1 with length-delimited wire type;
                  // each occurrence adds one enemy, in stream order.
                  case 10:
            instance.Enemies.Add(CrossArenaEnemyInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Multi-byte or unknown keys are decoded and their values skipped, so extra fields in
            // the input do not stop the read; field number 0 is rejected as corrupt data.
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
            

      
      return instance;
    }
    
    public static CrossArenaChangeEnemyRes DeserializeLengthDelimited(global::System.IO.Stream stream, CrossArenaChangeEnemyRes instance) {
      if(instance.Enemies == null)
        instance.Enemies = new List<CrossArenaEnemyInfo>();
      // Reading the varint first moves Position past it, so the limit marks the end of the body: a
      // two-byte prefix holding 300, read at position 10, gives limit 312.
      long limit = pb::ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // The body must lie wholly within the stream; hitting its end before the limit throws
        // instead of returning a partial message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
                  case 10:
            instance.Enemies.Add(CrossArenaEnemyInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Ending beyond the limit means the last field ran over the declared length, so the read is
      // rejected.
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
            

      
      return instance;
    }
    
    public static CrossArenaChangeEnemyRes DeserializeLength(global::System.IO.Stream stream, int length, CrossArenaChangeEnemyRes instance) {
      if(instance.Enemies == null)
        instance.Enemies = new List<CrossArenaEnemyInfo>();
      // The caller already knows the body length, so no prefix is consumed from the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
                  case 10:
            instance.Enemies.Add(CrossArenaEnemyInfo.DeserializeLengthDelimited(stream));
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
        
      public static void Serialize(global::System.IO.Stream stream, CrossArenaChangeEnemyRes instance)
      {
        // The popped stream serves as a reusable buffer for measuring each enemy before its length
        // is written; it is pushed back once all entries are out.
        var msField = pb::ProtocolParser.Stack.Pop();
        if (instance.Enemies != null)
        {
          foreach (var nestedInstance in instance.Enemies) {
            stream.WriteByte((byte) 10);
            msField.SetLength(0);
            CrossArenaEnemyInfo.Serialize(msField, nestedInstance);
            // Each enemy is serialized into the cleared scratch stream so its exact byte count can
            // precede it on the wire.
            uint Enemiessize = (uint)msField.Length;
            pb::ProtocolParser.WriteUInt32(stream, Enemiessize);
            stream.Write(msField.GetBuffer(), 0, (int)Enemiessize);
          }
        }
        
        pb::ProtocolParser.Stack.Push(msField);
      }
      
            
      public static byte[] SerializeToBytes(CrossArenaChangeEnemyRes instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossArenaChangeEnemyRes instance)
      {
        byte[] buffer = SerializeToBytes(instance);
        // Prefixing with the byte count lets a reader use DeserializeLengthDelimited to stop at
        // the end of this message.
        pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      

    
    public List<CrossArenaEnemyInfo> Enemies { get; set; }
  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
