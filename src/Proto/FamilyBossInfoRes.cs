/*
 * Defines two protocol buffer message classes, FamilyBossInfoRes and
 * FamilyBossSetNextStartTimeReq, and converts them to and from the protobuf wire format through
 * the SilentOrbit ProtocolParser helpers. Each class has three stream readers that decode fields
 * the same way but stop in different places. One stops at end of stream, one at a length read from
 * a varint prefix, and one at a length the caller passes in. The remaining Deserialize overloads
 * create or wrap their inputs and forward to these readers. For writing, Serialize emits the
 * fields in ascending field-number order, SerializeToBytes buffers that output in a MemoryStream,
 * and SerializeLengthDelimited adds the byte count that DeserializeLengthDelimited reads back.
 * Decoding merges into the instance it is given: scalars take the last value seen, and lists are
 * appended to and never cleared.
 */
namespace Proto {

    //Class
    [global::System.Serializable]
    public class FamilyBossInfoRes {

        #region Static Serialization Methods
        
        /// <summary>
        /// Creates a fresh instance and reads every byte up to end of stream as fields of this one
        /// message. For a message followed by other data, use DeserializeLengthDelimited or
        /// DeserializeLength instead.
        /// </summary>
        public static FamilyBossInfoRes Deserialize(global::System.IO.Stream stream){
          global::Proto.FamilyBossInfoRes instance = new global::Proto.FamilyBossInfoRes();
          global::Proto.FamilyBossInfoRes.Deserialize(stream, instance);
          return instance;
        }

        /// <summary>
        /// Creates a fresh instance and reads one message that starts with a varint byte count, the
        /// layout SerializeLengthDelimited writes. The stream is left just after that message, so
        /// several such messages can be read one after another from the same stream.
        /// </summary>
        public static FamilyBossInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream){
          global::Proto.FamilyBossInfoRes instance = new global::Proto.FamilyBossInfoRes();
          global::Proto.FamilyBossInfoRes.DeserializeLengthDelimited(stream, instance);
          return instance;
        }

        /// <summary>
        /// Creates a fresh instance and reads exactly length bytes of message body from the current
        /// position. Unlike DeserializeLengthDelimited, it reads no prefix, so the caller must know
        /// the size from elsewhere.
        /// </summary>
        public static FamilyBossInfoRes DeserializeLength(global::System.IO.Stream stream, int length){
          global::Proto.FamilyBossInfoRes instance = new global::Proto.FamilyBossInfoRes();
          global::Proto.FamilyBossInfoRes.DeserializeLength(stream, length, instance);
          return instance;
        }

        /// <summary>
        /// Wraps the whole buffer in a MemoryStream and decodes it to its end; the stream is
        /// disposed once decoding returns.
        /// </summary>
        public static FamilyBossInfoRes Deserialize(byte[] buffer){
          global::Proto.FamilyBossInfoRes instance = new global::Proto.FamilyBossInfoRes();
          using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            global::Proto.FamilyBossInfoRes.Deserialize(ms, instance);
          return instance;
        }

        /// <summary>
        /// Merges the buffer's fields into an existing instance instead of a new one. Scalar fields
        /// present in the buffer overwrite the old values, repeated entries go after those already
        /// in the lists, and fields absent from the buffer keep their old values.
        /// </summary>
        public static FamilyBossInfoRes Deserialize(byte[] buffer, FamilyBossInfoRes instance){
          using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            global::Proto.FamilyBossInfoRes.Deserialize(ms, instance);
          return instance;
        }

