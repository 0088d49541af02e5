/*
 * Defines three protocol-buffer message types: a friend entry, a single private message, and a
 * per-player list of those messages. Each type has its own encode and decode routines built on the
 * SilentOrbit ProtocolParser helpers. Every decoder reads one key byte at a time and sends each
 * known single-byte key to a typed read; any other key goes to ReadKey and SkipKey, which pass
 * over unknown fields. The stream-to-end overloads stop at end of stream, while the length
 * overloads stop at a byte limit, and that is how nested messages are read. Encoders write key
 * bytes and values in field order and borrow a scratch MemoryStream from the parser's shared Stack
 * to measure nested messages before writing their length prefix.
 */
#warning This file has been generated, please do not modify
namespace Proto {
	//Reference to other messages
	using scg = global::System.Collections.Generic;

	#region Messages

	/// <summary>
	/// Friend entry with fields 1 to 7, 9 and 10. No field 8 is read or written, so a field 8 in
	/// the input falls through to the skip path.
	/// </summary>
	[global::System.Serializable]
	public class GameFriendData
	{
		public GameFriendData(){

		}

        #region Accessors

        /// <summary>
        /// Field 1 (key byte 8 = (1 &lt;&lt; 3) | 0, varint). Serialize always writes it, so a zero
        /// Id is sent rather than omitted.
        /// </summary>
        public ulong Id { get; set;	}

        /// <summary>
        /// Field 2 (key byte 18). Serialize throws ArgumentNullException when it is null, but a
        /// decoder leaves it null if the field is absent.
        /// </summary>
        public string Name { get; set;	}

        /// <summary>
        /// Field 3 (key byte 26). It is optional: Serialize writes it only when it is non-null.
        /// </summary>
        public string Signatue { get; set;	}

        /// <summary>
        /// Fields 4 to 6 (key bytes 32, 40, 48) are 32-bit varints that Serialize always writes,
        /// zero included.
        /// </summary>
        public uint Level { get; set;	}

        public uint Offtime { get; set; }

        public uint Baseid { get; set; }

        /// <summary>
        /// Field 7 (key byte 56), a 64-bit varint that is always written.
        /// </summary>
        public ulong Ability { get; set; }

        /// <summary>
        /// Field 9 (key byte 74 = (9 &lt;&lt; 3) | 2), an embedded message written with a length
        /// prefix and only when non-null.
        /// </summary>
        public PlayerQQInfo QqInfo { get; set; }

        /// <summary>
        /// Field 10 (key byte 82 = (10 &lt;&lt; 3) | 2, the length-delimited wire type), written
        /// only when non-null.
        /// </summary>
        public string Account { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly this one message. When more
        /// data follows the message, use a length overload instead.
        /// </summary>
        public static GameFriendData Deserialize(global::System.IO.Stream stream)
        {
            GameFriendData instance = new GameFriendData();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static GameFriendData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GameFriendData instance = new GameFriendData();
            GameFriendData.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the body length, so no prefix is read. The stream must support
        /// Position.
        /// </summary>
        public static GameFriendData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GameFriendData instance = new GameFriendData();
            GameFriendData.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        
        /// <summary>
        /// Wraps the array in a MemoryStream and decodes to its end. An empty array yields an
        /// instance with zero numbers and null strings.
        /// </summary>
        public static GameFriendData Deserialize(byte[] buffer)
        {
            GameFriendData instance = new GameFriendData();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing instance. Fields absent from the buffer keep their earlier
        /// values, and fields present overwrite them.
        /// </summary>
        public static GameFriendData Deserialize(byte[] buffer, GameFriendData instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Loops until ReadByte returns -1. A repeated scalar key simply overwrites the earlier
        /// value, so the last occurrence wins.
        /// </summary>
        public static GameFriendData Deserialize(global::System.IO.Stream stream, GameFriendData instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Each case matches a whole single-byte key, (field << 3) | wire type: 8 is field
                // 1 varint and 18 is field 2 length-delimited. Known keys continue the loop, and
                // anything else falls through to the generic key handling below.
                switch (keyByte)
                {
                    case 8:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.Signatue = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Offtime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Baseid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        // A second field 9 in the stream goes to the overload that takes the
                        // existing QqInfo object, so that object is reused rather than replaced.
                        if (instance.QqInfo == null)
                            instance.QqInfo = PlayerQQInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
                        continue;
                    case 82:
                        instance.Account = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }
                
                // The key byte already consumed is handed to ReadKey so it can finish decoding a
                // key that spans more than one byte or names a field not matched above.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // Field number 0 is never valid in protobuf, so it signals misaligned or corrupt
                // input rather than a field to skip.
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                // Discards the value according to its wire type, so decoding resumes at the next
                // key.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        	
        public static GameFriendData DeserializeLengthDelimited(global::System.IO.Stream stream, GameFriendData instance)
        {
            // The prefix is read as a 32-bit varint and cast to int before it is used as the byte
            // count.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static GameFriendData DeserializeLength(global::System.IO.Stream stream, int length, GameFriendData instance)
        {
            // Example: Position 10 and length 5 give limit 15. The loop ends when Position is
            // exactly 15, and it throws if a field read has carried Position to 16 or beyond.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

                // Unlike the stream-to-end form, running out of data before the limit is an error,
                // since the length promised more bytes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.Signatue = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Offtime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Baseid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        if (instance.QqInfo == null)
                            instance.QqInfo = PlayerQQInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
                        continue;
                    case 82:
                        instance.Account = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }
                
                // This is the same skip path as the unbounded decoder. A skipped value that
                // crosses the limit is caught by the Position check on the next pass.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        

		/// <summary>
		/// Writes fields in ascending field-number order. The Name check comes after Id's bytes are
		/// already on the stream, so a null Name throws with Id already written.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GameFriendData instance)
		{
            // Borrows a scratch MemoryStream from the parser's shared Stack. It is pushed back at
            // the end of the method so later calls can reuse it.
            var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

			stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);

			if (instance.Name == null)
				throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(18);
            // Strings go out as UTF-8 bytes behind a varint length, matching ReadString on the
            // decode side.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));

            if (instance.Signatue != null)
			{
				stream.WriteByte(26);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Signatue));
			}

			stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);

			stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Offtime);

			stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Baseid);

			stream.WriteByte(56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Ability);

			if(instance.QqInfo != null)
			{
				stream.WriteByte(74);
                // Resetting the length clears the reused scratch stream, so bytes left from an
                // earlier use are not counted in this nested message.
                ms.SetLength(0);
                PlayerQQInfo.Serialize(ms, instance.QqInfo);

				// The nested body is encoded and measured first because its length prefix must
				// come before it on the wire.
				uint size = (uint)ms.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);

				// GetBuffer returns the underlying array, which can be longer than the data.
				// Writing only size bytes keeps spare capacity out of the output.
				stream.Write(ms.GetBuffer(), 0, (int)size);
			}

