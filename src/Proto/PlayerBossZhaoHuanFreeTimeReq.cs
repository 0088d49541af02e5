/*
 * Decodes and encodes a message that has no fields of its own, using the SilentOrbit protocol
 * buffer parser. Each Deserialize variant reads keys and passes every one to
 * ProtocolParser.SkipKey, so the input never changes the returned instance. The variants differ
 * only in where the message ends: at end of stream, after a varint length prefix, or after a
 * length the caller passes in. Serialize writes no bytes, so SerializeToBytes yields an empty
 * array and SerializeLengthDelimited writes just a zero length prefix.
 */
#pragma warning disable CS0169, CS0649, CS1572, IDE1006

namespace Proto
{
	[global::System.Serializable]
	public class PlayerBossZhaoHuanFreeTimeReq
	{
		public PlayerBossZhaoHuanFreeTimeReq() { }
		/// <summary>
		/// Reads until the stream reports its end, so any bytes after this message in the same
		/// stream are consumed and skipped too; use a length-bounded variant when other data
		/// follows.
		/// </summary>
		public static PlayerBossZhaoHuanFreeTimeReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new PlayerBossZhaoHuanFreeTimeReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new PlayerBossZhaoHuanFreeTimeReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new PlayerBossZhaoHuanFreeTimeReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeReq Deserialize(byte[] buffer)
		{
			var instance = new PlayerBossZhaoHuanFreeTimeReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the caller's instance instead of a new one; with no fields here, it comes back as
		/// passed in.
		/// </summary>
		public static PlayerBossZhaoHuanFreeTimeReq Deserialize(byte[] buffer, PlayerBossZhaoHuanFreeTimeReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeReq Deserialize(global::System.IO.Stream stream, PlayerBossZhaoHuanFreeTimeReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field number 0 is not allowed in the protocol buffer format, so such a key means
				// the bytes are out of step with the message.
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				// Every field is unknown to this message, so its value is skipped according to the
				// wire type carried in the key.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
	
		public static PlayerBossZhaoHuanFreeTimeReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerBossZhaoHuanFreeTimeReq instance)
		{
			// The varint prefix counts the bytes of the message body; reading stops at Position
			// plus that count, so the stream must support Position.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching the limit exactly ends the message; going past it means a skipped field
				// claimed more bytes than the prefix allowed, and that throws.
				if (stream.Position >= limit)
				{
				 	if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded message a missing byte is an error, unlike the unbounded
				// Deserialize, where end of stream is the normal stop.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerBossZhaoHuanFreeTimeReq instance)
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
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, PlayerBossZhaoHuanFreeTimeReq instance)
		{
			// The scratch stream is taken from the shared ProtocolParser.Stack and put back at
			// once, since there is no nested message to encode.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
		
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PlayerBossZhaoHuanFreeTimeReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerBossZhaoHuanFreeTimeReq instance)
		{
			// The body is built first so its length is known; here the body is empty, so the
			// output is the single varint byte 0x00.
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
#pragma warning restore CS0169, CS0649, CS1572, IDE1006
