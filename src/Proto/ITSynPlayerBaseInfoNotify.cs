/*
 * Reads and writes a message carrying one PlayerBaseInfo, Info, as field 1 in protocol buffer wire
 * format. The Deserialize overloads loop over keys and hand the nested bytes to PlayerBaseInfo.
 * They create Info on its first occurrence and read any later occurrence into the same object.
 * Serialize requires Info to be set. It encodes Info into a scratch MemoryStream from the parser's
 * shared stack to learn its length, then writes the key, the length and the bytes.
 */
#pragma warning disable CS1591, CS0612, NV1006
namespace Proto
{
	[global::System.Serializable]
	public class ITSynPlayerBaseInfoNotify
	{
		public ITSynPlayerBaseInfoNotify() {}
		
		/// <summary>
		/// Field 1, length-delimited, and required when writing. A read that finds no field 1
		/// leaves it null.
		/// </summary>
		public PlayerBaseInfo Info { get; set; }

		public static ITSynPlayerBaseInfoNotify Deserialize(global::System.IO.Stream stream)
		{
			ITSynPlayerBaseInfoNotify instance = new ITSynPlayerBaseInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ITSynPlayerBaseInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ITSynPlayerBaseInfoNotify instance = new ITSynPlayerBaseInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ITSynPlayerBaseInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ITSynPlayerBaseInfoNotify instance = new ITSynPlayerBaseInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ITSynPlayerBaseInfoNotify Deserialize(byte[] buffer)
		{
			ITSynPlayerBaseInfoNotify instance = new ITSynPlayerBaseInfoNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITSynPlayerBaseInfoNotify Deserialize(byte[] buffer, ITSynPlayerBaseInfoNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITSynPlayerBaseInfoNotify Deserialize(global::System.IO.Stream stream, ITSynPlayerBaseInfoNotify instance)
		{
			// Reads until end of stream, so the whole stream is taken as this one message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2, that is (1 << 3) | 2.
					case 10:
					{
						// A second field-1 record is read into the existing object instead of
						// replacing it, so its fields are combined with those already read.
						if (instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					}
					// Other keys are decoded in full and skipped according to their wire type.
					// Field 0 never occurs in valid data and aborts the read.
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		public static ITSynPlayerBaseInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, ITSynPlayerBaseInfoNotify instance)
		{
			// The limit is the prefix value plus the position after the prefix. For example,
			// prefix 12 read ending at position 1 gives 13.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Here end of stream before the limit means truncation, not a normal end.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					{
						if (instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					}
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// If the nested Info overran the declared size, Position lies beyond the limit and the
			// read fails here.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static ITSynPlayerBaseInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, ITSynPlayerBaseInfoNotify instance)
		{
			// Same loop as the prefixed read, but the caller supplies the byte count.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					{
						if (instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					}
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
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
		
		public static void Serialize(global::System.IO.Stream stream, ITSynPlayerBaseInfoNotify instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null Info throws before any byte reaches the output stream.
			if (instance.Info == null) throw new System.ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			// The scratch stream is cleared so that only Info's bytes are measured.
			msField.SetLength(0);
			PlayerBaseInfo.Serialize(msField, instance.Info);
			// The nested length is msField.Length, not the size of its buffer. A 12-byte Info goes
			// out as 0A 0C followed by those 12 bytes.
			uint Infokey = (uint)msField.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Infokey);
			stream.Write(msField.GetBuffer(), 0, (int)Infokey);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ITSynPlayerBaseInfoNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITSynPlayerBaseInfoNotify instance)
		{
			// The body is serialized first so that its exact length can be written as the varint
			// prefix.
			var srlBuffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)srlBuffer.Length);
			stream.Write(srlBuffer, 0, srlBuffer.Length);
		}
	}
	
}

#pragma warning restore CS1591, CS0612, NV1006