			if (instance.Account != null)
			{
				stream.WriteByte(82);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Account));
			}

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }

        /// <summary>
        /// Encodes into a fresh MemoryStream and returns a copy of exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(GameFriendData instance)
		{
            using (var ms = new global::System.IO.MemoryStream())
            {
                GameFriendData.Serialize(ms, instance);
                return ms.ToArray();
            }
		}
		
		/// <summary>
		/// Encodes to a byte array first because the length must be known before the prefix is
		/// written. DeserializeLengthDelimited reads this layout back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GameFriendData instance)
		{
			byte[] buffer = GameFriendData.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}

	/// <summary>
	/// Private message record with fields 1 to 4. Name (2) and Content (4) must be non-null for
	/// Serialize, and Id and Time are always written.
	/// </summary>
	[global::System.Serializable]
	public class PrivateTalk
	{
		public PrivateTalk(){

		}

        #region Accessors

        public ulong Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Field 3 (key byte 24 = (3 &lt;&lt; 3) | 0), a 32-bit varint.
        /// </summary>
        public uint Time { get; set; }

        /// <summary>
        /// Field 4 (key byte 34). Serialize throws ArgumentNullException when it is null.
        /// </summary>
        public string Content { get; set; }

        #endregion
        #region Methods
		/// <summary>
		/// Offers the same entry points as GameFriendData: stream-to-end, length-prefixed, explicit
		/// length, and byte array forms.
		/// </summary>
		public static PrivateTalk Deserialize(global::System.IO.Stream stream)
		{
			PrivateTalk instance = new PrivateTalk();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PrivateTalk DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			PrivateTalk instance = new PrivateTalk();
			PrivateTalk.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PrivateTalk DeserializeLength(global::System.IO.Stream stream, int length)
		{
			PrivateTalk instance = new PrivateTalk();
			PrivateTalk.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static PrivateTalk Deserialize(byte[] buffer)
		{
			PrivateTalk instance = new PrivateTalk();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PrivateTalk Deserialize(byte[] buffer, PrivateTalk instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes until end of stream. Keys other than 8, 18, 24 and 34 take the ReadKey and
		/// SkipKey path.
		/// </summary>
		public static PrivateTalk Deserialize(global::System.IO.Stream stream, PrivateTalk instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static PrivateTalk DeserializeLengthDelimited(global::System.IO.Stream stream, PrivateTalk instance)
		{
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		/// <summary>
		/// ChatList reaches this method for each chat entry through DeserializeLengthDelimited, so
		/// each entry stops at its own prefix's byte count.
		/// </summary>
		public static PrivateTalk DeserializeLength(global::System.IO.Stream stream, int length, PrivateTalk instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		

		/// <summary>
		/// Nothing here is nested, so the scratch stream taken from the Stack is returned without
		/// being written to.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, PrivateTalk instance)
		{
            var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

			stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);

			if (instance.Name == null)
				throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
			
			stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Time);

			// Content is checked only after Id, Name and Time are on the stream, so a null Content
			// throws with those bytes already written.
			if (instance.Content == null)
				throw new global::System.ArgumentNullException("Content", "Required by proto specification.");
			stream.WriteByte(34);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Content));

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }

        public static byte[] SerializeToBytes(PrivateTalk instance)
		{
            using (var ms = new global::System.IO.MemoryStream())
            {
                PrivateTalk.Serialize(ms, instance);
                return ms.ToArray();
            }
		}
		
		/// <summary>
		/// Uses the same prefix-then-body layout that ChatList writes for each entry from its
		/// scratch stream.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PrivateTalk instance)
		{
			byte[] buffer = PrivateTalk.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
	
	/// <summary>
	/// Holds a player's id together with a repeated list of PrivateTalk entries, each stored on the
	/// wire as its own field 2 record.
	/// </summary>
	[global::System.Serializable]
	public class ChatList
	{
		public ChatList(){

		}

        #region Accessors

        public ulong Playerid { get; set; }

        /// <summary>
        /// Decoders create this list when it is null and append to it. Decoding into an instance
        /// that already holds entries adds to them rather than replacing them.
        /// </summary>
        public scg::List<PrivateTalk> Contents { get; set; }

        #endregion
        #region Methods

        public static ChatList Deserialize(global::System.IO.Stream stream)
        {
            ChatList instance = new ChatList();
            Deserialize(stream, instance);
            return instance;
        }

        public static ChatList DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ChatList instance = new ChatList();
            ChatList.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ChatList DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ChatList instance = new ChatList();
            ChatList.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        
        public static ChatList Deserialize(byte[] buffer)
        {
            ChatList instance = new ChatList();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ChatList Deserialize(byte[] buffer, ChatList instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The list is created before the loop, so input with no field 2 still yields an empty list
        /// instead of null.
        /// </summary>
        public static ChatList Deserialize(global::System.IO.Stream stream, ChatList instance)
        {
            if(instance.Contents == null)
                instance.Contents = new scg::List<PrivateTalk>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        instance.Playerid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Each occurrence of key 18 is one length-prefixed PrivateTalk. The inner
                        // call reads the prefix and stops at that entry's end, leaving the stream
                        // on the next key.
                        instance.Contents.Add(PrivateTalk.DeserializeLengthDelimited(stream));
                        continue;
                }
                                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        	
        public static ChatList DeserializeLengthDelimited(global::System.IO.Stream stream, ChatList instance)
        {
            if (instance.Contents == null)
                instance.Contents = new scg::List<PrivateTalk>();
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static ChatList DeserializeLength(global::System.IO.Stream stream, int length, ChatList instance)
        {
            if (instance.Contents == null)
                instance.Contents = new scg::List<PrivateTalk>();
            // Example: a body length of 0 makes limit equal to Position, so the loop exits at once
            // with Playerid unchanged and the list empty.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Playerid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Entries are appended in stream order, so the list keeps the order in
                        // which they were encoded.
                        instance.Contents.Add(PrivateTalk.DeserializeLengthDelimited(stream));
                        continue;
                }
                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        /// <summary>
        /// Writes Playerid, then one field 2 record per entry in list order. A null Contents writes
        /// only the id.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ChatList instance)
        {
            var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Playerid);
            if (instance.Contents != null)
            {
                foreach (PrivateTalk talk in instance.Contents)
                {
                    stream.WriteByte(18);
                    // The scratch stream is cleared for each entry. PrivateTalk.Serialize pops its
                    // own separate scratch stream, so the two do not overlap.
                    ms.SetLength(0);
                    PrivateTalk.Serialize(ms, talk);

                    // Example: an entry whose encoding is 20 bytes is written as key byte 18, the
                    // varint 20, then those 20 bytes.
                    uint size = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);

                    stream.Write(ms.GetBuffer(), 0, (int)size);
                }
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }

        /// <summary>
        /// Encodes into a new MemoryStream and returns a copy of the written bytes, with no length
        /// prefix.
        /// </summary>
        public static byte[] SerializeToBytes(ChatList instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                ChatList.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Adds a varint byte count before the body so the message can be read with
        /// DeserializeLengthDelimited amid other data.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ChatList instance)
        {
            byte[] buffer = ChatList.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
    }
	
	#endregion
}
