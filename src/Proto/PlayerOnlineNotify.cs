/*
 * Decodes and encodes a notification holding two embedded messages in protocol buffer form:
 * GameFriendData as field 1 and Para as field 2, each stored as a length-prefixed block. The three
 * reading loops, reached through the stream and byte-array overloads, stop at end of stream, at
 * the end given by a varint length prefix, or at a caller-given length. Each embedded block is
 * passed to its own type's length-delimited reader. Encoding requires Data, writes it before the
 * optional Content, and builds each embedded body in a scratch MemoryStream so its length can be
 * written ahead of it.
 */
namespace Proto
{
	[global::System.Serializable]
	public class PlayerOnlineNotify
	{
		/// <summary>
		/// Required on encode, where Serialize throws if it is null; decoding into a fresh instance
		/// leaves it null if field 1 never appears.
		/// </summary>
		public GameFriendData Data { get; set; }

		public Para Content { get; set; }

		public static PlayerOnlineNotify Deserialize(global::System.IO.Stream stream)
		{
			PlayerOnlineNotify playerOnlineNotify = new PlayerOnlineNotify();
			Deserialize(stream, playerOnlineNotify);
			return playerOnlineNotify;
		}

		public static PlayerOnlineNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			PlayerOnlineNotify playerOnlineNotify = new PlayerOnlineNotify();
			DeserializeLengthDelimited(stream, playerOnlineNotify);
			return playerOnlineNotify;
		}

		public static PlayerOnlineNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			PlayerOnlineNotify playerOnlineNotify = new PlayerOnlineNotify();
			DeserializeLength(stream, length, playerOnlineNotify);
			return playerOnlineNotify;
		}

		public static PlayerOnlineNotify Deserialize(byte[] buffer)
		{
			PlayerOnlineNotify playerOnlineNotify = new PlayerOnlineNotify();
			using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, playerOnlineNotify);
			}
			return playerOnlineNotify;
		}

		public static PlayerOnlineNotify Deserialize(byte[] buffer, PlayerOnlineNotify instance)
		{
			using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static PlayerOnlineNotify Deserialize(global::System.IO.Stream stream, PlayerOnlineNotify instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					break;
				case 10:
					// When Data already exists, from an earlier field-1 block or a reused
					// instance, the existing object is passed to the reader instead of a new one
					// being created.
					if (instance.Data == null)
					{
						instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
					}
					else
					{
						GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
					}
					continue;
				// Tag 18 is field 2 with wire type 2 (length-delimited); tag 10 above is field 1
				// with the same wire type.
				case 18:
					if (instance.Content == null)
					{
						instance.Content = Para.DeserializeLengthDelimited(stream);
					}
					else
					{
						Para.DeserializeLengthDelimited(stream, instance.Content);
					}
					continue;
				default:
				{
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0)
					{
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					}
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
				break;
			}
			return instance;
		}

		public static PlayerOnlineNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerOnlineNotify instance)
		{
			// The prefix plus the position after it marks this message's end; embedded readers
			// advance the same stream, so the check below also catches an embedded block that ran
			// past the outer length.
			long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					switch (num2)
					{
					case -1:
						throw new global::System.IO.EndOfStreamException();
					case 10:
						if (instance.Data == null)
						{
							instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
						}
						else
						{
							GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
						}
						continue;
					case 18:
						if (instance.Content == null)
						{
							instance.Content = Para.DeserializeLengthDelimited(stream);
						}
						else
						{
							Para.DeserializeLengthDelimited(stream, instance.Content);
						}
						continue;
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0)
						{
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					}
				}
				// Being past the limit here means the last field, possibly an embedded block,
				// ended beyond the declared size.
				if (stream.Position != num)
				{
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static PlayerOnlineNotify DeserializeLength(global::System.IO.Stream stream, int length, PlayerOnlineNotify instance)
		{
			// Same loop with a caller-supplied byte count in place of a prefix: at position 20
			// with length 7, reading stops at 27.
			long num = stream.Position + length;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					switch (num2)
					{
					case -1:
						throw new global::System.IO.EndOfStreamException();
					case 10:
						if (instance.Data == null)
						{
							instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
						}
						else
						{
							GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
						}
						continue;
					case 18:
						if (instance.Content == null)
						{
							instance.Content = Para.DeserializeLengthDelimited(stream);
						}
						else
						{
							Para.DeserializeLengthDelimited(stream, instance.Content);
						}
						continue;
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0)
						{
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					}
				}
				if (stream.Position != num)
				{
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, PlayerOnlineNotify instance)
		{
			// Scratch stream taken from the parser's shared stack and pushed back at the end; it
			// holds one embedded body at a time.
			global::System.IO.MemoryStream memoryStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Data must be present; this check comes before any byte reaches the output stream.
			if (instance.Data == null)
			{
				throw new global::System.ArgumentNullException("Data", "Required by proto specification.");
			}
			stream.WriteByte(10);
			// Clearing the scratch stream before each use keeps bytes of an earlier body out of
			// this one.
			memoryStream.SetLength(0L);
			GameFriendData.Serialize(memoryStream, instance.Data);
			// The length must be known first because the prefix comes before the body: a 12-byte
			// body gives 0A 0C followed by those 12 bytes.
			uint num = (uint)memoryStream.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
			// GetBuffer exposes the whole internal array, which can be longer than the data, so
			// only num bytes are copied.
			stream.Write(memoryStream.GetBuffer(), 0, (int)num);
			// Content is optional and produces no bytes at all when null.
			if (instance.Content != null)
			{
				stream.WriteByte(18);
				memoryStream.SetLength(0L);
				Para.Serialize(memoryStream, instance.Content);
				uint num2 = (uint)memoryStream.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num2);
				stream.Write(memoryStream.GetBuffer(), 0, (int)num2);
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
		}

		public static byte[] SerializeToBytes(PlayerOnlineNotify instance)
		{
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
			{
				Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerOnlineNotify instance)
		{
			// The whole message is serialized into its own array first, so its length can be
			// written as the outer prefix before the body.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
