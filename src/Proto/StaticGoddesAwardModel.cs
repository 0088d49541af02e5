/*
 * Converts a record of an unsigned Id, Score and Version plus a Reward string to and from protocol
 * buffer bytes through the SilentOrbit ProtocolParser helpers. Reading has three forms that differ
 * only in where they stop: at end of stream, at a varint length prefix read first, or at a length
 * the caller passes. The remaining overloads just create an instance, or wrap a byte array in a
 * MemoryStream, before calling one of those three. Serialize writes the tagged fields,
 * SerializeToBytes copies that output into an array, and SerializeLengthDelimited adds the prefix
 * that DeserializeLengthDelimited consumes.
 */
namespace Proto
{
  [global::System.Serializable]
  public class StaticGoddesAwardModel
  {
    public StaticGoddesAwardModel() {}
    public uint Id {get; set;}
    public uint Score {get; set;}
    public string Reward {get; set;}
    public uint Version {get; set;}

  
  
#region Generated Serialization Methods
    
		public static StaticGoddesAwardModel Deserialize(System.IO.Stream stream)
		{
			var instance = new StaticGoddesAwardModel();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static StaticGoddesAwardModel DeserializeLengthDelimited(System.IO.Stream stream)
		{
			StaticGoddesAwardModel instance = new StaticGoddesAwardModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static StaticGoddesAwardModel DeserializeLength(System.IO.Stream stream, int length)
		{
			StaticGoddesAwardModel instance = new StaticGoddesAwardModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        
		public static StaticGoddesAwardModel Deserialize(byte[] buffer)
		{
			var instance = new StaticGoddesAwardModel();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Fills the caller's instance instead of a new one, so fields missing from the buffer keep
        /// whatever values they already had.
        /// </summary>
        public static StaticGoddesAwardModel Deserialize(byte[] buffer, StaticGoddesAwardModel instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static StaticGoddesAwardModel Deserialize(System.IO.Stream stream, StaticGoddesAwardModel instance)

		{	
			// Each tag byte is the field number shifted left 3, OR'd with the wire type. 8, 16 and
			// 32 are fields 1, 2 and 4 as varints, and 26 is field 3 (3<<3|2) as a length-prefixed
			// string. Reading stops only at end of stream, and a repeated field overwrites the
			// earlier one, so the last value wins.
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
						instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Reward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				// Any other byte is decoded as a full key, which may span more bytes. Field 0
				// cannot appear in valid data and aborts the read, while other unknown fields are
				// skipped by wire type.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			
			return instance;
		}
		
		public static StaticGoddesAwardModel DeserializeLengthDelimited(System.IO.Stream stream, StaticGoddesAwardModel instance)
		{
			// The limit is the prefix value plus the position after the prefix: a prefix of 9 read
			// at position 0 leaves Position at 1, so reading ends at 10. This needs a stream whose
			// Position can be read.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
						instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Reward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			// A field that runs past the limit leaves Position beyond it, which is reported here
			// instead of returning as if the message had ended cleanly.
			if(stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		
			
			return instance;
		}
		
		public static StaticGoddesAwardModel DeserializeLength(System.IO.Stream stream, int length, StaticGoddesAwardModel instance)

		{	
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
						instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Reward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
		public static void Serialize(System.IO.Stream stream, StaticGoddesAwardModel instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			// Id, Score and Version are written even when 0. With Id 1, Score 2, a null Reward and
			// Version 3, the output is the bytes 8 1 16 2 32 3.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
		
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
		
		// A null Reward is left out, so decoding leaves Reward null. Otherwise it goes out as
		// UTF-8 behind a varint length, the form ReadString reads for tag 26.
		if(instance.Reward != null)
		{
			stream.WriteByte(26);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Reward));
		}
		
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Version);
		
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
        
		public static byte[] SerializeToBytes(StaticGoddesAwardModel instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, StaticGoddesAwardModel instance)
		{
			// The body is built as an array first because its byte count must be written before
			// it.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
#endregion

  }
  
}
