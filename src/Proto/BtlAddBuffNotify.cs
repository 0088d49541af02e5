/*
 * Reads and writes a three-field message in the Protocol Buffers wire format using the SilentOrbit
 * ProtocolParser helpers. The fields are BuffId as field 1, PlayerId as field 2 and Count as field
 * 3, each a varint. The convenience overloads either create an instance or wrap a byte array in a
 * MemoryStream, then hand off to one of two core readers: Deserialize(stream, instance), which
 * reads until the stream ends, and DeserializeLength, which stops at a byte limit. Serialize
 * writes the fields, and SerializeLengthDelimited adds the byte-count prefix that
 * DeserializeLengthDelimited expects.
 */
namespace Proto {
	[global::System.Serializable]
	public class BtlAddBuffNotify {
		public BtlAddBuffNotify() {
		}
		
		public static BtlAddBuffNotify Deserialize(global::System.IO.Stream stream) {
			var instance = new BtlAddBuffNotify();
			
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static BtlAddBuffNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
			BtlAddBuffNotify instance = new BtlAddBuffNotify();
			
			DeserializeLengthDelimited(stream, instance);
			
			return instance;
		}
		
		public static BtlAddBuffNotify DeserializeLength(global::System.IO.Stream stream, int length) {
			BtlAddBuffNotify instance = new BtlAddBuffNotify();
			
			DeserializeLength(stream, length, instance);
			
			return instance;
		}

		public static BtlAddBuffNotify Deserialize(byte[] buffer) {
			var instance = new BtlAddBuffNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the caller's instance instead of a new one, so a property whose field is missing
		/// from the buffer keeps its earlier value.
		/// </summary>
		public static BtlAddBuffNotify Deserialize(byte[] buffer, BtlAddBuffNotify instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BtlAddBuffNotify Deserialize(global::System.IO.Stream stream, BtlAddBuffNotify instance) {
			while (true) {
				// The loop ends normally only at end of stream, so the stream must hold this
				// message and nothing after it.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Single-byte keys are matched directly as (field << 3) | wire type: 8, 16 and
					// 24 are fields 1, 2 and 3 as varints. A repeated field overwrites the earlier
					// value.
					case 8:
						instance.BuffId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Any other key, whether multi-byte or a known field with another wire type, is
				// decoded in full and its value skipped.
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
		
		public static BtlAddBuffNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BtlAddBuffNotify instance) {
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static BtlAddBuffNotify DeserializeLength(global::System.IO.Stream stream, int length, BtlAddBuffNotify instance) {
			// The end is fixed from Position, so the stream must allow reading Position. For
			// example, Position 10 and length 7 give limit 17, and parsing must stop exactly
			// there.
			long limit = stream.Position + length;
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// In the bounded reader, running out of data before the limit is an error.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.BuffId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		
		
		public static void Serialize(global::System.IO.Stream stream, BtlAddBuffNotify instance) {
			// An entry is borrowed from the parser's shared Stack and pushed back unused, leaving
			// the stack as it was.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Every field is written, including zero values. For example, BuffId 5, PlayerId 300
			// and Count 1 become 08 05 10 AC 02 18 01.
			stream.WriteByte((1 << 3) | 0);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BuffId);
			stream.WriteByte((2 << 3) | 0);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			stream.WriteByte((3 << 3) | 0);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BtlAddBuffNotify instance) {
			using (var ms = new global::System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BtlAddBuffNotify instance) {
			byte[] data = SerializeToBytes(instance);
			// The varint prefix of that example is 07, followed by the seven body bytes.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public uint BuffId
		{
			get;
			set;
		}
		public ulong PlayerId
		{
			get;
			set;
		}
		public uint Count
		{
			get;
			set;
		}
	}
	
}
