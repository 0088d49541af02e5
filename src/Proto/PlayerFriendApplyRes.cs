/*
 * Encodes and decodes PlayerFriendApplyRes as a protocol buffer message whose only field, Content,
 * is a Para message embedded as field 1 with a length prefix. When reading, the nested bytes are
 * handed to Para.DeserializeLengthDelimited, which consumes its own size prefix and stops at its
 * end. When writing, Content is first encoded into a scratch buffer from ProtocolParser.Stack, so
 * its length can be written ahead of it. Every other overload wraps these paths with a byte array,
 * a new instance or an outer size prefix.
 */
namespace Proto
{

	[global::System.Serializable]
	public class PlayerFriendApplyRes
	{
		public PlayerFriendApplyRes()
		{
		}
		#region Methods

		/// <summary>
		/// Reads until the stream runs out, so the stream must hold this message alone.
		/// </summary>
		public static PlayerFriendApplyRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new PlayerFriendApplyRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerFriendApplyRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new PlayerFriendApplyRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerFriendApplyRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new PlayerFriendApplyRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wrapping the array makes its end the end of the message.
		/// </summary>
		public static PlayerFriendApplyRes Deserialize(byte[] buffer)
		{
			var instance = new PlayerFriendApplyRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parses into the caller's instance; an existing Content is merged into rather than
		/// replaced.
		/// </summary>
		public static PlayerFriendApplyRes Deserialize(byte[] buffer, PlayerFriendApplyRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// ReadByte returning -1 between fields is the normal finish.
		/// </summary>
		public static PlayerFriendApplyRes Deserialize(global::System.IO.Stream stream, PlayerFriendApplyRes instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					default:
						// Other keys are read in full; field 0 throws, and the rest are skipped
						// according to their wire type.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					// 10 is (1 << 3) | 2: field 1, length-delimited.
					case 10:
					{
						// A repeated Content field merges into the object already present,
						// following protobuf's rule for embedded messages; only a null Content
						// gets a new Para.
						if (instance.Content == null)
							instance.Content = Para.DeserializeLengthDelimited(stream);
						else
							Para.DeserializeLengthDelimited(stream, instance.Content);
						break;
					}
				}
			}

			return instance;
		}

		public static PlayerFriendApplyRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendApplyRes instance)
		{
			// The outer prefix counts every byte of this message, including Content's key and
			// inner prefix.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static PlayerFriendApplyRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerFriendApplyRes instance)
		{
			// Needs a stream with Position; limit is the first byte past this message.
			long limit = stream.Position + length;
			while (true)
			{
				// Exactly at limit ends the message; past it, the nested Content overran the outer
				// size, which throws.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				// Running out of stream inside the declared size throws.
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
						if (instance.Content == null)
							instance.Content = Para.DeserializeLengthDelimited(stream);
						else
							Para.DeserializeLengthDelimited(stream, instance.Content);
						break;
					}
				}
			}

			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, PlayerFriendApplyRes instance)
		{
			// The scratch buffer is borrowed from the shared stack and pushed back at the end.
			var msbuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			//Content
			if(instance.Content == null)
				throw new global::System.ArgumentNullException("Content", "Required by proto specification.");
			// Written only after the null check, so a missing Content throws before any output.
			stream.WriteByte(0x0A);
			// Discards leftovers from an earlier use of the shared buffer.
			msbuf.SetLength(0);
			// Content is encoded first because its size must be written before its bytes.
			Para.Serialize(msbuf, instance.Content);
			// The nested size becomes the varint prefix, e.g. 0A 03 followed by 3 bytes for a
			// 3-byte Content.
			var msbuflen = (uint)msbuf.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msbuflen);
			// Copies just msbuflen bytes, since GetBuffer may expose a longer backing array.
			stream.Write(msbuf.GetBuffer(), 0, (int)msbuflen);
			// Returns the buffer for the next Serialize call to borrow.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msbuf);
		}

		public static byte[] SerializeToBytes(PlayerFriendApplyRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// Returns exactly the written bytes.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendApplyRes instance)
		{
			var data = SerializeToBytes(instance);
			// The outer size prefix lets DeserializeLengthDelimited bound this message on a shared
			// stream.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

		/// <summary>
		/// Field 1; required by Serialize, and null after parsing input without it.
		/// </summary>
		public Para Content { get; set; }
	}

}
