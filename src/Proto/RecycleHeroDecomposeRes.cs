/*
 * Encodes and decodes a response whose only named field is a repeated list of Reward messages
 * (field 1). The Deserialize paths make sure Res is a list, read each Reward together with its own
 * length prefix through Reward.DeserializeLengthDelimited, and append it, so reading into a reused
 * instance extends its list. Serialize encodes each reward into a pooled scratch MemoryStream to
 * learn its size, then writes the key, the varint length and the bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using pbc = global::System.Collections.Generic;
using pbd = global::System.Diagnostics;
using pbi = global::System;
using pbio = global::System.IO;

namespace Proto {
  [global::System.Serializable]
  public class RecycleHeroDecomposeRes {
    public RecycleHeroDecomposeRes() {}
    
    public static RecycleHeroDecomposeRes Deserialize(pbio::Stream stream) {
      var instance = new RecycleHeroDecomposeRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static RecycleHeroDecomposeRes DeserializeLengthDelimited(pbio::Stream stream) {
      var instance = new RecycleHeroDecomposeRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static RecycleHeroDecomposeRes DeserializeLength(pbio::Stream stream, int length) {
      var instance = new RecycleHeroDecomposeRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static RecycleHeroDecomposeRes Deserialize(byte[] buffer) {
      var instance = new RecycleHeroDecomposeRes();
      using (var ms = new pbio::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Appends rewards to the given instance's existing list instead of starting a new one.
    /// </summary>
    public static RecycleHeroDecomposeRes Deserialize(byte[] buffer, RecycleHeroDecomposeRes instance) {
      using(var ms = new pbio::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Making sure the list exists first means Res is never null once a deserialize returns.
    /// </summary>
    public static RecycleHeroDecomposeRes Deserialize(pbio::Stream stream, RecycleHeroDecomposeRes instance) {
      if (instance.Res == null)
        instance.Res = new global::System.Collections.Generic.List<Proto.Reward>();
      while (true) {
      int keyByte = stream.ReadByte();
      switch (keyByte) {
        // Key 10 is field 1 with wire type 2. Each occurrence becomes a new Reward; it is not
        // merged into an earlier one, unlike the Report field of ArenaReportNotify.
        case 10: {
          instance.Res.Add(Proto.Reward.DeserializeLengthDelimited(stream));

          continue;
        }
        // The end of the stream ends an unbounded read normally.
        case -1: return instance;
        default:
          var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          pb::ProtocolParser.SkipKey(stream, key);
          continue;
      }
      }
    }
    
    public static RecycleHeroDecomposeRes DeserializeLengthDelimited(pbio::Stream stream, RecycleHeroDecomposeRes instance) {
      if (instance.Res == null)
        instance.Res = new global::System.Collections.Generic.List<Proto.Reward>();
      // The end position is the prefix value plus the position after the prefix; for example, a
      // prefix of 20 read at position 3 gives 23.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        switch (keyByte) {
          case 10: {
            instance.Res.Add(Proto.Reward.DeserializeLengthDelimited(stream));

            continue;
          }
          // In bounded reads, the end of the stream before the limit is an error.
          case -1: throw new pbio::EndOfStreamException();
          default:
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // A reward whose bytes ran past the limit ends the loop beyond it and is reported here.
      if (stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static RecycleHeroDecomposeRes DeserializeLength(pbio::Stream stream, int length, RecycleHeroDecomposeRes instance) {
      if (instance.Res == null)
        instance.Res = new global::System.Collections.Generic.List<Proto.Reward>();
      // No prefix is read; the caller-given length is counted from the current Position.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        switch (keyByte) {
          case 10: {
            instance.Res.Add(Proto.Reward.DeserializeLengthDelimited(stream));

            continue;
          }
          case -1: throw new pbio::EndOfStreamException();
          default:
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    
    /// <summary>
    /// One scratch stream serves every reward, since each one is fully copied out before the next
    /// is encoded.
    /// </summary>
    public static void Serialize(pbio::Stream stream, RecycleHeroDecomposeRes instance) {
      var msField = pb::ProtocolParser.Stack.Pop();
      if (instance.Res != null) {
        foreach (var i in instance.Res) {
          stream.WriteByte(10);
          // Reset on every pass; without it, the second reward's measured length and bytes would
          // still include the first one's.
          msField.SetLength(0);
          Proto.Reward.Serialize(msField, i);
          // A reward that encodes to 7 bytes produces key 10, the varint 7, and then those 7
          // bytes.
          var length = (uint)msField.Length;
          pb::ProtocolParser.WriteUInt32(stream, length);
          // Only length bytes are copied, because GetBuffer can return an array longer than the
          // data.
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      // Returns the scratch stream to the shared stack.
      pb::ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(RecycleHeroDecomposeRes instance) {
      using (var ms = new pbio::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Buffers the whole message so a varint length prefix can be written ahead of it.
    /// </summary>
    public static void SerializeLengthDelimited(pbio::Stream stream, RecycleHeroDecomposeRes instance) {
      var data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// A null or empty list writes nothing; list order is the order on the wire.
    /// </summary>
    public System.Collections.Generic.List<Proto.Reward> Res { get; set; }

  }

}

#endregion
