/*
 * Converts a three-field record to and from the protocol buffer wire format using the SilentOrbit
 * ProtocolParser helpers. The convenience overloads either create a new instance or wrap a byte
 * array in a MemoryStream, then hand off to one of three readers. The readers differ only in where
 * they stop: at end of stream, at a varint length prefix, or at a length the caller gives. All
 * three dispatch on a single tag byte and merge into the instance passed in, so scalars are
 * overwritten and the nested member is filled in place. Serialize borrows a scratch MemoryStream
 * from ProtocolParser.Stack to measure the nested member and pushes it back when done.
 */
namespace Proto
{
	[global::System.Serializable]
	public class LuckTreeInfoData
	{
		public LuckTreeInfoData() {}
		
		public static LuckTreeInfoData Deserialize(global::System.IO.Stream stream)
		{
			var instance = new LuckTreeInfoData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static LuckTreeInfoData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new LuckTreeInfoData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static LuckTreeInfoData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new LuckTreeInfoData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
					
		public static LuckTreeInfoData Deserialize(byte[] buffer)
		{
			var instance = new LuckTreeInfoData();
			// The stream is read to its end, so the buffer must hold exactly one message with no
			// length prefix in front.
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static LuckTreeInfoData Deserialize(byte[] buffer, LuckTreeInfoData instance)
		{
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}


		/// <summary>
		/// Reads until ReadByte returns -1, consuming everything left in the stream; fields absent
		/// from the data keep whatever values the instance already had.
		/// </summary>
		public static LuckTreeInfoData Deserialize(global::System.IO.Stream stream, LuckTreeInfoData instance)
		{
			
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				
				// Each case value is a whole key byte, the field number shifted left three bits
				// plus the wire type: 10 is field 1 length-delimited, 16 is field 2 varint, and 24
				// is field 3 varint. Keys for any other field, or keys that need more than one
				// byte, fall to default.
				switch(i)
				{
					default:
						{
							// ReadKey finishes decoding a possibly multi-byte key from its first
							// byte. Field 0 cannot occur in valid data, so it is reported as
							// corruption, while any other unknown field is skipped by its wire
							// type.
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 10:
						// An existing Member is filled in place, so repeated occurrences of field
						// 1 merge into one object rather than replacing it.
						if(instance.Member == null)
							instance.Member = global::Proto.LuckTreeMemberInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.LuckTreeMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					case 16:
						instance.Currentlevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Currentexp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
		
			return instance;
		}

	
		public static LuckTreeInfoData DeserializeLengthDelimited(global::System.IO.Stream stream, LuckTreeInfoData instance)
		{
			// The varint prefix gives the body length; adding the current Position turns it into
			// an absolute end offset, so the stream must support Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				// Reaching end of stream before the limit means the prefix promised more bytes
				// than the data holds.
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					default:
						{
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 10:
						if(instance.Member == null)
							instance.Member = global::Proto.LuckTreeMemberInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.LuckTreeMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					case 16:
						instance.Currentlevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Currentexp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			// The loop checks the limit only before each key, so a value or skip that runs past it
			// is caught here. For example, a limit of 20 and a final varint ending at offset 21
			// throws.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
	
		public static LuckTreeInfoData DeserializeLength(global::System.IO.Stream stream, int length, LuckTreeInfoData instance)
		{
			// The caller supplies the body length instead of reading a prefix; otherwise this
			// matches DeserializeLengthDelimited.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					default:
						{
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 10:
						if(instance.Member == null)
							instance.Member = global::Proto.LuckTreeMemberInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.LuckTreeMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					case 16:
						instance.Currentlevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Currentexp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, global::Proto.LuckTreeInfoData instance)
		{
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null Member writes nothing for field 1, while both scalars below are written even
			// when they are zero.
			if (instance.Member != null)
			{
				stream.WriteByte(10);
				// The nested message goes to the scratch buffer first because its byte length must
				// precede it on the wire. GetBuffer can return an array longer than the data, so
				// only Length bytes are copied.
				msField.SetLength(0);
				global::Proto.LuckTreeMemberInfo.Serialize(msField, instance.Member);
				uint details_size_value = (uint)msField.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, details_size_value);
	            stream.Write(msField.GetBuffer(), 0, (int)details_size_value);
			}
	
			// Example: Currentlevel 5 and Currentexp 300 produce the hex bytes 10 05 18 AC 02,
			// since 300 takes two varint bytes.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Currentlevel);

			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Currentexp);

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(global::Proto.LuckTreeInfoData instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.LuckTreeInfoData instance)
		{
			// The whole message is serialized to an array first so that its length can be written
			// as the varint prefix that DeserializeLengthDelimited reads back.
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		
		public global::Proto.LuckTreeMemberInfo Member { get; set; }
		
		public uint Currentlevel { get; set; }
		
		public uint Currentexp { get; set; }
	
	}

}
