/*
 * Converts a record of seven unsigned integers (Id, Version, BaseDropId, DropType, DropId, Number,
 * Weight) to and from protocol buffer bytes with the SilentOrbit ProtocolParser helpers. The
 * readers stop at end of stream, at a varint length prefix read first, or at a caller-supplied
 * length. The other overloads only create an instance, or wrap a byte array in a MemoryStream,
 * before calling one of those readers. Serialize writes all seven fields, and SerializeToBytes and
 * SerializeLengthDelimited add an array copy and a length prefix on top of it.
 */
namespace Proto
{
  [global::System.Serializable]
  public class StaticGoddesDropModel
  {
    public StaticGoddesDropModel() {}
    public uint Id {get; set;}
    public uint Version {get; set;}
    public uint BaseDropId {get; set;}
    public uint DropType {get; set;}
    public uint DropId {get; set;}
    public uint Number {get; set;}
    public uint Weight {get; set;}

  
  
#region Generated Serialization Methods
    
		public static StaticGoddesDropModel Deserialize(System.IO.Stream stream)
		{
			var instance = new StaticGoddesDropModel();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static StaticGoddesDropModel DeserializeLengthDelimited(System.IO.Stream stream)
		{
			StaticGoddesDropModel instance = new StaticGoddesDropModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static StaticGoddesDropModel DeserializeLength(System.IO.Stream stream, int length)
		{
			StaticGoddesDropModel instance = new StaticGoddesDropModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        
		public static StaticGoddesDropModel Deserialize(byte[] buffer)
		{
			var instance = new StaticGoddesDropModel();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Decodes into an existing instance, so any field absent from the buffer keeps its prior
        /// value.
        /// </summary>
        public static StaticGoddesDropModel Deserialize(byte[] buffer, StaticGoddesDropModel instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static StaticGoddesDropModel Deserialize(System.IO.Stream stream, StaticGoddesDropModel instance)

		{	
			// All seven fields are varints numbered 1 to 7, so each tag is the field number times
			// 8; Weight, field 7, is 7<<3|0 = 56. Fields may arrive in any order, and a repeated
			// one overwrites the earlier value. End of stream is the normal exit.
			while (true) {
				int _b = stream.ReadByte();
				if (_b == -1)
				{
					break;
				}
				switch (_b)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.BaseDropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.DropType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.DropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.Weight = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				// A byte that matches no case is read as a full key, which may take more bytes.
				// Field 0 is rejected as corrupt, and anything else is skipped according to its
				// wire type.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			
			return instance;
		}
		
		public static StaticGoddesDropModel DeserializeLengthDelimited(System.IO.Stream stream, StaticGoddesDropModel instance)
		{
			// The prefix gives the body size and is added to the position just after it. For
			// example, a prefix of 14 read at position 0 puts Position at 1 and the limit at 15.
			// The stream must support reading Position.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
				{
					// Hitting end of stream before the limit means the prefix promised more bytes
					// than exist.
					throw new System.IO.EndOfStreamException();
				}
				switch (_b)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.BaseDropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.DropType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.DropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.Weight = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			// A value that straddles the limit leaves Position past it, which is reported rather
			// than accepted.
			if(stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		
			
			return instance;
		}
		
		public static StaticGoddesDropModel DeserializeLength(System.IO.Stream stream, int length, StaticGoddesDropModel instance)

		{	
			// A length of 0 returns the instance untouched. A negative length skips the loop and
			// then fails the check below, since Position cannot equal a limit behind it.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (_b)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.BaseDropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.DropType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.DropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.Weight = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}

			if(stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}
        
		public static void Serialize(System.IO.Stream stream, StaticGoddesDropModel instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			// Every field is written, zero or not, in field order. A record of all zeros still
			// takes 14 bytes: one tag byte and one varint byte per field.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
		
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Version);
		
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BaseDropId);
		
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DropType);
		
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DropId);
		
			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Number);
		
			stream.WriteByte(56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Weight);
		
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
        
		public static byte[] SerializeToBytes(StaticGoddesDropModel instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the written length, not the stream's spare capacity.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, StaticGoddesDropModel instance)
		{
			// Serializing into an array first gives the byte count that has to precede the body.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
#endregion

  }
  
}
