/*
 * Reads and writes a protocol buffers response that has six bool flags as fields 1–6 and two
 * repeated fields, 7 and 8. The repeated fields hold BoolMap entries, and they load into the lists
 * BlueLevelVip and YellowLevelVip. The three reading loops match the BoolMap ones: they stop at
 * the end of the stream, at a varint length prefix, or at a caller-given length. Each list entry
 * is decoded by BoolMap.DeserializeLengthDelimited. Serialize writes the flags and then each list
 * entry, framing every entry through a scratch stream borrowed from ProtocolParser.Stack.
 */
using System.Collections.Generic;
using System.IO;
namespace Proto
{
  [global::System.Serializable]
   public class QqGiftInfoRes  {
     public QqGiftInfoRes() {}

     public static QqGiftInfoRes Deserialize(Stream stream)
     {
     var instance = new QqGiftInfoRes();
      Deserialize(stream, instance);
      return instance;
     }

     public static QqGiftInfoRes DeserializeLengthDelimited(Stream stream)
     {
       QqGiftInfoRes instance = new QqGiftInfoRes();
       QqGiftInfoRes.DeserializeLengthDelimited(stream, instance);
       return instance;
     }

     public static QqGiftInfoRes DeserializeLength(Stream stream, int length)
     {
       QqGiftInfoRes instance = new QqGiftInfoRes();
       QqGiftInfoRes.DeserializeLength(stream, length, instance);
       return instance;
     }

     public static QqGiftInfoRes Deserialize(byte[] buffer)
     {
       QqGiftInfoRes instance = new QqGiftInfoRes();
       using (var ms = new MemoryStream(buffer))
           Deserialize(ms, instance);
       return instance;
     }

