/*
 * Encodes and decodes PlayerFriendApplyNotify as a protocol buffer message whose one field, Data,
 * is a GameFriendData message embedded as field 1 with a length prefix. On reading, the nested
 * bytes go to GameFriendData.DeserializeLengthDelimited, which reads its own size prefix and stops
 * there. On writing, Data is first encoded into a scratch buffer borrowed from
 * ProtocolParser.Stack, so its length is known before any of its bytes are written. The remaining
 * overloads wrap these paths with byte arrays, a fresh instance or an outer size prefix.
 */
namespace Proto
{

	[global::System.Serializable]
	public class PlayerFriendApplyNotify
	{
		public PlayerFriendApplyNotify()
		{
		}
		#region Methods

		/// <summary>
		/// Reads to the end of the stream, so the stream must contain only this message.
		/// </summary>
		public static PlayerFriendApplyNotify Deserialize(global::System.IO.Stream stream)
		{
			var instance = new PlayerFriendApplyNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerFriendApplyNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new PlayerFriendApplyNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerFriendApplyNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new PlayerFriendApplyNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream's end marks the end of the message for the unbounded loop.
		/// </summary>
		public static PlayerFriendApplyNotify Deserialize(byte[] buffer)
		{
			var instance = new PlayerFriendApplyNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerFriendApplyNotify Deserialize(byte[] buffer, PlayerFriendApplyNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// A -1 from ReadByte at a key boundary is the normal exit; the instance comes back with
		/// whatever fields were found.
		/// </summary>
		public static PlayerFriendApplyNotify Deserialize(global::System.IO.Stream stream, PlayerFriendApplyNotify instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					default:
						// Other keys are read in full by ReadKey; field 0 throws, and any other
						// field is skipped by SkipKey.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					// Key byte 10 is (1 << 3) | 2: field 1 with the length-delimited wire type.
					case 10:
					{
						// If Data already exists, a second occurrence is merged into that object
						// rather than replacing it. This matches protobuf's rule for embedded
						// messages. A null Data gets a new object.
						if (instance.Data == null)
							instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
						else
							GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
						break;
					}
				}
			}

			return instance;
		}

		public static PlayerFriendApplyNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendApplyNotify instance)
		{
			// The outer varint prefix counts the bytes of this whole message, including Data's own
			// key and prefix.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static PlayerFriendApplyNotify DeserializeLength(global::System.IO.Stream stream, int length, PlayerFriendApplyNotify instance)
		{
			// Needs a stream with Position; limit is the first byte after this message.
			long limit = stream.Position + length;
			while (true)
			{
				// Hitting limit exactly ends the message; passing it means the nested Data overran
				// the outer size, which throws.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				// A stream ending before limit throws, since the declared size promised more
				// bytes.
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(keyByte)
				{
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
					{
						if (instance.Data == null)
							instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
						else
							GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
						break;
					}
				}
			}

			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, PlayerFriendApplyNotify instance)
		{
			// The scratch buffer is taken from the shared stack and pushed back at the end.
			var msbuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			//Data
			if(instance.Data == null)
				throw new global::System.ArgumentNullException("Data", "Required by proto specification.");
			// The key byte is written only after the null check, so a missing Data throws before
			// any byte reaches the stream.
			stream.WriteByte(0x0A);
			// Clears whatever an earlier use of the shared buffer left in it.
			msbuf.SetLength(0);
			// Data is encoded into the scratch buffer first because its byte count must precede it
			// on the wire.
			GameFriendData.Serialize(msbuf, instance.Data);
			var msbuflen = (uint)msbuf.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msbuflen);
			// GetBuffer may return a backing array longer than the content, so only msbuflen bytes
			// are copied. For example, a 5-byte Data goes out as 0A 05 followed by those 5 bytes.
			stream.Write(msbuf.GetBuffer(), 0, (int)msbuflen);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msbuf);
		}

		public static byte[] SerializeToBytes(PlayerFriendApplyNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// Returns only the written bytes of the memory stream.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendApplyNotify instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			// The outer size prefix lets a reader bound this message with
			// DeserializeLengthDelimited.
			stream.Write(data, 0, data.Length);
		}
		#endregion

		/// <summary>
		/// Field 1; must be set before Serialize, and stays null after parsing input that lacked
		/// it.
		/// </summary>
		public GameFriendData Data { get; set; }
	}

}
