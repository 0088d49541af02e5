/*
 * Converts ITFamilyExpeChampionFamilyInfo between objects and protocol-buffer wire bytes through
 * the SilentOrbit ProtocolParser helpers. Every read overload ends in one of three loops that
 * dispatch on the key byte. One reads to end of stream, one reads a varint length prefix and stops
 * at that boundary, and one stops after a length the caller gives. The nested PlayerBaseInfo
 * messages, the Players list and Leader, are read and written length-delimited by PlayerBaseInfo's
 * own methods. Serialize writes fields in field-number order. It borrows a scratch MemoryStream
 * from ProtocolParser.Stack to size each nested message before writing its length and bytes.
 */
#pragma warning disable 1591, 0612
#region Designer generated code
using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  /// <summary>
  /// Fields 1 to 6 map to Players, Leader, DistId, DistName, OpName and FamilyName, and each key
  /// byte below is (field number &lt;&lt; 3) | wire type.
  /// </summary>
  [global::System.Serializable()]
  public class ITFamilyExpeChampionFamilyInfo {
    public ITFamilyExpeChampionFamilyInfo() {
    }
    
    /// <summary>
    /// Consumes the stream up to its end, so it only suits a stream holding exactly this one
    /// message; an embedded message needs DeserializeLengthDelimited.
    /// </summary>
    public static ITFamilyExpeChampionFamilyInfo Deserialize(global::System.IO.Stream stream) {
      ITFamilyExpeChampionFamilyInfo instance = new ITFamilyExpeChampionFamilyInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body and leaves the stream positioned just
    /// after that body.
    /// </summary>
    public static ITFamilyExpeChampionFamilyInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      ITFamilyExpeChampionFamilyInfo instance = new ITFamilyExpeChampionFamilyInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Same boundary check as DeserializeLengthDelimited, but the byte count comes from the caller
    /// instead of from the stream.
    /// </summary>
    public static ITFamilyExpeChampionFamilyInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      ITFamilyExpeChampionFamilyInfo instance = new ITFamilyExpeChampionFamilyInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// An empty buffer yields an instance whose Players is an empty list, whose Leader and strings
    /// are null and whose DistId is 0.
    /// </summary>
    public static ITFamilyExpeChampionFamilyInfo Deserialize(byte[] buffer) {
      ITFamilyExpeChampionFamilyInfo instance = new ITFamilyExpeChampionFamilyInfo();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance rather than a new one: existing players stay and new ones are
    /// appended, an existing Leader is read into, and scalars found in the buffer overwrite.
    /// </summary>
    public static ITFamilyExpeChampionFamilyInfo Deserialize(byte[] buffer, ITFamilyExpeChampionFamilyInfo instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    public static ITFamilyExpeChampionFamilyInfo Deserialize(global::System.IO.Stream stream, ITFamilyExpeChampionFamilyInfo instance) {
      // The list is created only when null, which is what lets repeated reads into one instance
      // accumulate players instead of discarding earlier ones.
      if(instance.Players == null)
        instance.Players = new global::System.Collections.Generic.List<global::Proto.PlayerBaseInfo>();
      while (true) {
        // ReadByte returning -1 at end of stream is this loop's only normal exit, so an empty
        // stream returns the instance unchanged apart from the Players list.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // Key 10 is (1 << 3) | 2, field 1 with wire type 2, so each occurrence is one
          // length-delimited PlayerBaseInfo appended to Players in stream order.
          case 10: {
            instance.Players.Add(global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 18: {
            // A second key 18 in the stream is read into the Leader object created by the first
            // rather than replacing it.
            if (instance.Leader == null) {
              instance.Leader = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
            }
            continue;
          }
          // Key 24 is (3 << 3) | 0, a varint; if DistId appears twice the later value wins.
          case 24: {
            instance.DistId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          // Keys 34, 42 and 50 are fields 4, 5 and 6 with wire type 2, read back as strings to
          // match the UTF-8 bytes Serialize writes.
          case 34: {
            instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 42: {
            instance.OpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 50: {
            instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          default: {
            // Unknown field numbers, keys needing more than one varint byte and known fields with
            // an unexpected wire type all land here. ReadKey finishes decoding the key from this
            // first byte, and field 0 is rejected as corrupt input. Anything else is passed over
            // by SkipKey according to its wire type.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static ITFamilyExpeChampionFamilyInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ITFamilyExpeChampionFamilyInfo instance) {
      if(instance.Players == null)
        instance.Players = new global::System.Collections.Generic.List<global::Proto.PlayerBaseInfo>();
      // The prefix is read before the position is added, so the prefix's own bytes lie outside the
      // limit. For example, at Position 5 a one-byte prefix of 3 moves Position to 6, giving a
      // limit of 9.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit means the prefix promised more than the stream
        // holds, so this throws instead of returning a partial message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10: {
            instance.Players.Add(global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 18: {
            if (instance.Leader == null) {
              instance.Leader = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
            }
            continue;
          }
          case 24: {
            instance.DistId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 34: {
            instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 42: {
            instance.OpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 50: {
            instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      // A field whose body straddled the limit leaves Position beyond it, and that is reported
      // here instead of accepting a message that consumed bytes past its boundary.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ITFamilyExpeChampionFamilyInfo DeserializeLength(global::System.IO.Stream stream, int length, ITFamilyExpeChampionFamilyInfo instance) {
      if(instance.Players == null)
        instance.Players = new global::System.Collections.Generic.List<global::Proto.PlayerBaseInfo>();
      // A negative length makes limit smaller than Position, so the loop is skipped and the check
      // below throws; a length of 0 returns with no fields read.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10: {
            instance.Players.Add(global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 18: {
            if (instance.Leader == null) {
              instance.Leader = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
            }
            continue;
          }
          case 24: {
            instance.DistId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 34: {
            instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 42: {
            instance.OpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 50: {
            instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, ITFamilyExpeChampionFamilyInfo instance) {
      // The scratch stream holds one nested message at a time so its byte length is known before
      // its length is written to the real stream; it goes back to the stack at the end.
      global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Players != null)
      {
        foreach(var i in instance.Players)
        {
          stream.WriteByte((byte)10);
          // Cleared for each player so earlier bytes do not carry over; GetBuffer can return a
          // larger backing array, which is why only size bytes are copied out.
          ms.SetLength(0);
          global::Proto.PlayerBaseInfo.Serialize(ms, i);
          uint size = (uint)ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          stream.Write(ms.GetBuffer(), 0, (int)size);
        }
      }
      // Leader (key 18, field 2) is left out entirely when null, so a read of the result leaves
      // Leader null on a new instance.
      if (instance.Leader != null) {
        stream.WriteByte((byte)18);
        ms.SetLength(0);
        global::Proto.PlayerBaseInfo.Serialize(ms, instance.Leader);
        uint size = (uint)ms.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
        stream.Write(ms.GetBuffer(), 0, (int)size);
      }
      // DistId is written unconditionally, so a zero still costs two bytes: key 24, then 0.
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.DistId);
      // Null strings are left out, but an empty string is still written as its key followed by a
      // zero length.
      if (instance.DistName != null) {
        stream.WriteByte(34);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.DistName));
      }
      if (instance.OpName != null) {
        stream.WriteByte(42);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpName));
      }
      if (instance.FamilyName != null) {
        stream.WriteByte(50);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
      }
      // Pushed back only after the last nested write, since the same scratch stream served every
      // player and Leader.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    public static byte[] SerializeToBytes(ITFamilyExpeChampionFamilyInfo instance)
    {
    	// A fresh MemoryStream is used here, and ToArray copies just the written bytes, unlike
    	// GetBuffer.
    	using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
    	{
    		Serialize(ms, instance);
    		return ms.ToArray();
    	}
    }
    
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITFamilyExpeChampionFamilyInfo instance)
    {
      // The whole message is built first because its byte count must go out as a varint ahead of
      // the body; DeserializeLengthDelimited reads this form back.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Field 1. Null is accepted and serializes as no entries, but every read path replaces null
    /// with an empty list.
    /// </summary>
    public global::System.Collections.Generic.List<global::Proto.PlayerBaseInfo> Players { get; set; }
    
    public global::Proto.PlayerBaseInfo Leader { get; set; }
    
    /// <summary>
    /// Field 3; stays 0 on a new instance when absent from the input.
    /// </summary>
    public uint DistId { get; set; }
    
    public string DistName { get; set; }
    
    public string OpName { get; set; }
    
    public string FamilyName { get; set; }
  }

	#endregion
  
}

#endregion Designer generated code