    public static QqGiftInfoRes Deserialize(byte[] buffer, QqGiftInfoRes instance)
    {
      using(var ms = new MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

     /// <summary>
     /// Both lists are created if they are null before any bytes are read. After any read they are
     /// therefore non-null, and empty when the input had no entries for them.
     /// </summary>
     public static QqGiftInfoRes Deserialize(Stream stream, QqGiftInfoRes instance)
     {

      if (instance.BlueLevelVip == null)
        instance.BlueLevelVip = new List<BoolMap>();
      if (instance.YellowLevelVip == null)
        instance.YellowLevelVip = new List<BoolMap>();
      // Leaves only when ReadByte reports the end of the stream. A message of zero bytes leaves
      // every flag unchanged and both lists non-null.
      while (true)
       {
         int keyByte = stream.ReadByte();
         if (keyByte == -1)
             break;
         switch (keyByte)
         {
           
           
               // One-byte keys from 8 to 48 in steps of 8 are fields 1–6, each with varint wire
               // type 0. Each is read as a bool.
               case 8:
                    instance.BlueNewVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 16:
                    instance.YellowNewVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 24:
                    instance.BlueDayVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 32:
                    instance.YellowDayVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 40:
                    instance.BlueHighVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 48:
                    instance.YellowHighVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        // Key 58 is (7 << 3) | 2, meaning field 7 is length-delimited. Each occurrence is one
        // embedded BoolMap, read with its own length prefix and appended, so entries build up in
        // order. Reading into an instance that already has entries adds to them rather than
        // replacing them.
        case 58:
          instance.BlueLevelVip.Add(BoolMap.DeserializeLengthDelimited(stream));
          continue;
        // Key 66 is (8 << 3) | 2, meaning field 8, handled the same way for the second list.
        case 66:
          instance.YellowLevelVip.Add(BoolMap.DeserializeLengthDelimited(stream));
          continue;
        }

        // A key byte that none of the cases match is decoded as a full key. A field number of 0 is
        // invalid in the format, so it throws; any other unknown field is skipped.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
     
       return instance;
     }

    
    public static QqGiftInfoRes DeserializeLengthDelimited(Stream stream, QqGiftInfoRes instance)
    {
      if (instance.BlueLevelVip == null)
          instance.BlueLevelVip = new List<BoolMap>();
      if (instance.YellowLevelVip == null)
          instance.YellowLevelVip = new List<BoolMap>();
      // Reads the varint length, then converts it to an absolute end offset. Nested BoolMap reads
      // advance Position past their own bytes, so the limit check below still holds after each
      // entry.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Stopping exactly on the limit is success. Overshooting means an embedded entry or a
        // field ran past this message's declared size.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
           
           
               case 8:
                    instance.BlueNewVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 16:
                    instance.YellowNewVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 24:
                    instance.BlueDayVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 32:
                    instance.YellowDayVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 40:
                    instance.BlueHighVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 48:
                    instance.YellowHighVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 58:
          instance.BlueLevelVip.Add(BoolMap.DeserializeLengthDelimited(stream));
          continue;
        case 66:
          instance.YellowLevelVip.Add(BoolMap.DeserializeLengthDelimited(stream));
          continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
     
      return instance;
    }

    public static QqGiftInfoRes DeserializeLength(Stream stream, int length, QqGiftInfoRes instance)
    {
      if (instance.BlueLevelVip == null)
          instance.BlueLevelVip = new List<BoolMap>();
      if (instance.YellowLevelVip == null)
          instance.YellowLevelVip = new List<BoolMap>();
      // The end offset is the current Position plus the caller's length. The rest matches the
      // prefixed loop.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
           
           
               case 8:
                    instance.BlueNewVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 16:
                    instance.YellowNewVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 24:
                    instance.BlueDayVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 32:
                    instance.YellowDayVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 40:
                    instance.BlueHighVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 48:
                    instance.YellowHighVip = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 58:
          instance.BlueLevelVip.Add(BoolMap.DeserializeLengthDelimited(stream));
          continue;
        case 66:
          instance.YellowLevelVip.Add(BoolMap.DeserializeLengthDelimited(stream));
          continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
     
      return instance;
    }
     /// <summary>
     /// The six flags are always written in field order, each as a key byte followed by a one-byte
     /// varint bool. The list entries follow them.
     /// </summary>
     public static void Serialize(Stream stream, QqGiftInfoRes instance)
     {
       // The scratch stream is held for this whole call. The nested BoolMap.Serialize calls below
       // pop their own stream from the stack, so this one is not shared with them while they run.
       var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
       {stream.WriteByte((byte)8);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.BlueNewVip);
       }
       {stream.WriteByte((byte)16);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.YellowNewVip);
       }
       {stream.WriteByte((byte)24);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.BlueDayVip);
       }
       {stream.WriteByte((byte)32);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.YellowDayVip);
       }
       {stream.WriteByte((byte)40);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.BlueHighVip);
       }
       {stream.WriteByte((byte)48);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.YellowHighVip);
       }
       // A null list writes nothing, and so does an empty one. Field 7 is simply absent from the
       // output in both cases.
       if(instance.BlueLevelVip != null)
       {
         foreach (var element in instance.BlueLevelVip)
         {stream.WriteByte((byte)58);
         // The scratch stream is reused for every entry. Resetting its length drops the previous
         // entry's bytes, so each length and copy covers only the current one.
         msField.SetLength(0);
         BoolMap.Serialize(msField, element);
         // The entry's length must be known before its prefix can be written, which is why the
         // entry is serialized into the scratch stream first.
         uint length = (uint)msField.Length;
         global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
         // GetBuffer returns the stream's backing array, which can be longer than the data in it.
         // Copying exactly length bytes keeps stale capacity out of the output.
         stream.Write(msField.GetBuffer(), 0, (int)length);
         }
       }
       if(instance.YellowLevelVip != null)
       {
         foreach (var element in instance.YellowLevelVip)
         {stream.WriteByte((byte)66);
         msField.SetLength(0);
         BoolMap.Serialize(msField, element);
         uint length = (uint)msField.Length;
         global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
         stream.Write(msField.GetBuffer(), 0, (int)length);
         }
       }
       // Returns the scratch stream so later Serialize calls can borrow it again.
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
     }

    public static byte[] SerializeToBytes(QqGiftInfoRes instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Serializes the whole message into an array, then writes its varint byte count followed by
    /// the bytes, so a reader can use DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, QqGiftInfoRes instance)
    {
        byte[] buffer = QqGiftInfoRes.SerializeToBytes(instance);
        uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
       
     
    #region Properties
        
        public bool BlueNewVip { get; set; }

          
        public bool YellowNewVip { get; set; }

          
        public bool BlueDayVip { get; set; }

          
        public bool YellowDayVip { get; set; }

          
        public bool BlueHighVip { get; set; }

          
        public bool YellowHighVip { get; set; }

          
        /// <summary>
        /// Each BoolMap here is written as one field-7 entry and read back in the same order.
        /// </summary>
        public List<BoolMap> BlueLevelVip{ get; set; }

          
        public List<BoolMap> YellowLevelVip{ get; set; }
        #endregion
    
  }
}
