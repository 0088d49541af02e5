/*
 * Serializes and parses a Protocol Buffers message that declares no fields. Parsing walks the keys
 * only to skip each value, so whatever fields arrive are discarded and the instance comes back
 * unchanged. Serialization writes no body bytes, making the length-delimited encoding a lone 00.
 * The convenience overloads wrap byte arrays in a MemoryStream or create a new instance, then
 * defer to Deserialize(stream, instance) or DeserializeLength.
 */
namespace Proto
{
	[global::System.Serializable]
	public class FamilyBossJiguanReq
	{
		public FamilyBossJiguanReq()
		{
		}
		
		public static FamilyBossJiguanReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new FamilyBossJiguanReq();
			
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static FamilyBossJiguanReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			FamilyBossJiguanReq instance = new FamilyBossJiguanReq();
			
			DeserializeLengthDelimited(stream, instance);
			
			return instance;
		}
		
		public static FamilyBossJiguanReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			FamilyBossJiguanReq instance = new FamilyBossJiguanReq();
			
			DeserializeLength(stream, length, instance);
			
			return instance;
		}
		public static FamilyBossJiguanReq Deserialize(byte[] buffer)
		{
			var instance = new FamilyBossJiguanReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// The caller's instance is returned as passed, since this message has no properties to
		/// set.
		/// </summary>
		public static FamilyBossJiguanReq Deserialize(byte[] buffer, FamilyBossJiguanReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyBossJiguanReq Deserialize(global::System.IO.Stream stream, FamilyBossJiguanReq instance)
		{
			while (true)
			{
				// Reaching end of stream is the normal way out. A zero-length buffer returns right
				// away.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Every key is decoded in full, including multi-byte ones, so SkipKey knows how
				// many value bytes to pass over.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch(field_id)
				{
					default:
						// Field number 0 never appears in a valid key, so it signals a corrupt
						// stream.
						if (field_id == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static FamilyBossJiguanReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossJiguanReq instance)
		{
			// A varint byte count precedes the body. A written instance of this type always has
			// count 0.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static FamilyBossJiguanReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossJiguanReq instance)
		{
			// The limit is computed from Position, which the stream must support. For example,
			// Position 4 and length 0 give limit 4, and the loop ends on its first check.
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
				int keyByte = stream.ReadByte();
				// End of stream before the limit means the data was cut short.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					default:
						if (field_id == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
		
			return instance;
		}
		
		
		public static void Serialize(global::System.IO.Stream stream, FamilyBossJiguanReq instance)
		{
			// The borrowed Stack entry is pushed back unused, and the stream is left untouched.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(FamilyBossJiguanReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// The result is a zero-length array.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyBossJiguanReq instance)
		{
			byte[] data = SerializeToBytes(instance);
			// Only the length prefix 00 is written, followed by no data.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
