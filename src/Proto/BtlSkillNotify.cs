/*
 * Serializes and parses a two-field Protocol Buffers message in which PlayerId is field 1 (uint64
 * varint) and SkillId is field 2 (uint32 varint). The field order is the reverse of the buff
 * notifications' layout. The helper overloads create or wrap their input and delegate to
 * Deserialize(stream, instance) for whole streams or to DeserializeLength for a bounded span.
 * Serialize produces the body, and SerializeLengthDelimited prepends its varint length for
 * DeserializeLengthDelimited.
 */
namespace Proto {
	[global::System.Serializable]
	public class BtlSkillNotify {
		public BtlSkillNotify() {
		}
		
		public static BtlSkillNotify Deserialize(global::System.IO.Stream stream) {
			var instance = new BtlSkillNotify();
			
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static BtlSkillNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
			BtlSkillNotify instance = new BtlSkillNotify();
			
			DeserializeLengthDelimited(stream, instance);
			
			return instance;
		}
		
		public static BtlSkillNotify DeserializeLength(global::System.IO.Stream stream, int length) {
			BtlSkillNotify instance = new BtlSkillNotify();
			
			DeserializeLength(stream, length, instance);
			
			return instance;
		}

		public static BtlSkillNotify Deserialize(byte[] buffer) {
			var instance = new BtlSkillNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The passed instance is filled in place. Fields absent from the buffer leave their
		/// properties as they were.
		/// </summary>
		public static BtlSkillNotify Deserialize(byte[] buffer, BtlSkillNotify instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BtlSkillNotify Deserialize(global::System.IO.Stream stream, BtlSkillNotify instance) {
			while (true) {
				// A -1 from ReadByte marks end of stream, which is the only normal exit.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Here key 8 carries PlayerId as a 64-bit varint and key 16 carries SkillId as
					// a 32-bit varint. Swapping them would misread data written by Serialize.
					case 8:
						instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SkillId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Keys not matched above are fully decoded and then skipped, so extra fields from
				// a newer sender are ignored.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch(field_id)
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
		
		public static BtlSkillNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BtlSkillNotify instance) {
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static BtlSkillNotify DeserializeLength(global::System.IO.Stream stream, int length, BtlSkillNotify instance) {
			// The limit is computed from the current Position. For example, Position 0 and length
			// 5 give limit 5, and the loop stops after exactly five bytes.
			long limit = stream.Position + length;
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of data before the limit raises an error, unlike the unbounded
				// reader.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SkillId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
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
		
		
		public static void Serialize(global::System.IO.Stream stream, BtlSkillNotify instance) {
			// The entry taken from the shared Stack is returned unchanged, so the stack's size is
			// the same after the call.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Both fields are emitted even when zero. For example, PlayerId 1 and SkillId 200
			// encode as 08 01 10 C8 01.
			stream.WriteByte((1 << 3) | 0);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			stream.WriteByte((2 << 3) | 0);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SkillId);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BtlSkillNotify instance) {
			using (var ms = new global::System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BtlSkillNotify instance) {
			byte[] data = SerializeToBytes(instance);
			// For that example, the prefix 05 is written before the body.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public ulong PlayerId
		{
			get;
			set;
		}
		public uint SkillId
		{
			get;
			set;
		}
	}
	
}
