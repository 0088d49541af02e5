/*
 * Handles a Protocol Buffers message with no fields of its own. The readers consume keys only to
 * skip their values, so any incoming field is ignored and the instance is returned as created or
 * as passed in. The writers produce an empty body, so the length-delimited form is the single
 * prefix byte 00. Stream, byte-array and length-limited overloads route through the same two core
 * readers as the other message classes.
 */
namespace Proto
{
	[global::System.Serializable]
	public class FamilyBossCheerReq
	{
		public FamilyBossCheerReq()
		{
		}
		
		public static FamilyBossCheerReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new FamilyBossCheerReq();
			
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static FamilyBossCheerReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			FamilyBossCheerReq instance = new FamilyBossCheerReq();
			
			DeserializeLengthDelimited(stream, instance);
			
			return instance;
		}
		
		public static FamilyBossCheerReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			FamilyBossCheerReq instance = new FamilyBossCheerReq();
			
			DeserializeLength(stream, length, instance);
			
			return instance;
		}
		public static FamilyBossCheerReq Deserialize(byte[] buffer)
		{
			var instance = new FamilyBossCheerReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Nothing is assigned, so the passed instance is returned with its state unchanged.
		/// </summary>
		public static FamilyBossCheerReq Deserialize(byte[] buffer, FamilyBossCheerReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyBossCheerReq Deserialize(global::System.IO.Stream stream, FamilyBossCheerReq instance)
		{
			while (true)
			{
				// An empty stream ends the loop at once and yields an unchanged instance.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// With no declared fields, every key goes through the full key decoder and its
				// value is skipped.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch(field_id)
				{
					default:
						// A field number of 0 is rejected rather than skipped.
						if (field_id == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static FamilyBossCheerReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossCheerReq instance)
		{
			// The varint prefix gives the body length. A prefix of 0 sets the limit to the current
			// Position, so the loop below exits before reading anything.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static FamilyBossCheerReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossCheerReq instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping at exactly the limit is the only normal exit. Overrunning it while
				// skipping a value throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// The declared length promised more bytes, so an early end of stream is an error
				// here.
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
		
		
		public static void Serialize(global::System.IO.Stream stream, FamilyBossCheerReq instance)
		{
			// The pop and push leave the shared Stack as it was. No bytes are written because the
			// message has no fields.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(FamilyBossCheerReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// The returned array is empty.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyBossCheerReq instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The body length is 0, so the stream receives just the byte 00.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
