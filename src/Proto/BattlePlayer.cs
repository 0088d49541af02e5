/*
 * Converts BattlePlayer records to and from the protocol buffer wire format with the SilentOrbit
 * ProtocolParser helpers. Every reader ends in one of three loops that differ only in where a
 * message stops: at the end of the stream, at a varint length prefix read first, or at a byte
 * count from the caller. Readers fill the instance they are given, so scalars and strings that are
 * present get overwritten, Avatar grows and an existing Prop is refilled. Serialize writes the
 * body in field order, and SerializeLengthDelimited puts its length in front for the
 * length-delimited reader.
 */
namespace Proto
{
  #region Messages

  /// <summary>
  /// A plain mutable message whose fields are all public auto properties. A fresh instance holds
  /// zeros, null strings, a null Prop and a null Avatar list until a reader or a caller fills them.
  /// </summary>
  [global::System.Serializable]
  public class BattlePlayer
  {
    /// <summary>
    /// Leaves Avatar null. Every deserializer replaces a null Avatar with an empty list before
    /// reading, and Serialize skips a null list, so code must allow for either state.
    /// </summary>
    public BattlePlayer() {}
  
    /// <summary>
    /// Reads fields until the stream reports end of data, so the whole rest of the stream must be
    /// this one message. When more data follows, use the length-delimited or length variants.
    /// </summary>
    public static BattlePlayer Deserialize(global::System.IO.Stream stream)
    {
      var instance = new BattlePlayer();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count in front of the message, as SerializeLengthDelimited writes it,
    /// and stops exactly at that count. The stream must support Position.
    /// </summary>
    public static BattlePlayer DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BattlePlayer instance = new BattlePlayer();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For callers that already know the message size, for example from an outer frame. No length
    /// prefix is read from the stream, and the stream must support Position.
    /// </summary>
    public static BattlePlayer DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BattlePlayer instance = new BattlePlayer();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Treats the entire array as one message with no length prefix. The MemoryStream is disposed
    /// once the reading loop returns.
    /// </summary>
    public static BattlePlayer Deserialize(byte[] buffer)
    {
      var instance = new BattlePlayer();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills an existing instance instead of a new one. Fields present in the buffer overwrite
    /// their properties, and Avatar entries are appended to whatever the list already holds. Fields
    /// absent from the buffer keep their previous values.
    /// </summary>
    public static BattlePlayer Deserialize(byte[] buffer, BattlePlayer instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Core reader for a message with no size limit. Each pass reads one key byte. Keys for fields
    /// 1 to 15 fit in one byte and are matched directly, while longer keys and unexpected
    /// single-byte keys go through ReadKey and a second switch on the field number. Fields that
    /// never appear keep their prior values, so reusing an instance merges into it rather than
    /// resetting it.
    /// </summary>
    public static BattlePlayer Deserialize(global::System.IO.Stream stream, BattlePlayer instance)
    {
	    // Used only for field 29, the 4-byte float. BinaryReader reads it little-endian, which is
	    // the byte order of the protocol buffer fixed32 wire type.
	    global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
	    // Lets the field 26 cases below call Add without a null check. After any deserialize call
	    // Avatar is non-null, even when the data holds no field 26.
	    if(instance.Avatar == null)
		  instance.Avatar = new global::System.Collections.Generic.List<uint>();
	    
	    while (true)
	    {
		    // A -1 here means the data ended at a field boundary, which is the normal way this
		    // loop ends. Data that ends in the middle of a value is left to the ProtocolParser
		    // read calls.
		    int keyByte = stream.ReadByte();
		    if (keyByte == -1)
		    {
		      break;
		    }

		    // Matches the raw key byte, which combines field number and wire type as field * 8 +
		    // wire type. For example, 8 is field 1 with wire type 0 (varint), and 106 is 13 * 8 +
		    // 2, field 13 length-delimited. Because the wire type is part of the byte, a field 1
		    // sent with another wire type, such as byte 10, matches no case here and falls through
		    // to the general path.
		    switch (keyByte)
		    {
      		/**
      		* Id = 1
      		* BattlePlayer.Id
      		*/
			    case 8:
				    // Values are read as 64-bit varints and cast to int, which keeps the low 32
				    // bits. Serialize writes an Id of -1 as (ulong)(-1), with all 64 bits set. It
				    // reads back as 0xFFFFFFFFFFFFFFFF and casts back to -1, so the round trip
				    // holds for the full int range.
				    instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * NpcId = 2
			      * BattlePlayer.NpcId
			      */
			    case 16:
				    instance.NpcId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Sex = 3
			      * BattlePlayer.Sex
			      */
			    case 24:
				    instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Kind = 4
			      * BattlePlayer.Kind
			      */
			    case 32:
				    instance.Kind = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Level = 5
			      * BattlePlayer.Level
			      */
			    case 40:
				    instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * StarLevel = 6
			      * BattlePlayer.StarLevel
			      */
			    case 48:
				    instance.StarLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Quality = 7
			      * BattlePlayer.Quality
			      */
			    case 56:
				    instance.Quality = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * CareerId = 8
			      * BattlePlayer.CareerId
			      */
			    case 64:
				    instance.CareerId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * NormalAttackType = 9
			      * BattlePlayer.NormalAttackType
			      */
			    case 72:
				    instance.NormalAttackType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * NormalAttackId = 10
			      * BattlePlayer.NormalAttackId
			      */
			    case 80:
				    instance.NormalAttackId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Rage = 11
			      * BattlePlayer.Rage
			      */
			    case 88:
				    instance.Rage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * MaxRage = 12
			      * BattlePlayer.MaxRage
			      */
			    case 96:
				    instance.MaxRage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Prop = 13
			      * BattlePlayer.Prop
			      */
			    case 106:
				    // Field 13 is length-delimited, and the FightProp reader is handed the stream
				    // positioned at that length. An existing Prop is passed in to be filled
				    // instead of being replaced with a new object.
				    if(instance.Prop == null)
					    instance.Prop = Proto.FightProp.DeserializeLengthDelimited(stream);
				    else
					    Proto.FightProp.DeserializeLengthDelimited(stream, instance.Prop);
				    continue;
			    /**
			      * SkillId1 = 14
			      * BattlePlayer.SkillId1
			      */
			    case 112:
				    instance.SkillId1 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * SkillId2 = 15
			      * BattlePlayer.SkillId2
			      */
			    case 120:
				    // Field 15 with the varint wire type gives 15 * 8 = 120, the last key that
				    // fits in one byte. Field 16 needs 128, and a varint value of 128 or more
				    // takes two bytes.
				    instance.SkillId2 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
		    }
          
		    // Only reached when the single-byte switch had no match. The byte already read is the
		    // first byte of the key varint, so it is passed to ReadKey with the stream to decode
		    // the rest into field number and wire type. For field 16 varint the bytes are 128, 1,
		    // which decode to 128: field 16, wire type 0.
		    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		    // For fields 16 to 30 the wire type is checked separately. On a mismatch the case
		    // breaks out of the switch instead of continuing, and that field's payload is then
		    // skipped by wire type after the switch.
		    switch (key.Field)
		    {
		        // Field number 0 is not valid in the format, so reading it means the stream
		        // position is not at a key. Parsing stops with an exception rather than misreading
		        // the bytes that follow.
		        case 0:
		            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      			/**
      			  * SkillId3 = 16
      			  * BattlePlayer.SkillId3
      			  */
      			case 16:
      				// Example: field 16 arriving length-delimited (wire type 2) breaks here and
      				// leaves SkillId3 untouched.
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.SkillId3 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * SkillId4 = 17
      			  * BattlePlayer.SkillId4
      			  */
      			case 17:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.SkillId4 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * SkillSort = 18
      			  * BattlePlayer.SkillSort
      			  */
      			case 18:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				// Strings are replaced, not appended, so when a field repeats, the last
      				// occurrence wins. The same holds for every scalar field.
      				instance.SkillSort = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * CombatPower = 19
      			  * BattlePlayer.CombatPower
      			  */
      			case 19:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.CombatPower = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * HpMax = 20
      			  * BattlePlayer.HpMax
      			  */
      			case 20:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.HpMax = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * PosId = 21
      			  * BattlePlayer.PosId
      			  */
      			case 21:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.PosId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * IsAttack = 22
      			  * BattlePlayer.IsAttack
      			  */
      			case 22:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.IsAttack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * X = 23
      			  * BattlePlayer.X
      			  */
      			case 23:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.X = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * Y = 24
      			  * BattlePlayer.Y
      			  */
      			case 24:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.Y = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * Buff = 25
      			  * BattlePlayer.Buff
      			  */
      			case 25:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Buff = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * Avatar = 26
      			  * BattlePlayer.Avatar
      			  */
      			case 26:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				// Avatar is repeated: each field 26 entry is one varint and appends one
      				// element, in stream order. Only the unpacked form is accepted; a packed,
      				// length-delimited field 26 fails the wire type check and is skipped.
      				instance.Avatar.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
      				continue;
      			/**
      			  * Name = 27
      			  * BattlePlayer.Name
      			  */
      			case 27:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * Skills = 28
      			  * BattlePlayer.Skills
      			  */
      			case 28:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Skills = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * LeaderAttack = 29
      			  * BattlePlayer.LeaderAttack
      			  */
      			case 29:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Fixed32) break;
      				// The fixed32 payload is exactly four bytes, read as a little-endian float
      				// through the BinaryReader that wraps this same stream.
      				instance.LeaderAttack = br.ReadSingle();
      				continue;
      			/**
      			  * Skillps = 30
      			  * BattlePlayer.Skillps
      			  */
      			case 30:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Skillps = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			// Field numbers outside 16 to 30, and fields 1 to 15 whose key byte missed the
      			// first switch because of an unexpected wire type, are stepped over by SkipKey
      			// using the wire type in the key. Unknown data therefore does not stop the read.
      			default:
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		            continue;
		    }
		    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	    }

	    
		// Returns the same object that was passed in, which lets the wrappers above return it
		// directly.
		return instance;
	}
	
    /// <summary>
    /// Handles fields the same way as the unbounded reader, but the message ends at a byte count
    /// read from the stream first. That allows several messages to sit back to back or inside an
    /// outer message.
    /// </summary>
    public static BattlePlayer DeserializeLengthDelimited(global::System.IO.Stream stream, BattlePlayer instance)
    {
	    global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream); 
	    if(instance.Avatar == null)
		  instance.Avatar = new global::System.Collections.Generic.List<uint>();
	    
        // The prefix is a varint byte count of the body that follows. Example: if the prefix is 20
        // and the stream is at position 102 after reading it, limit is 122, and the loop reads
        // fields until Position reaches 122.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
	    while (true)
	    {
    	    // Checked only before each key, so a field that runs past the limit is noticed once it
    	    // has been read in full. Landing exactly on the limit ends the message, and
    	    // overshooting it throws.
    	    if (stream.Position >= limit)
    	    {
		        if (stream.Position == limit)
		            break;
		        else
			        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		    }

		    // Unlike the unbounded reader, running out of data here is an error, because the
		    // length prefix promised more bytes.
		    int keyByte = stream.ReadByte();
		    if (keyByte == -1)
		        throw new global::System.IO.EndOfStreamException();

		    switch (keyByte)
		    {
      		/**
      		* Id = 1
      		* BattlePlayer.Id
      		*/
			    case 8:
				    instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * NpcId = 2
			      * BattlePlayer.NpcId
			      */
			    case 16:
				    instance.NpcId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Sex = 3
			      * BattlePlayer.Sex
			      */
			    case 24:
				    instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Kind = 4
			      * BattlePlayer.Kind
			      */
			    case 32:
				    instance.Kind = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Level = 5
			      * BattlePlayer.Level
			      */
			    case 40:
				    instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * StarLevel = 6
			      * BattlePlayer.StarLevel
			      */
			    case 48:
				    instance.StarLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Quality = 7
			      * BattlePlayer.Quality
			      */
			    case 56:
				    instance.Quality = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * CareerId = 8
			      * BattlePlayer.CareerId
			      */
			    case 64:
				    instance.CareerId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * NormalAttackType = 9
			      * BattlePlayer.NormalAttackType
			      */
			    case 72:
				    instance.NormalAttackType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * NormalAttackId = 10
			      * BattlePlayer.NormalAttackId
			      */
			    case 80:
				    instance.NormalAttackId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Rage = 11
			      * BattlePlayer.Rage
			      */
			    case 88:
				    instance.Rage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * MaxRage = 12
			      * BattlePlayer.MaxRage
			      */
			    case 96:
				    instance.MaxRage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Prop = 13
			      * BattlePlayer.Prop
			      */
			    case 106:
				    // The bytes of the nested Prop count against this message's limit, since the
				    // check above uses the stream Position after the nested read returns.
				    if(instance.Prop == null)
					    instance.Prop = Proto.FightProp.DeserializeLengthDelimited(stream);
				    else
					    Proto.FightProp.DeserializeLengthDelimited(stream, instance.Prop);
				    continue;
			    /**
			      * SkillId1 = 14
			      * BattlePlayer.SkillId1
			      */
			    case 112:
				    instance.SkillId1 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * SkillId2 = 15
			      * BattlePlayer.SkillId2
			      */
			    case 120:
				    instance.SkillId2 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
		    }
          
		    // Decodes two-byte keys the same way as the unbounded reader. The limit is not checked
		    // between a key and its value.
		    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		    switch (key.Field)
		    {
		        case 0:
		            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      			/**
      			  * SkillId3 = 16
      			  * BattlePlayer.SkillId3
      			  */
      			case 16:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.SkillId3 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * SkillId4 = 17
      			  * BattlePlayer.SkillId4
      			  */
      			case 17:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.SkillId4 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * SkillSort = 18
      			  * BattlePlayer.SkillSort
      			  */
      			case 18:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.SkillSort = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * CombatPower = 19
      			  * BattlePlayer.CombatPower
      			  */
      			case 19:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.CombatPower = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * HpMax = 20
      			  * BattlePlayer.HpMax
      			  */
      			case 20:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.HpMax = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * PosId = 21
      			  * BattlePlayer.PosId
      			  */
      			case 21:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.PosId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * IsAttack = 22
      			  * BattlePlayer.IsAttack
      			  */
      			case 22:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.IsAttack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * X = 23
      			  * BattlePlayer.X
      			  */
      			case 23:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.X = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * Y = 24
      			  * BattlePlayer.Y
      			  */
      			case 24:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.Y = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * Buff = 25
      			  * BattlePlayer.Buff
      			  */
      			case 25:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Buff = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * Avatar = 26
      			  * BattlePlayer.Avatar
      			  */
      			case 26:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				// When an instance is reused, entries from this message are appended after any
      				// the list already holds.
      				instance.Avatar.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
      				continue;
      			/**
      			  * Name = 27
      			  * BattlePlayer.Name
      			  */
      			case 27:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * Skills = 28
      			  * BattlePlayer.Skills
      			  */
      			case 28:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Skills = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * LeaderAttack = 29
      			  * BattlePlayer.LeaderAttack
      			  */
      			case 29:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Fixed32) break;
      				instance.LeaderAttack = br.ReadSingle();
      				continue;
      			/**
      			  * Skillps = 30
      			  * BattlePlayer.Skillps
      			  */
      			case 30:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Skillps = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			default:
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		            continue;
		    }
		    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	    }

	    
		// On a normal return Position equals limit, so an outer reader continues with the byte
		// right after this message.
		return instance;
	}