        /// <summary>
        /// Core reader for an unbounded stream. Each pass reads one key, decodes the matching value
        /// into the instance and loops. It ends only when ReadByte returns -1, so reaching end of
        /// stream between fields is the normal way out and not an error.
        /// </summary>
        public static FamilyBossInfoRes Deserialize(global::System.IO.Stream stream, global::Proto.FamilyBossInfoRes instance){
          // The four list properties are created here if null, before any field is read, so the
          // Add calls below never meet a null list. A list that already holds entries is kept and
          // appended to.
          if(instance.Bossinfo == null)
            instance.Bossinfo = new global::System.Collections.Generic.List<global::Proto.FamilyBossInfo>();
          if(instance.Hurtranks == null)
            instance.Hurtranks = new global::System.Collections.Generic.List<global::Proto.FamilyBossRankData>();
          if(instance.Buffids == null)
            instance.Buffids = new global::System.Collections.Generic.List<uint>();
          if(instance.Rewardids == null)
            instance.Rewardids = new global::System.Collections.Generic.List<uint>();
          while (true)
          {
            // Keys for fields 1 to 15 fit in one byte (field number times eight plus wire type),
            // so the first switch matches that byte directly without building a Key. For example,
            // 8 is field 1 with wire type 0 (varint), and 82 is field 10 with wire type 2
            // (length-delimited), since 10 × 8 + 2 = 82.
            int keyByte = stream.ReadByte();
            // A value of -1 means the stream ended exactly on a field boundary, which this
            // unbounded reader treats as the end of the message.
            if (keyByte == -1)
              break;
            // Each matched case reads the value right after its key and goes on to the next key. A
            // byte not listed here falls through to the general key decoder below.
            switch(keyByte){
              //uint32 state=1
              case 8:
                // ReadUInt32 reads a varint. For example, the bytes 0xAC 0x02 decode to 300, since
                // 0x2C + 2 × 128 = 300. A later occurrence of the same key overwrites the value.
                instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //bool autoFight=2
              case 16:
                instance.Autofight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              //bool simpleReport=3
              case 24:
                instance.Simplereport = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              //uint32 remainTimes=4
              case 32:
                instance.Remaintimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 currStartTime=5
              case 40:
                instance.Currstarttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 nextStartTime=6
              case 48:
                instance.Nextstarttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 guWuCdOverTime=7
              case 56:
                instance.Guwucdovertime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 nextResetTime=8
              case 64:
                instance.Nextresettime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 rank=9
              case 72:
                instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //array<FamilyBossInfo> bossInfo=10
              case 82:
                  // Each key 82 adds one FamilyBossInfo, read by its DeserializeLengthDelimited
                  // from the bytes right after the key. Repeated keys build up the list in arrival
                  // order.
                  instance.Bossinfo.Add(global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream));
                continue;
              //array<FamilyBossRankData> hurtRanks=11
              case 90:
                  instance.Hurtranks.Add(global::Proto.FamilyBossRankData.DeserializeLengthDelimited(stream));
                continue;
              //uint64 totalHurt=12
              case 96:
                // Key 96 is field 12 as a varint, read as a 64-bit value unlike the 32-bit fields
                // around it.
                instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              //bool isDead=13
              case 104:
                instance.Isdead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              //uint32 lastDeadTime=14
              case 112:
                instance.Lastdeadtime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 normalGuWuCount=15
              case 120:
                instance.Normalguwucount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            }
            
            // Bytes not matched above are either the first byte of a multi-byte key, as for fields
            // 16 and higher, or a key the first switch does not list. ReadKey takes the byte
            // already read and reads any remaining key bytes from the stream. For example, field
            // 16 as a varint is 16 × 8 = 128, sent as the bytes 128 and 1.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              // Field number 0 is not valid in protobuf, so seeing it means the reader is out of
              // step with the data. Decoding stops with an exception rather than guessing.
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              //uint32 superGuWuCount=16
              case 16:
                 // Fields 16 to 20 are decoded only when sent as varints. With any other wire
                 // type, break leaves the switch, the entry goes to SkipKey, and the property
                 // stays unchanged.
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                instance.Superguwucount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //array<uint32> buffIds=17
              case 17:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                  // Each key 17 entry appends one id. A block of ids sent with wire type 2 fails
                  // the varint check above and is stepped over by SkipKey rather than read.
                  instance.Buffids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                continue;
              //uint32 nextStateTimeLong=18
              case 18:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                instance.Nextstatetimelong = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //array<uint32> rewardIds=19
              case 19:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                  // As with buffIds, each varint entry under field 19 appends one id in arrival
                  // order.
                  instance.Rewardids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                continue;
              //bool isNextSelect=20
              case 20:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                instance.Isnextselect = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
            }
            
            // This line is reached for unknown fields and for known fields whose wire type the
            // cases above reject. SkipKey uses the key's wire type to step over the value, so data
            // with extra fields can still be read.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          }

