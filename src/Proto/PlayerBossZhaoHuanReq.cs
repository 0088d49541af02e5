/*
 * Decodes and encodes a message with a single unsigned 32-bit field, Id, numbered 1 and sent as a
 * varint, using the SilentOrbit protocol buffer parser. Three decoding loops handle fields the
 * same way: key byte 8 is read straight into Id, and every other key is skipped. They differ only
 * in how the end of the message is found: at end of stream, after a varint length prefix read
 * first, or after a length from the caller. Encoding always emits Id, even when it is 0.
 */
#pragma warning disable CS0169, CS0649, CS1572, IDE1006

namespace Proto
{
	[global::System.Serializable]
	public class PlayerBossZhaoHuanReq
	{
		public PlayerBossZhaoHuanReq() { }
		/// <summary>
		/// Creates a fresh instance; if no key 8 is present, Id stays 0.
		/// </summary>
		public static PlayerBossZhaoHuanReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new PlayerBossZhaoHuanReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new PlayerBossZhaoHuanReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new PlayerBossZhaoHuanReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanReq Deserialize(byte[] buffer)
		{
			var instance = new PlayerBossZhaoHuanReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance, so if field 1 is missing, the previous Id stays in
		/// place.
		/// </summary>
		public static PlayerBossZhaoHuanReq Deserialize(byte[] buffer, PlayerBossZhaoHuanReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanReq Deserialize(global::System.IO.Stream stream, PlayerBossZhaoHuanReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal end of this message here, so a stream holding
				// further data must be read with a bounded variant.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 8 is (1 << 3) | 0: field 1, varint wire type.
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				// A decoded field number of 0 is invalid in protocol buffers and signals that the
				// read has fallen out of step.
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
	
		public static PlayerBossZhaoHuanReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerBossZhaoHuanReq instance)
		{
			// The prefix is the body length in bytes; the loop compares against Position, so the
			// stream must report its position.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
				 	// An overshoot past the limit comes from a value that ran beyond the stated
				 	// length, and it is rejected.
				 	if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// A byte missing before the limit means the stream was cut short.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static PlayerBossZhaoHuanReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerBossZhaoHuanReq instance)
		{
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
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, PlayerBossZhaoHuanReq instance)
		{
			// Borrows the shared scratch stream and returns it at the end; this message encodes no
			// nested data, so the stream is left untouched.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			//field and value
			stream.WriteByte((byte)8);
			// Example: Id 5 gives the two bytes 0x08 0x05; values of 128 or more take extra varint
			// bytes, up to five for a uint.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
		
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PlayerBossZhaoHuanReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerBossZhaoHuanReq instance)
		{
			// Encoding to a byte array first yields the length for the prefix; Id 5 produces 0x02
			// 0x08 0x05.
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		public uint Id { get; set; }
	
	}
	
}
#pragma warning restore CS0169, CS0649, CS1572, IDE1006
