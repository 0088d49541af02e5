/*
 * Defines four protocol buffer message classes and reads and writes them through SilentOrbit's
 * ProtocolParser. BattleActionNotify, SystemSettingsReq and SystemSettingsNotify each hold one
 * repeated field 1 whose entries are nested messages. SystemSettingData is the nested entry type,
 * with a varint Id in field 1 and a string S in field 2. Reading starts in the convenience
 * overloads and ends in a loop that dispatches on the single key byte, handing each list entry to
 * the nested type's DeserializeLengthDelimited. Writing serializes each entry into a scratch
 * MemoryStream popped from ProtocolParser.Stack, then writes the tag, the entry's length and its
 * bytes.
 */
namespace Proto
{
#region Messages

	/// <summary>
	/// Message whose only field, number 1, is a repeated list of BattleActionData entries, each
	/// stored on the wire as a length-prefixed nested message.
	/// </summary>
	[global::System.Serializable]
	public class BattleActionNotify
	{
		public BattleActionNotify(){}
		
		/// <summary>
		/// Null until set or until any Deserialize overload runs and creates an empty list;
		/// Serialize writes nothing for a null or empty list.
		/// </summary>
		private System.Collections.Generic.List<BattleActionData> _Datas;
		public System.Collections.Generic.List<BattleActionData> Datas
		{
			get { return _Datas; }
			set { _Datas = value; }
		}
		
		
		/// <summary>
		/// Reads until the stream reports end of input, so the stream must hold this one message
		/// and nothing after it.
		/// </summary>
		public static BattleActionNotify Deserialize(System.IO.Stream stream)
		{
			var instance = new BattleActionNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BattleActionNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new BattleActionNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The length is the byte count of the message body; no prefix is read from the stream.
		/// </summary>
		public static BattleActionNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new BattleActionNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		/// <summary>
		/// The MemoryStream gives the nested length-delimited reads the Position property they rely
		/// on.
		/// </summary>
		public static BattleActionNotify Deserialize(byte[] buffer)
		{
			var instance = new BattleActionNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: entries parsed from the buffer are appended after any
		/// already in Datas rather than replacing them.
		/// </summary>
		static public BattleActionNotify Deserialize(byte[] buffer, BattleActionNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BattleActionNotify Deserialize(System.IO.Stream stream, BattleActionNotify instance)
		{
			// Creating the list here lets the key 10 branch add without a null check, while an
			// existing list is kept and extended.
			if(instance.Datas == null)
				instance.Datas = new System.Collections.Generic.List<BattleActionData>();
			while (true)
			{
				// The switch can match on one byte because field numbers below 16 encode as a
				// single varint key byte.
				var keyByte = stream.ReadByte();
				// End of input between fields is the normal finish for an unbounded message; an
				// empty stream yields an instance with an empty list.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				//normal types
				case 10:
                    // Key 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2 = 10. The
                    // nested reader takes the varint length first and then the entry's bytes.
                    instance.Datas.Add(BattleActionData.DeserializeLengthDelimited(stream));
                    break;
				
				//unknown
				default:
					// The first key byte is already consumed, so ReadKey is given it and reads any
					// further varint bytes to recover the field number and wire type.
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					// Field 0 never occurs in valid protocol buffer data, so a zero here means the
					// reader is misaligned or the input is corrupt.
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					// Unknown fields are skipped according to their wire type, so input carrying
					// extra fields still parses.
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}

			return instance;		
		}
		
		public static BattleActionNotify DeserializeLengthDelimited(System.IO.Stream stream, BattleActionNotify instance)
		{
			if(instance.Datas == null)
				instance.Datas = new System.Collections.Generic.List<BattleActionData>();
			// The varint prefix is the body length; adding the current position turns it into an
			// absolute end offset. Example: a prefix of 6, read with Position then at 4, gives a
			// limit of 10.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				// Inside a bounded body, end of input means the stream is shorter than its length
				// prefix promised, so it is an error, not a finish.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				//normal types
				case 10:
                    instance.Datas.Add(BattleActionData.DeserializeLengthDelimited(stream));
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			// A nested read or skip can step past the limit and end the loop with Position above
			// it. With limit 10, a last field ending at 12 throws here.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;		
		}
		
		public static BattleActionNotify DeserializeLength(System.IO.Stream stream, int length, BattleActionNotify instance)
		{
			if(instance.Datas == null)
				instance.Datas = new System.Collections.Generic.List<BattleActionData>();
			// Same bounds check as the length-delimited reader, but the caller supplies the length
			// instead of it being read from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				//normal types
				case 10:
                    instance.Datas.Add(BattleActionData.DeserializeLengthDelimited(stream));
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;		
		}

		public static void Serialize(System.IO.Stream stream, BattleActionNotify instance)
		{
			// A scratch stream is needed because each nested entry must be measured before its
			// length prefix can be written. It is pushed back onto the stack at the end.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			

            if(instance.Datas != null)
                foreach(var instance2 in instance.Datas)
                {
                    // Tag, then length, then bytes: the order that the nested
                    // DeserializeLengthDelimited reads them in.
                    stream.WriteByte(10);
                    // Clearing the scratch stream for each entry keeps an earlier entry's bytes
                    // out of this entry's length and contents.
                    msField.SetLength(0);
                    BattleActionData.Serialize(msField, instance2);
                    // After the reset, the length counts only what this entry wrote. Example: a
                    // 6-byte entry goes out as 10, 6, then the 6 bytes.
                    var field = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field);
                    // GetBuffer returns the whole underlying array, which can be longer than the
                    // data, so only the first field bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)field);
                }


			// Pushing the stream back makes it available to the next Pop by any Serialize in these
			// classes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		

        
		/// <summary>
		/// Produces the body with no outer length prefix; ToArray copies only the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(BattleActionNotify instance)
		{
            using (var ms = new System.IO.MemoryStream())
            {
			    Serialize(ms, instance);
			    return ms.ToArray();
            }
		}
		
		/// <summary>
		/// The body is built as a byte array first because its length must be known before the
		/// varint prefix is written.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, BattleActionNotify instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	/// <summary>
	/// Same wire layout as SystemSettingsNotify: field 1 is a repeated list of SystemSettingData
	/// entries, so bytes written by either class parse as the other.
	/// </summary>
	[global::System.Serializable]
	public class SystemSettingsReq
	{
		public SystemSettingsReq(){}
		
		/// <summary>
		/// Left null until set or until a Deserialize overload fills in an empty list; null and
		/// empty both serialize to zero bytes.
		/// </summary>
		private System.Collections.Generic.List<SystemSettingData> _All;
		public System.Collections.Generic.List<SystemSettingData> All
		{
			get { return _All; }
			set { _All = value; }
		}
		
		
		/// <summary>
		/// Consumes the stream to its end, so nothing may follow this message in it.
		/// </summary>
		public static SystemSettingsReq Deserialize(System.IO.Stream stream)
		{
			var instance = new SystemSettingsReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SystemSettingsReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new SystemSettingsReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SystemSettingsReq DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new SystemSettingsReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static SystemSettingsReq Deserialize(byte[] buffer)
		{
			var instance = new SystemSettingsReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Appends parsed entries to the given instance's existing All list instead of starting a
		/// fresh one.
		/// </summary>
		static public SystemSettingsReq Deserialize(byte[] buffer, SystemSettingsReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SystemSettingsReq Deserialize(System.IO.Stream stream, SystemSettingsReq instance)
		{
			// As in the other list messages, the list is created only when absent, so repeated
			// calls accumulate entries.
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<SystemSettingData>();
			while (true)
			{
				// Every key this class expects is the single byte 10, so one ReadByte both detects
				// end of input and yields the key.
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				//normal types
				case 10:
                    // Each key 10 adds one entry, so entries keep their wire order in All.
                    instance.All.Add(SystemSettingData.DeserializeLengthDelimited(stream));
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					// A zero field number cannot come from a valid writer and shows the read
					// position is out of step with the data.
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}

			return instance;		
		}
		
		public static SystemSettingsReq DeserializeLengthDelimited(System.IO.Stream stream, SystemSettingsReq instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<SystemSettingData>();
			// The limit is absolute: prefix value plus the position right after the prefix.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				// A short stream inside the promised length is reported as EndOfStreamException.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				//normal types
				case 10:
                    instance.All.Add(SystemSettingData.DeserializeLengthDelimited(stream));
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			// Catches a nested entry whose own length ran past this message's end.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;		
		}
		
		public static SystemSettingsReq DeserializeLength(System.IO.Stream stream, int length, SystemSettingsReq instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<SystemSettingData>();
			// The caller's length stands in for a prefix; Position must be supported by the
			// stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				//normal types
				case 10:
                    instance.All.Add(SystemSettingData.DeserializeLengthDelimited(stream));
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;		
		}

		public static void Serialize(System.IO.Stream stream, SystemSettingsReq instance)
		{
			// The scratch stream measures each SystemSettingData before its length is known.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			

            if(instance.All != null)
                foreach(var instance2 in instance.All)
                {
                    stream.WriteByte(10);
                    msField.SetLength(0);
                    // SystemSettingData.Serialize throws if an entry's S is null, which ends this
                    // loop part-way through the list.
                    SystemSettingData.Serialize(msField, instance2);
                    var field = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field);
                    // Only the measured bytes are copied from the scratch buffer, not its whole
                    // capacity.
                    stream.Write(msField.GetBuffer(), 0, (int)field);
                }


			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		

        
		/// <summary>
		/// No outer prefix is added here; SerializeLengthDelimited adds one.
		/// </summary>
		public static byte[] SerializeToBytes(SystemSettingsReq instance)
		{
            using (var ms = new System.IO.MemoryStream())
            {
			    Serialize(ms, instance);
			    return ms.ToArray();
            }
		}
		
		/// <summary>
		/// Example: a 6-byte body is written as the varint 6 followed by those 6 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, SystemSettingsReq instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	/// <summary>
	/// Leaf entry with two fields: Id as a varint in field 1, and S as a string in field 2 that
	/// Serialize requires to be non-null.
	/// </summary>
	[global::System.Serializable]
	public class SystemSettingData
	{
		public SystemSettingData(){}
		
		/// <summary>
		/// Defaults to 0, which is still written, because Serialize emits the Id field
		/// unconditionally.
		/// </summary>
		private uint _Id;
		public uint Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		/// <summary>
		/// Stays null when the input has no field 2, and Serialize throws on null.
		/// </summary>
		private string _S;
		public string S
		{
			get { return _S; }
			set { _S = value; }
		}
		
		
		public static SystemSettingData Deserialize(System.IO.Stream stream)
		{
			var instance = new SystemSettingData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SystemSettingData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new SystemSettingData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SystemSettingData DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new SystemSettingData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Reads the whole buffer as one entry without a length prefix, unlike the list classes,
		/// which call DeserializeLengthDelimited.
		/// </summary>
		public static SystemSettingData Deserialize(byte[] buffer)
		{
			var instance = new SystemSettingData();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public SystemSettingData Deserialize(byte[] buffer, SystemSettingData instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SystemSettingData Deserialize(System.IO.Stream stream, SystemSettingData instance)
		{
			// Scalar fields are assigned directly, so if a key repeats, the last value read wins.
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				//normal types
				case 8:
                    // Key 8 is field 1 with wire type 0, varint: (1 << 3) | 0 = 8.
                    instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    break;
				case 18:
                    // Key 18 is field 2 with wire type 2: (2 << 3) | 2 = 18. The string is read
                    // from a length prefix followed by its bytes.
                    instance.S = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}

			return instance;		
		}
		
		public static SystemSettingData DeserializeLengthDelimited(System.IO.Stream stream, SystemSettingData instance)
		{
			// This is the path the list classes use for each entry: the entry's length prefix
			// bounds the fields read below.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				// Running out of input before the limit means the entry was cut short.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				//normal types
				case 8:
                    instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    break;
				case 18:
                    instance.S = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			// Example: with limit 10, a string whose bytes end at 11 trips this check.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;		
		}
		
		public static SystemSettingData DeserializeLength(System.IO.Stream stream, int length, SystemSettingData instance)
		{
			// The bound comes from the caller rather than from a prefix in the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				//normal types
				case 8:
                    instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    break;
				case 18:
                    instance.S = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;		
		}

		public static void Serialize(System.IO.Stream stream, SystemSettingData instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			

            // Id is always written, so an Id of 0 still costs two bytes: key 8 and value 0.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
            
            // The check runs after the Id bytes are already on the stream, so a throw here leaves
            // those bytes written.
            if(instance.S == null)
                throw new System.ArgumentNullException("S", "Required by proto specification.");
            stream.WriteByte(18);
            // S is encoded as UTF-8 behind key 18, and WriteBytes adds the length prefix that
            // ReadString reads back. Example: Id 5 and S "ab" give 8, 5, 18, 2 and two bytes, 6 in
            // all.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.S));




			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		

        
		/// <summary>
		/// Returns the entry body without a prefix, the same bytes the list classes measure through
		/// their scratch stream.
		/// </summary>
		public static byte[] SerializeToBytes(SystemSettingData instance)
		{
            using (var ms = new System.IO.MemoryStream())
            {
			    Serialize(ms, instance);
			    return ms.ToArray();
            }
		}
		
		/// <summary>
		/// The prefix comes from the finished array's length, so the body is fully built before
		/// anything reaches the stream.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, SystemSettingData instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	/// <summary>
	/// Same wire layout as SystemSettingsReq: field 1 holds repeated length-prefixed
	/// SystemSettingData entries.
	/// </summary>
	[global::System.Serializable]
	public class SystemSettingsNotify
	{
		public SystemSettingsNotify(){}
		
		/// <summary>
		/// Filled in by the Deserialize overloads, which create the list only when it is null.
		/// </summary>
		private System.Collections.Generic.List<SystemSettingData> _All;
		public System.Collections.Generic.List<SystemSettingData> All
		{
			get { return _All; }
			set { _All = value; }
		}
		
		
		public static SystemSettingsNotify Deserialize(System.IO.Stream stream)
		{
			var instance = new SystemSettingsNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SystemSettingsNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new SystemSettingsNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SystemSettingsNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new SystemSettingsNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static SystemSettingsNotify Deserialize(byte[] buffer)
		{
			var instance = new SystemSettingsNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance; parsed entries follow any already in All.
		/// </summary>
		static public SystemSettingsNotify Deserialize(byte[] buffer, SystemSettingsNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SystemSettingsNotify Deserialize(System.IO.Stream stream, SystemSettingsNotify instance)
		{
			// Keeping an existing list means the same instance can absorb several buffers in turn.
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<SystemSettingData>();
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				//normal types
				case 10:
                    // Each key 10 carries one entry with its own length prefix, read by the nested
                    // reader.
                    instance.All.Add(SystemSettingData.DeserializeLengthDelimited(stream));
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					// Zero as a field number marks corrupt or misaligned input.
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}

			return instance;		
		}
		
		public static SystemSettingsNotify DeserializeLengthDelimited(System.IO.Stream stream, SystemSettingsNotify instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<SystemSettingData>();
			// Example: a prefix of 20, read with Position then at 2, bounds this message at offset
			// 22.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				// Input ending before the limit is an error here, unlike the unbounded reader,
				// which finishes cleanly.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				//normal types
				case 10:
                    instance.All.Add(SystemSettingData.DeserializeLengthDelimited(stream));
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			// Trips when the last nested entry or skipped field ends beyond the limit.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;		
		}
		
		public static SystemSettingsNotify DeserializeLength(System.IO.Stream stream, int length, SystemSettingsNotify instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<SystemSettingData>();
			// Uses the caller's length as the bound, with no prefix read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				//normal types
				case 10:
                    instance.All.Add(SystemSettingData.DeserializeLengthDelimited(stream));
                    break;
				
				//unknown
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if(key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;		
		}

		public static void Serialize(System.IO.Stream stream, SystemSettingsNotify instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			

            // A null list writes nothing, which a reader turns back into an empty list, not null.
            if(instance.All != null)
                foreach(var instance2 in instance.All)
                {
                    stream.WriteByte(10);
                    msField.SetLength(0);
                    // Writing into the cleared scratch stream lets the entry's exact length be
                    // taken before anything reaches the output.
                    SystemSettingData.Serialize(msField, instance2);
                    var field = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field);
                    // Copies only the measured length from the scratch buffer, which may hold
                    // spare capacity.
                    stream.Write(msField.GetBuffer(), 0, (int)field);
                }


			// Returns the scratch stream to ProtocolParser.Stack for the next Serialize call.
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		

        
		/// <summary>
		/// ToArray copies out just the written bytes, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(SystemSettingsNotify instance)
		{
            using (var ms = new System.IO.MemoryStream())
            {
			    Serialize(ms, instance);
			    return ms.ToArray();
            }
		}
		
		/// <summary>
		/// Builds the body first so that its exact length can precede it as a varint.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, SystemSettingsNotify instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}

	#endregion
	
}
