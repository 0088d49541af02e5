/*
 * Encodes and decodes a two-field Protocol Buffers message: BuffId is field 1 (uint32 varint) and
 * PlayerId is field 2 (uint64 varint). The parameterless readers build an instance and pass it to
 * an overload that fills it, and byte arrays are wrapped in a MemoryStream first.
 * Deserialize(stream, instance) treats end of stream as end of message. DeserializeLength and
 * DeserializeLengthDelimited instead stop at a byte count. The write side mirrors this, with
 * SerializeLengthDelimited writing the count that the delimited reader consumes.
 */
namespace Proto
{
	[global::System.Serializable]
	public class BtlDelBuffNotify
	{
		public BtlDelBuffNotify()
		{
		}
		
		public static BtlDelBuffNotify Deserialize(global::System.IO.Stream stream)
		{
			var instance = new BtlDelBuffNotify();
			
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static BtlDelBuffNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			BtlDelBuffNotify instance = new BtlDelBuffNotify();
			
			DeserializeLengthDelimited(stream, instance);
			
			return instance;
		}
		
		public static BtlDelBuffNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			BtlDelBuffNotify instance = new BtlDelBuffNotify();
			
			DeserializeLength(stream, length, instance);
			
			return instance;
		}
		public static BtlDelBuffNotify Deserialize(byte[] buffer)
		{
			var instance = new BtlDelBuffNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Only the fields found in the buffer are assigned; the other properties of the passed
		/// instance stay unchanged.
		/// </summary>
		public static BtlDelBuffNotify Deserialize(byte[] buffer, BtlDelBuffNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BtlDelBuffNotify Deserialize(global::System.IO.Stream stream, BtlDelBuffNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is field 1 and key 16 is field 2, both wire type 0. Key 24 has no case
					// here, so a third field is skipped below like any unknown field.
					case 8:
						instance.BuffId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch(field_id)
				{
					default:
						// A zero field number cannot come from a valid key, so the stream is
						// treated as corrupt.
						if (field_id == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static BtlDelBuffNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BtlDelBuffNotify instance)
		{
			// The prefix is read as a varint and bounds the body that follows.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static BtlDelBuffNotify DeserializeLength(global::System.IO.Stream stream, int length, BtlDelBuffNotify instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching the limit exactly ends the message. Going past it means the last value
				// overran the declared length, and that is rejected.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Data ending inside the declared length throws here, whereas the unbounded reader
				// simply stops.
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
		
		
		public static void Serialize(global::System.IO.Stream stream, BtlDelBuffNotify instance)
		{
			// The popped entry is not used; pushing it back keeps the shared stack balanced.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Both fields are always written. For example, BuffId 5 and PlayerId 300 encode as 08
			// 05 10 AC 02, five bytes.
			stream.WriteByte((1 << 3) | 0);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BuffId);
			stream.WriteByte((2 << 3) | 0);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BtlDelBuffNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BtlDelBuffNotify instance)
		{
			byte[] data = SerializeToBytes(instance);
			// With the example above, the stream receives 05 and then the five body bytes.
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
	}
	
}
