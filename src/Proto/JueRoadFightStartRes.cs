/*
 * Reads and writes a response in protocol buffer wire format. It holds a repeated list of unsigned
 * varints (Random), a repeated list of nested BattlePlayer messages, and two scalar varints,
 * Freetime and Nodeid. Every decode path first makes sure both lists exist and then appends to
 * them, so decoding into an instance that already has entries adds to them instead of replacing
 * them. Each nested player is read by BattlePlayer's own length-delimited reader. On write, each
 * player is staged in a pooled scratch stream so its length can be written before its bytes.
 */
namespace Proto {
  [global::System.Serializable]
  public class JueRoadFightStartRes {
    public JueRoadFightStartRes() {}
    
    public static JueRoadFightStartRes Deserialize(global::System.IO.Stream stream) {
      var instance = new JueRoadFightStartRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static JueRoadFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new JueRoadFightStartRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static JueRoadFightStartRes DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new JueRoadFightStartRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static JueRoadFightStartRes Deserialize(byte[] buffer) {
      var instance = new JueRoadFightStartRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static JueRoadFightStartRes Deserialize(byte[] buffer, JueRoadFightStartRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static JueRoadFightStartRes Deserialize(global::System.IO.Stream stream, JueRoadFightStartRes instance) {
      // Lists are created only when null, so after any decode they are non-null even if the input
      // held no entries.
      if (instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if (instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte) {
          // Tag 8 is field 1 with varint wire type, and each element carries its own tag. The
          // packed form of the same field (tag 10) has no case here, so it falls through to the
          // skip below.
          case 8:
            instance.Random.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          // Tag 18 is field 2 with length-delimited wire type. BattlePlayer reads its own length
          // prefix and stops at the end of its bytes, which leaves the stream at the next tag.
          case 18:
            instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Freetime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        // Unknown tags are decoded and their payloads skipped. A zero field number means the
        // stream is misaligned.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static JueRoadFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream, JueRoadFightStartRes instance) {
      // The list checks appear again here and in DeserializeLength, so each public entry point
      // leaves the lists non-null however it is reached.
      if (instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if (instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static JueRoadFightStartRes DeserializeLength(global::System.IO.Stream stream, int length, JueRoadFightStartRes instance) {
      if (instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if (instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
      // Bounded variant: it stops exactly at position plus length and throws if a field read
      // crosses that limit. It raises EndOfStreamException if the data runs out first.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          case 8:
            instance.Random.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 18:
            instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Freetime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, JueRoadFightStartRes instance) {
      // The scratch stream taken here is reused for every player and returned to the stack at the
      // end.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null list writes nothing, and so does an empty one, so both decode back as empty lists.
      if (instance.Random != null)
        foreach (var i in instance.Random) {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
        }
      if (instance.Player != null)
        foreach (var i in instance.Player) {
          stream.WriteByte(18);
          // Clearing the length before each player keeps the previous player's bytes out of this
          // one's count. GetBuffer exposes the whole backing array, which can be longer than the
          // content, so only the first arrayLengthiPlayer bytes are copied. If a player serializes
          // to 7 bytes, the output is 12 07 followed by those 7 bytes.
          msField.SetLength(0);
          global::Proto.BattlePlayer.Serialize(msField, i);
          uint arrayLengthiPlayer = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, arrayLengthiPlayer);
          stream.Write(msField.GetBuffer(), 0, (int)arrayLengthiPlayer);
        }
      // Freetime and Nodeid are written even when zero, each as a tag byte plus at least one
      // varint byte.
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Freetime);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(JueRoadFightStartRes instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, JueRoadFightStartRes instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public global::System.Collections.Generic.List<uint> Random { get; set; }
    
    public global::System.Collections.Generic.List<global::Proto.BattlePlayer> Player { get; set; }
    
    public uint Freetime { get; set; }
    
    public uint Nodeid { get; set; }
  }
}
