/*
 * Carries a repeated list of ArenaReport messages as field 1 in the protocol buffers wire format.
 * Each Deserialize overload first makes sure Reports is non-null. It then appends every report it
 * meets, decoding each one with ArenaReport's length-delimited reader. The overloads differ only
 * in whether the end is the stream's end, a varint prefix or a length the caller gives. Serialize
 * writes each element as its own field-1 record and reuses one pooled scratch stream to learn each
 * report's size before writing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto {
  [global::System.Serializable]
  public class ArenaReportInfoRes {
    public ArenaReportInfoRes() {}
    public static ArenaReportInfoRes Deserialize(global::System.IO.Stream stream) {
      ArenaReportInfoRes instance = new ArenaReportInfoRes();
      Deserialize(stream, instance);
      return instance;
    }
    public static ArenaReportInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      ArenaReportInfoRes instance = new ArenaReportInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static ArenaReportInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
      ArenaReportInfoRes instance = new ArenaReportInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static ArenaReportInfoRes Deserialize(byte[] buffer) {
      ArenaReportInfoRes instance = new ArenaReportInfoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    public static ArenaReportInfoRes Deserialize(byte[] buffer, ArenaReportInfoRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    public static ArenaReportInfoRes Deserialize(global::System.IO.Stream stream, ArenaReportInfoRes instance) {
      // The list is created only if it is missing and is never cleared, so deserializing into an
      // instance that already has reports appends to them.
      if(instance.Reports == null)
        instance.Reports = new global::System.Collections.Generic.List<ArenaReport>();
      while(true) {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch(keyByte) {
          // 10 is field 1 with wire type 2 (1 × 8 + 2). Each occurrence is one list element, so
          // three reports arrive as three separate records.
          case 10:
            // ArenaReport.DeserializeLengthDelimited reads the element's own length prefix and
            // stops exactly at its end.
            instance.Reports.Add(ArenaReport.DeserializeLengthDelimited(stream));
            continue;
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static ArenaReportInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, ArenaReportInfoRes instance) {
      if(instance.Reports == null)
        instance.Reports = new global::System.Collections.Generic.List<ArenaReport>();
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      // Turns the body length into an absolute position; every element read must end at or before
      // it.
      limit += stream.Position;
      while(true) {
        if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new pb::ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        // Reaching the end of the stream before the limit means the message is truncated.
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 10:
            instance.Reports.Add(ArenaReport.DeserializeLengthDelimited(stream));
            continue;
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static ArenaReportInfoRes DeserializeLength(global::System.IO.Stream stream, int length, ArenaReportInfoRes instance) {
      if(instance.Reports == null)
        instance.Reports = new global::System.Collections.Generic.List<ArenaReport>();
      // The length comes from the caller; otherwise this is the same bounded loop.
      long limit = stream.Position + length;
      while(true) {
        if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new pb::ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 10:
            instance.Reports.Add(ArenaReport.DeserializeLengthDelimited(stream));
            continue;
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, ArenaReportInfoRes instance) {
      var msField_ArenaReport_Reports = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null list writes nothing, and so does an empty one, so both read back as an empty list.
      if(instance.Reports != null)
      foreach(var element in instance.Reports) {
        stream.WriteByte(10);
        // Reset for every element because the loop shares one scratch stream; without the reset, a
        // report would carry bytes left over from the previous one.
        msField_ArenaReport_Reports.SetLength(0);
        // ArenaReport.Serialize pops its own scratch stream from the pool, so it does not disturb
        // this one.
        ArenaReport.Serialize(msField_ArenaReport_Reports, element);
        uint length_msField_ArenaReport_Reports = (uint)msField_ArenaReport_Reports.Length;
        pb::ProtocolParser.WriteUInt32(stream, length_msField_ArenaReport_Reports);
        // Writes only the element's length in bytes, since GetBuffer exposes the whole backing
        // array.
        stream.Write(msField_ArenaReport_Reports.GetBuffer(), 0, (int)length_msField_ArenaReport_Reports);
      }
      // Returning the stream to the pool balances the Pop above.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField_ArenaReport_Reports);
    }
    public static byte[] SerializeToBytes(ArenaReportInfoRes instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ArenaReportInfoRes instance) {
      byte[] buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public global::System.Collections.Generic.List<ArenaReport> Reports { get; set; }
  }
}

#endregion
