/*
 * Reads and writes a message in protocol buffer wire format holding a repeated unsigned 64-bit
 * field, Id, as field 1. Each element travels as its own key 8 followed by a varint. Every reader
 * first makes sure the Id list exists and then appends each decoded element to it. An unbounded
 * loop handles byte arrays and plain streams, and a bounded loop handles known lengths and
 * length-prefixed records. Serialize writes one key and value per list element, and the byte-array
 * and length-delimited writers build on it.
 */
namespace Proto {
  [global::System.Serializable]
  public class FamilyInviteFriendReq {

    #region Stream I/O
    public static Proto.FamilyInviteFriendReq Deserialize(global::System.IO.Stream stream)
    {
      Proto.FamilyInviteFriendReq instance = new Proto.FamilyInviteFriendReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyInviteFriendReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.FamilyInviteFriendReq instance = new Proto.FamilyInviteFriendReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.FamilyInviteFriendReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.FamilyInviteFriendReq instance = new Proto.FamilyInviteFriendReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Proto.FamilyInviteFriendReq Deserialize(byte[] buffer)
    {
      Proto.FamilyInviteFriendReq instance = new Proto.FamilyInviteFriendReq();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyInviteFriendReq Deserialize(byte[] buffer, Proto.FamilyInviteFriendReq instance)
    {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Creating the list before the loop means a message with no elements still yields an empty
    /// list rather than null.
    /// </summary>
    public static Proto.FamilyInviteFriendReq Deserialize(global::System.IO.Stream stream, Proto.FamilyInviteFriendReq instance)
    {
      if (instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<ulong>();
      // Consumes to end of stream. Elements are appended, so decoding into an instance that
      // already has items adds to them, and duplicate values are kept in order.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Key 8 is field 1 with varint wire type, one per element. Other keys take the default
        // branch and are skipped.
        switch (keyByte)
        {
          default:
          {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // Field number 0 is never valid, so it stops decoding with an exception.
              if (key.Field == 0)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
          case 8:
            instance.Id.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.FamilyInviteFriendReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyInviteFriendReq instance)
    {
      // The list is also ensured again inside DeserializeLength, so either entry point leaves Id
      // non-null.
      if (instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<ulong>();
      // The varint prefix counts the bytes of the whole message, which can hold many element
      // entries.
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static Proto.FamilyInviteFriendReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.FamilyInviteFriendReq instance)
    {
      if (instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<ulong>();
        // Requires a readable Position. Example: length 4 with body 08 05 08 07 appends 5 and then
        // 7, and the loop stops at exactly four bytes past the start.
        long limit = stream.Position + length;
        while (true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            // End of stream before the limit indicates a truncated message.
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                default:
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                case 8:
                {
                    instance.Id.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
            }

        }

        return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, Proto.FamilyInviteFriendReq instance)
    {
      global::System.IO.MemoryStream memStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

        // A null list and an empty list both produce no bytes, and both read back as an empty
        // list.
        if (instance.Id != null)
          foreach (ulong element in instance.Id)
          {
            // Each element repeats key 8 before its varint. Example: elements 5 and 7 give 08 05
            // 08 07.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
          }

      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
    }
    
    /// <summary>
    /// Serializes into a new MemoryStream and returns its bytes as a fresh array.
    /// </summary>
    public static byte[] SerializeToBytes(Proto.FamilyInviteFriendReq instance)
    {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Example: elements 5 and 7 produce the four-byte body 08 05 08 07, so the stream receives 04
    /// followed by the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyInviteFriendReq instance)
    {
	    byte[] data = SerializeToBytes(instance);
	    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
	    stream.Write(data, 0, data.Length);
    }
    #endregion

    /// <summary>
    /// Field 1, key byte 8, written as one entry per element in list order.
    /// </summary>
    public global::System.Collections.Generic.List<ulong> Id { get; set; }
  }
}