    /// <summary>
    /// Bounded like the length-delimited reader, but the byte count comes from the caller, so
    /// nothing is read before the first key. A length of 0 returns at once, and the only change is
    /// that a null Avatar becomes an empty list.
    /// </summary>
    public static BattlePlayer DeserializeLength(global::System.IO.Stream stream, int length, BattlePlayer instance)
    {
	    global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream); 
	    if(instance.Avatar == null)
		  instance.Avatar = new global::System.Collections.Generic.List<uint>();
	    
        // Example: at position 40 with length 12, limit is 52. A negative length gives a limit
        // below Position, so the first check throws Read past max limit.
        long limit = stream.Position + length;
	    while (true)
	    {
    	    if (stream.Position >= limit)
    	    {
		        if (stream.Position == limit)
		            break;
		        else
			        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		    }

		    // The stream ran out before the caller's length was reached.
		    int keyByte = stream.ReadByte();
		    if (keyByte == -1)
		        throw new global::System.IO.EndOfStreamException();

		    switch (keyByte)
		    {
      		/**
      		* Id = 1
      		* BattlePlayer.Id
      		*/
			    case 8:
				    instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * NpcId = 2
			      * BattlePlayer.NpcId
			      */
			    case 16:
				    instance.NpcId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Sex = 3
			      * BattlePlayer.Sex
			      */
			    case 24:
				    instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Kind = 4
			      * BattlePlayer.Kind
			      */
			    case 32:
				    instance.Kind = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Level = 5
			      * BattlePlayer.Level
			      */
			    case 40:
				    instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * StarLevel = 6
			      * BattlePlayer.StarLevel
			      */
			    case 48:
				    instance.StarLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Quality = 7
			      * BattlePlayer.Quality
			      */
			    case 56:
				    instance.Quality = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * CareerId = 8
			      * BattlePlayer.CareerId
			      */
			    case 64:
				    instance.CareerId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * NormalAttackType = 9
			      * BattlePlayer.NormalAttackType
			      */
			    case 72:
				    instance.NormalAttackType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * NormalAttackId = 10
			      * BattlePlayer.NormalAttackId
			      */
			    case 80:
				    instance.NormalAttackId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Rage = 11
			      * BattlePlayer.Rage
			      */
			    case 88:
				    instance.Rage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * MaxRage = 12
			      * BattlePlayer.MaxRage
			      */
			    case 96:
				    instance.MaxRage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * Prop = 13
			      * BattlePlayer.Prop
			      */
			    case 106:
				    // A nested Prop that ends beyond the caller's length is caught at the next
				    // limit check, which throws.
				    if(instance.Prop == null)
					    instance.Prop = Proto.FightProp.DeserializeLengthDelimited(stream);
				    else
					    Proto.FightProp.DeserializeLengthDelimited(stream, instance.Prop);
				    continue;
			    /**
			      * SkillId1 = 14
			      * BattlePlayer.SkillId1
			      */
			    case 112:
				    instance.SkillId1 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
			    /**
			      * SkillId2 = 15
			      * BattlePlayer.SkillId2
			      */
			    case 120:
				    instance.SkillId2 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
		    }
          
		    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		    switch (key.Field)
		    {
		        case 0:
		            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      			/**
      			  * SkillId3 = 16
      			  * BattlePlayer.SkillId3
      			  */
      			case 16:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.SkillId3 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * SkillId4 = 17
      			  * BattlePlayer.SkillId4
      			  */
      			case 17:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.SkillId4 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * SkillSort = 18
      			  * BattlePlayer.SkillSort
      			  */
      			case 18:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.SkillSort = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * CombatPower = 19
      			  * BattlePlayer.CombatPower
      			  */
      			case 19:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.CombatPower = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * HpMax = 20
      			  * BattlePlayer.HpMax
      			  */
      			case 20:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.HpMax = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * PosId = 21
      			  * BattlePlayer.PosId
      			  */
      			case 21:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.PosId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * IsAttack = 22
      			  * BattlePlayer.IsAttack
      			  */
      			case 22:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.IsAttack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * X = 23
      			  * BattlePlayer.X
      			  */
      			case 23:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.X = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * Y = 24
      			  * BattlePlayer.Y
      			  */
      			case 24:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.Y = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      				continue;
      			/**
      			  * Buff = 25
      			  * BattlePlayer.Buff
      			  */
      			case 25:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Buff = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * Avatar = 26
      			  * BattlePlayer.Avatar
      			  */
      			case 26:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint) break;
      				instance.Avatar.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
      				continue;
      			/**
      			  * Name = 27
      			  * BattlePlayer.Name
      			  */
      			case 27:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * Skills = 28
      			  * BattlePlayer.Skills
      			  */
      			case 28:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Skills = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			/**
      			  * LeaderAttack = 29
      			  * BattlePlayer.LeaderAttack
      			  */
      			case 29:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Fixed32) break;
      				instance.LeaderAttack = br.ReadSingle();
      				continue;
      			/**
      			  * Skillps = 30
      			  * BattlePlayer.Skillps
      			  */
      			case 30:
      				if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;
      				instance.Skillps = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
      				continue;
      			default:
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		            continue;
		    }
		    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	    }

	    
		// Position equals limit here, so the caller can continue from the byte after the message.
		return instance;
	}

    /// <summary>
    /// Writes the message body with no length prefix, in ascending field order. Every int field is
    /// written even when zero. Prop and the strings are written only when non-null, and Avatar once
    /// per element. The result is what the unbounded reader expects; SerializeLengthDelimited adds
    /// the prefix for the bounded reader.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BattlePlayer instance)
    {
        // Wraps the same stream only to write the float for field 29.
        global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);	
        // Borrows a scratch MemoryStream from the shared ProtocolParser stack. It holds Prop's
        // encoded bytes so their length can be written before them, and it is pushed back at the
        // end of this method.
        var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      	// Each key is written as literal bytes: 8 is field 1 with wire type 0, and the value
      	// follows as a varint.
      	stream.WriteByte(8);
      	// Negative values are cast to ulong and so take the full 10-byte varint. For example, -1
      	// becomes 0xFFFFFFFFFFFFFFFF, which the readers cast back to -1.
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
      	stream.WriteByte(16);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.NpcId);
      	stream.WriteByte(24);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Sex);
      	stream.WriteByte(32);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Kind);
      	stream.WriteByte(40);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
      	stream.WriteByte(48);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.StarLevel);
      	stream.WriteByte(56);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Quality);
      	stream.WriteByte(64);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CareerId);
      	stream.WriteByte(72);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.NormalAttackType);
      	stream.WriteByte(80);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.NormalAttackId);
      	stream.WriteByte(88);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Rage);
      	stream.WriteByte(96);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxRage);
        // A null Prop writes nothing, so readers leave their Prop as it was, which is null on a
        // fresh instance.
        if(instance.Prop != null)
        {
      		// Key 106 is field 13 with wire type 2: a varint length, then the nested FightProp
      		// bytes.
      		stream.WriteByte(106);
            // Clears whatever the scratch stream held from earlier use, so afterwards its Length
            // counts only the bytes of this Prop.
            msField.SetLength(0);
            Proto.FightProp.Serialize(msField, instance.Prop);
            uint msFieldLength = (uint)msField.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
            // GetBuffer returns the stream's whole internal array, which can be longer than the
            // data, so only msFieldLength bytes are copied out.
            stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      	stream.WriteByte(112);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkillId1);
      	stream.WriteByte(120);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkillId2);
      	// The field 16 key is 16 * 8 = 128, which takes two varint bytes: 128 (low seven bits 0,
      	// with the continuation bit set), then 1. Every field from 16 on uses two key bytes the
      	// same way.
      	stream.WriteByte(128);
      	stream.WriteByte(1);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkillId3);
      	stream.WriteByte(136);
      	stream.WriteByte(1);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkillId4);
      	// A null SkillSort writes no field at all, while an empty string writes the key and a zero
      	// length.
      	if(instance.SkillSort != null)
      	{
      		stream.WriteByte(146);
      		stream.WriteByte(1);
      		// 146 is 18 * 8 + 2. The string goes out as length-prefixed UTF-8 bytes through
      		// WriteBytes, and the readers take it back with ReadString.
      		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.SkillSort));
      	}
      	stream.WriteByte(152);
      	stream.WriteByte(1);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CombatPower);
      	stream.WriteByte(160);
      	stream.WriteByte(1);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HpMax);
      	stream.WriteByte(168);
      	stream.WriteByte(1);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PosId);
      	stream.WriteByte(176);
      	stream.WriteByte(1);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IsAttack);
      	stream.WriteByte(184);
      	stream.WriteByte(1);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.X);
      	stream.WriteByte(192);
      	stream.WriteByte(1);
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Y);
      	if(instance.Buff != null)
      	{
      		stream.WriteByte(202);
      		stream.WriteByte(1);
      		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Buff));
      	}
        // Avatar is written unpacked: the two-byte key 208, 1 (field 26, wire type 0) comes before
        // every element. This matches the readers, which accept field 26 only as a varint. A null
        // or empty list writes nothing.
        if (instance.Avatar != null)
        {
      	  foreach(var i in instance.Avatar)
      	  {
      		  stream.WriteByte(208);
      		  stream.WriteByte(1);
              SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
      	  }
        }
      	if(instance.Name != null)
      	{
      		// 218 is 27 * 8 + 2, length-delimited. Like the other strings, Name is left out
      		// entirely when null.
      		stream.WriteByte(218);
      		stream.WriteByte(1);
      		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      	}
      	if(instance.Skills != null)
      	{
      		stream.WriteByte(226);
      		stream.WriteByte(1);
      		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Skills));
      	}
      	// 237 is 29 * 8 + 5, the fixed32 wire type, so the value that follows must be exactly four
      	// bytes.
      	stream.WriteByte(237);
      	stream.WriteByte(1);
	    // BinaryWriter writes the float as four little-endian bytes, which br.ReadSingle in the
	    // readers reads back.
	    bw.Write(instance.LeaderAttack);
      	if(instance.Skillps != null)
      	{
      		stream.WriteByte(242);
      		stream.WriteByte(1);
      		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Skillps));
      	}
        // Returns the scratch stream to the shared stack so later Serialize calls can reuse it.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a fresh MemoryStream and returns a copy of exactly the written bytes. The
    /// result has no length prefix and suits Deserialize(byte[]).
    /// </summary>
    public static byte[] SerializeToBytes(BattlePlayer instance)
    {
        using (var ms = new global::System.IO.MemoryStream())
        {
            BattlePlayer.Serialize(ms, instance);
  	        return ms.ToArray();
        }
    }

    /// <summary>
    /// The body length is needed before the body can be written, so the body is built in a byte
    /// array first. The varint length followed by the body is what DeserializeLengthDelimited
    /// reads. Example: a 37-byte body is written as the single byte 37, then the 37 body bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattlePlayer instance)
    {
        byte[] data = BattlePlayer.SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// Id = 1
    /// </summary>
      public int Id { get; set; }
    /// <summary>
    /// NpcId = 2
    /// </summary>
      public int NpcId { get; set; }
    /// <summary>
    /// Sex = 3
    /// </summary>
      public int Sex { get; set; }
    /// <summary>
    /// Kind = 4
    /// </summary>
      public int Kind { get; set; }
    /// <summary>
    /// Level = 5
    /// </summary>
      public int Level { get; set; }
    /// <summary>
    /// StarLevel = 6
    /// </summary>
      public int StarLevel { get; set; }
    /// <summary>
    /// Quality = 7
    /// </summary>
      public int Quality { get; set; }
    /// <summary>
    /// CareerId = 8
    /// </summary>
      public int CareerId { get; set; }
    /// <summary>
    /// NormalAttackType = 9
    /// </summary>
      public int NormalAttackType { get; set; }
    /// <summary>
    /// NormalAttackId = 10
    /// </summary>
      public int NormalAttackId { get; set; }
    /// <summary>
    /// Rage = 11
    /// </summary>
      public int Rage { get; set; }
    /// <summary>
    /// MaxRage = 12
    /// </summary>
      public int MaxRage { get; set; }
    /// <summary>
    /// Prop = 13
    /// </summary>
	public Proto.FightProp Prop { get; set; }

    /// <summary>
    /// SkillId1 = 14
    /// </summary>
      public int SkillId1 { get; set; }
    /// <summary>
    /// SkillId2 = 15
    /// </summary>
      public int SkillId2 { get; set; }
    /// <summary>
    /// SkillId3 = 16
    /// </summary>
      public int SkillId3 { get; set; }
    /// <summary>
    /// SkillId4 = 17
    /// </summary>
      public int SkillId4 { get; set; }
    /// <summary>
    /// SkillSort = 18
    /// </summary>
      public string SkillSort { get; set; }
    /// <summary>
    /// CombatPower = 19
    /// </summary>
      public int CombatPower { get; set; }
    /// <summary>
    /// HpMax = 20
    /// </summary>
      public int HpMax { get; set; }
    /// <summary>
    /// PosId = 21
    /// </summary>
      public int PosId { get; set; }
    /// <summary>
    /// IsAttack = 22
    /// </summary>
      public int IsAttack { get; set; }
    /// <summary>
    /// X = 23
    /// </summary>
      public int X { get; set; }
    /// <summary>
    /// Y = 24
    /// </summary>
      public int Y { get; set; }
    /// <summary>
    /// Buff = 25
    /// </summary>
      public string Buff { get; set; }
    /// <summary>
    /// Avatar = 26
    /// </summary>
      public global::System.Collections.Generic.List<uint> Avatar { get; set; }
    /// <summary>
    /// Name = 27
    /// </summary>
      public string Name { get; set; }
    /// <summary>
    /// Skills = 28
    /// </summary>
      public string Skills { get; set; }
    /// <summary>
    /// LeaderAttack = 29
    /// </summary>
      public float LeaderAttack { get; set; }
    /// <summary>
    /// Skillps = 30
    /// </summary>
      public string Skillps { get; set; }
  }
    #endregion
    
}