          return instance;
        }

        /// <summary>
        /// Uses the same field decoding as the unbounded reader, but first reads a varint length
        /// prefix and stops once Position reaches the end of that many bytes. Because it relies on
        /// Stream.Position, it needs a stream that supports seeking.
        /// </summary>
        public static FamilyBossInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossInfoRes instance){
          if(instance.Bossinfo == null)
            instance.Bossinfo = new global::System.Collections.Generic.List<global::Proto.FamilyBossInfo>();
          if(instance.Hurtranks == null)
            instance.Hurtranks = new global::System.Collections.Generic.List<global::Proto.FamilyBossRankData>();
          if(instance.Buffids == null)
            instance.Buffids = new global::System.Collections.Generic.List<uint>();
          if(instance.Rewardids == null)
            instance.Rewardids = new global::System.Collections.Generic.List<uint>();
          // limit becomes an absolute stream position. For example, if a one-byte prefix of 5 sits
          // at position 0, Position is 1 afterwards, limit is 6, and the loop covers bytes 1 to 5.
          long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            // Running out of data before limit means the message was cut short. This reader throws
            // where the unbounded one would simply stop.
            if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
            // The cases here match those of the unbounded reader key for key, and the same holds
            // for DeserializeLength. A change to one field's decoding has to be made in all three
            // readers.
            switch(keyByte){
              //uint32 state=1
              case 8:
                instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //bool autoFight=2
              case 16:
                instance.Autofight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              //bool simpleReport=3
              case 24:
                instance.Simplereport = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              //uint32 remainTimes=4
              case 32:
                instance.Remaintimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 currStartTime=5
              case 40:
                instance.Currstarttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 nextStartTime=6
              case 48:
                instance.Nextstarttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 guWuCdOverTime=7
              case 56:
                instance.Guwucdovertime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 nextResetTime=8
              case 64:
                instance.Nextresettime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 rank=9
              case 72:
                instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //array<FamilyBossInfo> bossInfo=10
              case 82:
                  instance.Bossinfo.Add(global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream));
                continue;
              //array<FamilyBossRankData> hurtRanks=11
              case 90:
                  instance.Hurtranks.Add(global::Proto.FamilyBossRankData.DeserializeLengthDelimited(stream));
                continue;
              //uint64 totalHurt=12
              case 96:
                instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              //bool isDead=13
              case 104:
                instance.Isdead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              //uint32 lastDeadTime=14
              case 112:
                instance.Lastdeadtime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 normalGuWuCount=15
              case 120:
                instance.Normalguwucount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            }
            
            // As in the unbounded reader, keys for fields 16 and above and unknown keys are
            // handled here. Skipped fields still count toward limit because SkipKey advances
            // Position.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              //uint32 superGuWuCount=16
              case 16:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                instance.Superguwucount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //array<uint32> buffIds=17
              case 17:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                  instance.Buffids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                continue;
              //uint32 nextStateTimeLong=18
              case 18:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                instance.Nextstatetimelong = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //array<uint32> rewardIds=19
              case 19:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                  instance.Rewardids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                continue;
              //bool isNextSelect=20
              case 20:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                instance.Isnextselect = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
            }
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          }

          // The loop checks limit only before each key, so a last field whose value runs past
          // limit leaves Position beyond it. This check turns that overrun into an exception
          // instead of silently taking bytes that belong to whatever follows.
          if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          return instance;
        }

        /// <summary>
        /// Same bounded reading as DeserializeLengthDelimited, except the byte count comes from the
        /// length argument and no prefix is read. A length of 0 reads no fields and returns the
        /// instance with only its null lists replaced.
        /// </summary>
        public static FamilyBossInfoRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossInfoRes instance){
          if(instance.Bossinfo == null)
            instance.Bossinfo = new global::System.Collections.Generic.List<global::Proto.FamilyBossInfo>();
          if(instance.Hurtranks == null)
            instance.Hurtranks = new global::System.Collections.Generic.List<global::Proto.FamilyBossRankData>();
          if(instance.Buffids == null)
            instance.Buffids = new global::System.Collections.Generic.List<uint>();
          if(instance.Rewardids == null)
            instance.Rewardids = new global::System.Collections.Generic.List<uint>();
          // limit is measured from the current position, so the stream must already sit at the
          // message's first key. For example, Position 10 and length 20 give limit 30.
          long limit = stream.Position + length;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
            // Uses the same case table as the other two readers.
            switch(keyByte){
              //uint32 state=1
              case 8:
                instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //bool autoFight=2
              case 16:
                instance.Autofight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              //bool simpleReport=3
              case 24:
                instance.Simplereport = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              //uint32 remainTimes=4
              case 32:
                instance.Remaintimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 currStartTime=5
              case 40:
                instance.Currstarttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 nextStartTime=6
              case 48:
                instance.Nextstarttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 guWuCdOverTime=7
              case 56:
                instance.Guwucdovertime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 nextResetTime=8
              case 64:
                instance.Nextresettime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 rank=9
              case 72:
                instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //array<FamilyBossInfo> bossInfo=10
              case 82:
                  instance.Bossinfo.Add(global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream));
                continue;
              //array<FamilyBossRankData> hurtRanks=11
              case 90:
                  instance.Hurtranks.Add(global::Proto.FamilyBossRankData.DeserializeLengthDelimited(stream));
                continue;
              //uint64 totalHurt=12
              case 96:
                instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              //bool isDead=13
              case 104:
                instance.Isdead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              //uint32 lastDeadTime=14
              case 112:
                instance.Lastdeadtime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //uint32 normalGuWuCount=15
              case 120:
                instance.Normalguwucount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              //uint32 superGuWuCount=16
              case 16:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                instance.Superguwucount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //array<uint32> buffIds=17
              case 17:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                  instance.Buffids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                continue;
              //uint32 nextStateTimeLong=18
              case 18:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                instance.Nextstatetimelong = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              //array<uint32> rewardIds=19
              case 19:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                  instance.Rewardids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                continue;
              //bool isNextSelect=20
              case 20:
                 if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                   break;
                instance.Isnextselect = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
            }
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          }

          // As in DeserializeLengthDelimited, this rejects a last field that read past the given
          // length.
          if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          return instance;
        }
        
        /// <summary>
        /// Writes the fields in ascending field number, each as its key followed by its value.
        /// Scalar fields are always written, even when zero or false, so an all-default instance
        /// still produces entries for fields 1 to 9, 12 to 16, 18 and 20. Null or empty lists write
        /// nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyBossInfoRes instance)
        {
            // msField is a scratch MemoryStream taken from the parser's Stack and pushed back at
            // the end. It is used to measure each nested message, because a length prefix has to
            // be written before the nested bytes.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
          // Key bytes are written as constants followed by the value. Here 8 is field 1 as a
          // varint (1 × 8 + 0), and WriteUInt32 writes State as a varint after it.
          stream.WriteByte((byte)8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.State);
          stream.WriteByte((byte)16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Autofight);
          stream.WriteByte((byte)24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Simplereport);
          stream.WriteByte((byte)32);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Remaintimes);
          stream.WriteByte((byte)40);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Currstarttime);
          stream.WriteByte((byte)48);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nextstarttime);
          stream.WriteByte((byte)56);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Guwucdovertime);
          stream.WriteByte((byte)64);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nextresettime);
          // Key 72 is field 9 (9 × 8). For example, a Rank of 300 goes out as 72, 0xAC, 0x02.
          stream.WriteByte((byte)72);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
          if(instance.Bossinfo != null)
          {
            foreach(global::Proto.FamilyBossInfo elem in instance.Bossinfo)
            {
              // 82 is field 10 with wire type 2. Each list entry gets its own key, so a list of
              // three entries writes key 82 three times.
              stream.WriteByte(82);
              // SetLength(0) empties the scratch stream so the previous element's bytes do not
              // carry into this element's length or contents.
              msField.SetLength(0);
                global::Proto.FamilyBossInfo.Serialize(msField, elem);
              // The element's size is known only after it is serialized into msField, which is why
              // it is buffered first. The varint length must precede the element's bytes so the
              // reading side knows where the element ends.
              uint msFieldLength = (uint)msField.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msFieldLength);
              // GetBuffer returns the scratch stream's whole internal array, which can be longer
              // than what was written, so only msFieldLength bytes are copied.
              stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
            }
          }
          if(instance.Hurtranks != null)
          {
            foreach(global::Proto.FamilyBossRankData elem in instance.Hurtranks)
            {
              // Uses the same buffering as bossInfo: key 90 (field 11, wire type 2), then each
              // rank entry's byte count and bytes.
              stream.WriteByte(90);
              msField.SetLength(0);
                global::Proto.FamilyBossRankData.Serialize(msField, elem);
              uint msFieldLength = (uint)msField.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msFieldLength);
              stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
            }
          }
          // Key 96 is field 12 as a varint, carrying the 64-bit total.
          stream.WriteByte((byte)96);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Totalhurt);
          stream.WriteByte((byte)104);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Isdead);
          stream.WriteByte((byte)112);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Lastdeadtime);
          stream.WriteByte((byte)120);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Normalguwucount);
          // From field 16 on, the key no longer fits in one byte. Here 16 × 8 = 128 is written as
          // the varint bytes 128 and 1, the same pair ReadKey turns back into field 16 when
          // reading.
          stream.WriteByte((byte)128);
          stream.WriteByte((byte)1);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Superguwucount);
          if(instance.Buffids != null)
          {
            foreach(uint elem in instance.Buffids)
            {
              // Each buffId gets its own two-byte key, 136 then 1, encoding 17 × 8 = 136. Ids are
              // written one key per value, which is the form the reader's varint check for field
              // 17 accepts.
              stream.WriteByte(136);
              stream.WriteByte((byte)1);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, elem);
            }
          }
          // 144 then 1 is the two-byte key for field 18 as a varint (18 × 8 = 144).
          stream.WriteByte((byte)144);
          stream.WriteByte((byte)1);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nextstatetimelong);
          if(instance.Rewardids != null)
          {
            foreach(uint elem in instance.Rewardids)
            {
              // 152 then 1 is the key for field 19 (19 × 8 = 152), repeated before every reward id
              // in list order.
              stream.WriteByte((byte)152);
              stream.WriteByte((byte)1);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, elem);
            }
          }
          // 160 then 1 is the key for field 20 (20 × 8 = 160), the last field written.
          stream.WriteByte((byte)160);
          stream.WriteByte((byte)1);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Isnextselect);
            // Returns the scratch stream to the parser's Stack so a later Serialize call can reuse
            // it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Serializes into a new MemoryStream and returns ToArray, which copies exactly the bytes
        /// written. The result has no length prefix, so it pairs with Deserialize(byte[]) or
        /// DeserializeLength.
        /// </summary>
        public static byte[] SerializeToBytes(global::Proto.FamilyBossInfoRes instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                global::Proto.FamilyBossInfoRes.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes the whole message to a byte array first, because the varint length prefix
        /// must come before the body and the size is known only after writing. The output is what
        /// DeserializeLengthDelimited expects; for example, a 5-byte body goes out as the byte 5
        /// followed by those 5 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossInfoRes instance)
        {
            byte[] protobuffer = global::Proto.FamilyBossInfoRes.SerializeToBytes(instance);
            uint length = (uint)protobuffer.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(protobuffer, 0, (int)length);
        }

        #endregion
        
        //Fields
        #region Properties
        
            
        //uint32 state=1
        public uint State { get; set; }
            
        //bool autoFight=2
        public bool Autofight { get; set; }
            
        //bool simpleReport=3
        public bool Simplereport { get; set; }
            
        //uint32 remainTimes=4
        public uint Remaintimes { get; set; }
            
        //uint32 currStartTime=5
        public uint Currstarttime { get; set; }
            
        //uint32 nextStartTime=6
        public uint Nextstarttime { get; set; }
            
        //uint32 guWuCdOverTime=7
        public uint Guwucdovertime { get; set; }
            
        //uint32 nextResetTime=8
        public uint Nextresettime { get; set; }
            
        //uint32 rank=9
        public uint Rank { get; set; }
            
        //array<FamilyBossInfo> bossInfo=10
        public global::System.Collections.Generic.List<global::Proto.FamilyBossInfo> Bossinfo { get; set; }
            
        //array<FamilyBossRankData> hurtRanks=11
        public global::System.Collections.Generic.List<global::Proto.FamilyBossRankData> Hurtranks { get; set; }
            
        //uint64 totalHurt=12
        public ulong Totalhurt { get; set; }
            
        //bool isDead=13
        public bool Isdead { get; set; }
            
        //uint32 lastDeadTime=14
        public uint Lastdeadtime { get; set; }
            
        //uint32 normalGuWuCount=15
        public uint Normalguwucount { get; set; }
            
        //uint32 superGuWuCount=16
        public uint Superguwucount { get; set; }
            
        //array<uint32> buffIds=17
        public global::System.Collections.Generic.List<uint> Buffids { get; set; }
            
        //uint32 nextStateTimeLong=18
        public uint Nextstatetimelong { get; set; }
            
        //array<uint32> rewardIds=19
        public global::System.Collections.Generic.List<uint> Rewardids { get; set; }
            
        //bool isNextSelect=20
        public bool Isnextselect { get; set; }

        #endregion
    
    }
        
    /// <summary>
    /// Request message with a single uint32 field, nextStartTime, as field 1. Its methods mirror
    /// those of FamilyBossInfoRes, with the same three stopping rules for reading and the same
    /// key-then-varint layout for writing.
    /// </summary>
    [global::System.Serializable]
    public class FamilyBossSetNextStartTimeReq {

        #region Static Serialization Methods
        
        public static FamilyBossSetNextStartTimeReq Deserialize(global::System.IO.Stream stream){
          global::Proto.FamilyBossSetNextStartTimeReq instance = new global::Proto.FamilyBossSetNextStartTimeReq();
          global::Proto.FamilyBossSetNextStartTimeReq.Deserialize(stream, instance);
          return instance;
        }

        public static FamilyBossSetNextStartTimeReq DeserializeLengthDelimited(global::System.IO.Stream stream){
          global::Proto.FamilyBossSetNextStartTimeReq instance = new global::Proto.FamilyBossSetNextStartTimeReq();
          global::Proto.FamilyBossSetNextStartTimeReq.DeserializeLengthDelimited(stream, instance);
          return instance;
        }

        public static FamilyBossSetNextStartTimeReq DeserializeLength(global::System.IO.Stream stream, int length){
          global::Proto.FamilyBossSetNextStartTimeReq instance = new global::Proto.FamilyBossSetNextStartTimeReq();
          global::Proto.FamilyBossSetNextStartTimeReq.DeserializeLength(stream, length, instance);
          return instance;
        }

        public static FamilyBossSetNextStartTimeReq Deserialize(byte[] buffer){
          global::Proto.FamilyBossSetNextStartTimeReq instance = new global::Proto.FamilyBossSetNextStartTimeReq();
          using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            global::Proto.FamilyBossSetNextStartTimeReq.Deserialize(ms, instance);
          return instance;
        }

        public static FamilyBossSetNextStartTimeReq Deserialize(byte[] buffer, FamilyBossSetNextStartTimeReq instance){
          using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            global::Proto.FamilyBossSetNextStartTimeReq.Deserialize(ms, instance);
          return instance;
        }

        /// <summary>
        /// Only key byte 8 (field 1 as a varint) is decoded. Every other key goes through ReadKey
        /// and, unless its field number is 0, is skipped, so a message carrying extra fields still
        /// yields Nextstarttime.
        /// </summary>
        public static FamilyBossSetNextStartTimeReq Deserialize(global::System.IO.Stream stream, global::Proto.FamilyBossSetNextStartTimeReq instance){
          while (true)
          {
            int keyByte = stream.ReadByte();
            // End of stream between keys is the normal stop for this unbounded reader. With an
            // empty stream, the instance comes back unchanged.
            if (keyByte == -1)
              break;
            switch(keyByte){
              //uint32 nextStartTime=1
              case 8:
                instance.Nextstarttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          }

          return instance;
        }

        /// <summary>
        /// Bounded read: the varint prefix gives the body size, the loop stops at that absolute
        /// position, and the final check rejects a last field that ran past it.
        /// </summary>
        public static FamilyBossSetNextStartTimeReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossSetNextStartTimeReq instance){
          // For example, with a prefix byte of 2 read at position 0, Position is 1 and limit
          // becomes 3, covering key 8 and a one-byte value.
          long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            // Data ending before limit means the prefixed message was cut short, so this throws
            // instead of returning.
            if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
            switch(keyByte){
              //uint32 nextStartTime=1
              case 8:
                instance.Nextstarttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          }

          if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          return instance;
        }

        /// <summary>
        /// Same as the prefixed reader, except the size comes from length and nothing is read
        /// before the first key.
        /// </summary>
        public static FamilyBossSetNextStartTimeReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossSetNextStartTimeReq instance){
          long limit = stream.Position + length;
          while(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
            switch(keyByte){
              //uint32 nextStartTime=1
              case 8:
                instance.Nextstarttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          }

          if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          return instance;
        }
        
        /// <summary>
        /// Always writes key 8 and then Nextstarttime as a varint, even when it is 0, so every
        /// serialized request is at least two bytes long.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyBossSetNextStartTimeReq instance)
        {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
          stream.WriteByte((byte)8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nextstarttime);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Returns the bare message bytes. For example, a Nextstarttime of 1 gives the two bytes 8
        /// and 1.
        /// </summary>
        public static byte[] SerializeToBytes(global::Proto.FamilyBossSetNextStartTimeReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                global::Proto.FamilyBossSetNextStartTimeReq.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body's size as a varint before the body, so a Nextstarttime of 1 goes out as
        /// 2, 8, 1, which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossSetNextStartTimeReq instance)
        {
            byte[] protobuffer = global::Proto.FamilyBossSetNextStartTimeReq.SerializeToBytes(instance);
            uint length = (uint)protobuffer.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(protobuffer, 0, (int)length);
        }

        #endregion
        
        //Fields
        #region Properties
        
            
            
        //uint32 nextStartTime=1
        public uint Nextstarttime { get; set; }

        #endregion
    
    }
}
