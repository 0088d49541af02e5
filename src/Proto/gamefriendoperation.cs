/*
 * Defines five protocol buffer message classes for friend operations. Each class reads itself from
 * a stream and writes itself back in the protobuf wire format through the SilentOrbit
 * ProtocolParser helpers. Every class follows one pattern: the convenience Deserialize overloads
 * create or wrap an instance and hand it to three core readers, which differ only in where a
 * message ends (end of stream, a varint length prefix, or a caller-given length). The two response
 * classes hold a repeated GameFriendData list in field 1 and a bool in field 2. The three request
 * classes have no fields, so reading skips every key and writing emits nothing. Serialize borrows
 * a scratch MemoryStream from ProtocolParser.Stack and pushes it back before returning.
 */
namespace Proto{
	
	
	/// <summary>
	/// Response message with a repeated GameFriendData list as field 1 (length-delimited) and a
	/// bool as field 2 (varint).
	/// </summary>
	[global::System.Serializable]
	public class PlayerFriendRecommendRes
	{
		
		public PlayerFriendRecommendRes()
		{
		}
		
		/// <summary>
		/// Reads a message that runs to the end of the stream into a fresh instance. Bytes after it
		/// would be parsed as more fields, so the stream must hold this message alone.
		/// </summary>
		public static PlayerFriendRecommendRes Deserialize(global::System.IO.Stream stream)
		{
			PlayerFriendRecommendRes instance = new PlayerFriendRecommendRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a varint length prefix, then exactly that many bytes. The stream is left just past
		/// the message, so other data can follow it.
		/// </summary>
		public static PlayerFriendRecommendRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			PlayerFriendRecommendRes instance = new PlayerFriendRecommendRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Like the length-delimited form, except the caller supplies the byte count and no prefix
		/// is read from the stream.
		/// </summary>
		public static PlayerFriendRecommendRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			PlayerFriendRecommendRes instance = new PlayerFriendRecommendRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream, so the whole array is treated as one message.
		/// </summary>
		public static PlayerFriendRecommendRes Deserialize(byte[] buffer)
		{
			PlayerFriendRecommendRes instance = new PlayerFriendRecommendRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance instead of a new one. Friends is only created when null, so
		/// entries already in the list are kept and new ones are appended after them.
		/// </summary>
		public static PlayerFriendRecommendRes Deserialize(byte[] buffer, PlayerFriendRecommendRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Core reader for an unbounded message. It loops key by key until ReadByte reports end of
		/// stream (-1), which is the only normal exit, so the stream is expected to end between
		/// fields.
		/// </summary>
		public static PlayerFriendRecommendRes Deserialize(global::System.IO.Stream stream, PlayerFriendRecommendRes instance)
		{
			// Friends is created only when null, so a reused instance keeps its list. Each field-1
			// key appends one element: three friends arrive as three separate keys.
			if(instance.Friends == null)
				instance.Friends = new global::System.Collections.Generic.List<GameFriendData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					// A protobuf key is the field number shifted left three bits, OR'd with the
					// wire type. Here 10 = (1 << 3) | 2, which is field 1, length-delimited, and
					// holds one nested GameFriendData with its own length prefix.
					case 10:
						instance.Friends.Add(GameFriendData.DeserializeLengthDelimited(stream));
						continue;
					// 16 = (2 << 3) | 0, which is field 2 as a varint. If the key repeats, the
					// last value read wins.
					case 16:
						instance.HasNext = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					// Any other byte starts the key of an unknown field. ReadKey decodes the key
					// starting from the byte already consumed, and SkipKey discards the payload
					// according to its wire type, so unknown fields are ignored rather than
					// failing the read.
					default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is not valid in protobuf, so it signals a corrupt or
						// misaligned stream rather than an unknown field.
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Core reader for a length-prefixed message. The end is tracked as an absolute offset, so
		/// the stream must report Position.
		/// </summary>
		public static PlayerFriendRecommendRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendRecommendRes instance)
		{
			if(instance.Friends == null)
				instance.Friends = new global::System.Collections.Generic.List<GameFriendData>();
			// Example: a prefix byte of 5 read at offset 0 leaves Position at 1, so limit becomes
			// 6 and fields are read while Position is below 6.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
            {
                if (stream.Position < limit)
                {
                    // The stream ending inside the declared length means the data was cut short.
                    // Unlike the unbounded reader, this one throws instead of stopping.
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
					
						case 10:
							// The nested reader consumes its own length prefix and body. If that
							// body overruns this message's limit, the check after the loop's next
							// pass catches it.
							instance.Friends.Add(GameFriendData.DeserializeLengthDelimited(stream));
							continue;
						case 16:
							instance.HasNext = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
						default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if(key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
                    }
                }
                else
                {
                    // Landing exactly on the limit ends the message. Being beyond it means a
                    // nested friend or a skipped field ran past the declared length, so the read
                    // is rejected.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
            }
			return instance;
		}
		
		/// <summary>
		/// Same bounded loop as DeserializeLengthDelimited, but limit is the current Position plus
		/// the caller's length: Position 20 and length 8 give limit 28. A length of 0 returns at
		/// once, with Friends set to an empty list if it was null.
		/// </summary>
		public static PlayerFriendRecommendRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerFriendRecommendRes instance)
		{
			if(instance.Friends == null)
				instance.Friends = new global::System.Collections.Generic.List<GameFriendData>();
			long limit = stream.Position + length;
			while (true)
            {
                if (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
					
						case 10:
							instance.Friends.Add(GameFriendData.DeserializeLengthDelimited(stream));
							continue;
						case 16:
							instance.HasNext = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
						default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if(key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
                    }
                }
                else
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
            }
			return instance;
		}
		
		/// <summary>
		/// Writes field 1 once per friend, then field 2. A nested GameFriendData needs a length
		/// prefix, and its length is only known after encoding, so it is first written into a
		/// scratch MemoryStream and then copied out.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, PlayerFriendRecommendRes instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null list writes no field-1 entries. Reading those bytes back yields an empty list
			// rather than null.
			if (instance.Friends != null)
			{
				foreach (var ins in instance.Friends)
				{
					// Key byte 10 comes before each element. An element that encodes to 3 bytes is
					// emitted as 10, 3, then those 3 bytes.
					stream.WriteByte(10);
					// Clears the shared scratch buffer so the previous element's bytes are not
					// written again.
					msField.SetLength(0);
					GameFriendData.Serialize(msField, ins);
					var len = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
					// GetBuffer returns the internal array, which can be longer than the data, so
					// only len bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)len);
				}
			}
			
			// HasNext is written on every call, even when false, so the output always ends with
			// key 16 followed by the bool as a one-byte varint.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.HasNext);
			// Returns the scratch stream to the shared stack, leaving the stack the same size as
			// before the call.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Encodes into a new growable MemoryStream, then ToArray copies out exactly the bytes
		/// written.
		/// </summary>
		public static byte[] SerializeToBytes(PlayerFriendRecommendRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Encodes to a temporary array first, because the varint length prefix must be written
		/// before the body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendRecommendRes instance)
		{
			var bytes = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Repeated field 1. It may be null on a new instance; the readers create it, and Serialize
		/// writes no entries while it is null.
		/// </summary>
		public global::System.Collections.Generic.List<GameFriendData> Friends
		{
			get;
			set;
		}

		/// <summary>
		/// Field 2. Serialize always writes it, even when false.
		/// </summary>
		public bool HasNext
		{
			get;
			set;
		}
		
		
		
	}
	
	/// <summary>
	/// Request message with no fields. It is written as an empty body, and any fields received for
	/// it are skipped.
	/// </summary>
	[global::System.Serializable]
	public class PlayerFriendNextReq
	{
		
		public PlayerFriendNextReq()
		{
		}
		
		public static PlayerFriendNextReq Deserialize(global::System.IO.Stream stream)
		{
			PlayerFriendNextReq instance = new PlayerFriendNextReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PlayerFriendNextReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			PlayerFriendNextReq instance = new PlayerFriendNextReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerFriendNextReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			PlayerFriendNextReq instance = new PlayerFriendNextReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PlayerFriendNextReq Deserialize(byte[] buffer)
		{
			PlayerFriendNextReq instance = new PlayerFriendNextReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PlayerFriendNextReq Deserialize(byte[] buffer, PlayerFriendNextReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// With no known fields, every key is decoded and its payload skipped until end of stream.
		/// The instance comes back unchanged; only the stream has been consumed.
		/// </summary>
		public static PlayerFriendNextReq Deserialize(global::System.IO.Stream stream, PlayerFriendNextReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Bounded skip loop that stops when Position reaches the prefix-given limit and throws if
		/// a skipped field overruns it. A prefix of 0 returns at once.
		/// </summary>
		public static PlayerFriendNextReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendNextReq instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
            {
                if (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                else
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
            }
			return instance;
		}
		
		/// <summary>
		/// Same skip loop, bounded by the caller's length instead of a prefix; Position 10 and
		/// length 4 stop at 14.
		/// </summary>
		public static PlayerFriendNextReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerFriendNextReq instance)
		{
			long limit = stream.Position + length;
			while (true)
            {
                if (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                else
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
            }
			return instance;
		}
		
		/// <summary>
		/// Writes no bytes. The pop and push leave ProtocolParser.Stack as it was.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, PlayerFriendNextReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Always returns an empty array, because Serialize writes nothing.
		/// </summary>
		public static byte[] SerializeToBytes(PlayerFriendNextReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Emits only a length prefix of 0. That single byte is what lets a length-delimited reader
		/// find this empty message.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendNextReq instance)
		{
			var bytes = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
		
	}
	
	/// <summary>
	/// Response message with the same wire layout as PlayerFriendRecommendRes: repeated
	/// GameFriendData in field 1 and a bool in field 2. Bytes written by either class can therefore
	/// be read by the other.
	/// </summary>
	[global::System.Serializable]
	public class PlayerFriendNextRes
	{
		
		public PlayerFriendNextRes()
		{
		}
		
		public static PlayerFriendNextRes Deserialize(global::System.IO.Stream stream)
		{
			PlayerFriendNextRes instance = new PlayerFriendNextRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PlayerFriendNextRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			PlayerFriendNextRes instance = new PlayerFriendNextRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerFriendNextRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			PlayerFriendNextRes instance = new PlayerFriendNextRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PlayerFriendNextRes Deserialize(byte[] buffer)
		{
			PlayerFriendNextRes instance = new PlayerFriendNextRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PlayerFriendNextRes Deserialize(byte[] buffer, PlayerFriendNextRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Unbounded reader that runs to end of stream. It appends a friend for each key 10 and
		/// overwrites HasNext for each key 16.
		/// </summary>
		public static PlayerFriendNextRes Deserialize(global::System.IO.Stream stream, PlayerFriendNextRes instance)
		{
			if(instance.Friends == null)
				instance.Friends = new global::System.Collections.Generic.List<GameFriendData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					// Field 1, length-delimited: one nested friend with its own length prefix.
					case 10:
						instance.Friends.Add(GameFriendData.DeserializeLengthDelimited(stream));
						continue;
					// Field 2, varint: the bool value, where a later occurrence replaces an
					// earlier one.
					case 16:
						instance.HasNext = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Length-prefixed reader. The limit check on each pass catches a nested friend that reads
		/// past the declared length.
		/// </summary>
		public static PlayerFriendNextRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendNextRes instance)
		{
			if(instance.Friends == null)
				instance.Friends = new global::System.Collections.Generic.List<GameFriendData>();
			// The prefix counts bytes after itself, so it is added to the Position reached after
			// reading it.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
            {
                if (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
					
						case 10:
							instance.Friends.Add(GameFriendData.DeserializeLengthDelimited(stream));
							continue;
						case 16:
							instance.HasNext = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
						default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if(key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
                    }
                }
                else
                {
                    // Stopping exactly at the limit is the only normal exit; overshooting means
                    // the prefix and contents disagree.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
            }
			return instance;
		}
		
		/// <summary>
		/// Bounded by the caller's length rather than a prefix: Position 0 and length 12 read
		/// fields until Position reaches 12.
		/// </summary>
		public static PlayerFriendNextRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerFriendNextRes instance)
		{
			if(instance.Friends == null)
				instance.Friends = new global::System.Collections.Generic.List<GameFriendData>();
			long limit = stream.Position + length;
			while (true)
            {
                if (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
					
						case 10:
							instance.Friends.Add(GameFriendData.DeserializeLengthDelimited(stream));
							continue;
						case 16:
							instance.HasNext = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
						default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if(key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
                    }
                }
                else
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
            }
			return instance;
		}
		
		/// <summary>
		/// Same encoding as PlayerFriendRecommendRes.Serialize: each friend goes into the shared
		/// scratch stream, then its length and bytes are copied out, and field 2 follows.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, PlayerFriendNextRes instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Friends != null)
			{
				foreach (var ins in instance.Friends)
				{
					// Key 10 is written once per list element, so an empty list produces no
					// field-1 bytes.
					stream.WriteByte(10);
					msField.SetLength(0);
					GameFriendData.Serialize(msField, ins);
					var len = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
					// Copies only the used part of the scratch buffer, whose internal array may be
					// larger.
					stream.Write(msField.GetBuffer(), 0, (int)len);
				}
			}
			
			// HasNext is always written, so even a message with no friends is two bytes long: 16
			// and the bool.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.HasNext);
			// Pushes the scratch stream back so the shared stack keeps its size.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PlayerFriendNextRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendNextRes instance)
		{
			var bytes = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Repeated field 1. It stays null until a reader creates it; Serialize writes nothing for
		/// it while it is null.
		/// </summary>
		public global::System.Collections.Generic.List<GameFriendData> Friends
		{
			get;
			set;
		}

		/// <summary>
		/// Field 2, written on every Serialize call.
		/// </summary>
		public bool HasNext
		{
			get;
			set;
		}
		
	}
	
	/// <summary>
	/// Request message with no fields, handled the same way as PlayerFriendNextReq: readers skip
	/// every key and writers emit an empty body.
	/// </summary>
	[global::System.Serializable]
	public class PlayerFriendQieChuoReq
	{
		
		public PlayerFriendQieChuoReq()
		{
		}
		
		public static PlayerFriendQieChuoReq Deserialize(global::System.IO.Stream stream)
		{
			PlayerFriendQieChuoReq instance = new PlayerFriendQieChuoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PlayerFriendQieChuoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			PlayerFriendQieChuoReq instance = new PlayerFriendQieChuoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerFriendQieChuoReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			PlayerFriendQieChuoReq instance = new PlayerFriendQieChuoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PlayerFriendQieChuoReq Deserialize(byte[] buffer)
		{
			PlayerFriendQieChuoReq instance = new PlayerFriendQieChuoReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PlayerFriendQieChuoReq Deserialize(byte[] buffer, PlayerFriendQieChuoReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Skips every key until end of stream. Only a field number of 0 makes the read fail.
		/// </summary>
		public static PlayerFriendQieChuoReq Deserialize(global::System.IO.Stream stream, PlayerFriendQieChuoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Reads the length prefix and skips fields until Position equals it. Running past the
		/// limit or ending early throws.
		/// </summary>
		public static PlayerFriendQieChuoReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendQieChuoReq instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
            {
                if (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                else
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
            }
			return instance;
		}
		
		/// <summary>
		/// Caller-bounded skip loop; a length of 0 returns without reading.
		/// </summary>
		public static PlayerFriendQieChuoReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerFriendQieChuoReq instance)
		{
			long limit = stream.Position + length;
			while (true)
            {
                if (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                else
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
            }
			return instance;
		}
		
		/// <summary>
		/// Emits no bytes; the stack pop and push cancel out.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, PlayerFriendQieChuoReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PlayerFriendQieChuoReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes a single zero-length prefix, since the body is empty.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendQieChuoReq instance)
		{
			var bytes = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
		
	}
	
	/// <summary>
	/// Another field-less request. Its readers skip all keys and its writers produce an empty body.
	/// </summary>
	[global::System.Serializable]
	public class PlayerFriendsInfoReq
	{
		
		public PlayerFriendsInfoReq()
		{
		}
		
		public static PlayerFriendsInfoReq Deserialize(global::System.IO.Stream stream)
		{
			PlayerFriendsInfoReq instance = new PlayerFriendsInfoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PlayerFriendsInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			PlayerFriendsInfoReq instance = new PlayerFriendsInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerFriendsInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			PlayerFriendsInfoReq instance = new PlayerFriendsInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PlayerFriendsInfoReq Deserialize(byte[] buffer)
		{
			PlayerFriendsInfoReq instance = new PlayerFriendsInfoReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PlayerFriendsInfoReq Deserialize(byte[] buffer, PlayerFriendsInfoReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Unbounded reader that discards every field until the stream ends.
		/// </summary>
		public static PlayerFriendsInfoReq Deserialize(global::System.IO.Stream stream, PlayerFriendsInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Bounded reader: the prefix plus the Position after it gives the stop offset, and any
		/// overshoot throws.
		/// </summary>
		public static PlayerFriendsInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendsInfoReq instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
            {
                if (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                else
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
            }
			return instance;
		}
		
		/// <summary>
		/// Bounded by the caller's length instead of a prefix. The stop offset is Position plus
		/// length.
		/// </summary>
		public static PlayerFriendsInfoReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerFriendsInfoReq instance)
		{
			long limit = stream.Position + length;
			while (true)
            {
                if (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                else
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
            }
			return instance;
		}
		
		/// <summary>
		/// Writes no bytes and leaves the shared stack unchanged.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, PlayerFriendsInfoReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Returns an empty array, because Serialize writes nothing.
		/// </summary>
		public static byte[] SerializeToBytes(PlayerFriendsInfoReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes only the zero length prefix, so a length-delimited reader consumes exactly one
		/// byte for this message.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendsInfoReq instance)
		{
			var bytes = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}

	}
}
