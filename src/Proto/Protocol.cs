#pragma warning disable 1591, 0612
#region Designer generated code

namespace Proto {

	#region Messages

		/// <summary>
		/// Message with field 1 Player, a length-delimited PlayerBaseInfo under key 0x0a, and field
		/// 2 Kind, a varint uint under key 0x10. Serialize requires Player to be set.
		/// </summary>
		[global::System.Serializable]
		public class FamilyDonateRecord {
			/// <summary>
			/// Each of these overloads creates a fresh instance and hands it to the matching
			/// decoder below, so all decoding logic lives in the instance-taking methods.
			/// </summary>
			public static FamilyDonateRecord Deserialize(global::System.IO.Stream stream) { var instance = new FamilyDonateRecord();Deserialize(stream, instance); return instance; }
			public static FamilyDonateRecord DeserializeLengthDelimited(global::System.IO.Stream stream) { var instance = new FamilyDonateRecord();DeserializeLengthDelimited(stream, instance);return instance; }
			public static FamilyDonateRecord DeserializeLength(global::System.IO.Stream stream, int length) { var instance = new FamilyDonateRecord();DeserializeLength(stream, length, instance);return instance; }
			public static FamilyDonateRecord Deserialize(byte[] buffer) { var instance = new FamilyDonateRecord(); using (var ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
			public static FamilyDonateRecord Deserialize(byte[] buffer, FamilyDonateRecord instance) { using (var ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
			/// <summary>
			/// Decodes fields until ReadByte returns -1, so the stream must hold this message
			/// alone; any bytes after it would be read as more fields. An empty stream gives an
			/// instance with Player null and Kind 0.
			/// </summary>
			public static FamilyDonateRecord Deserialize(global::System.IO.Stream stream, FamilyDonateRecord instance)
			{
				while (true) {
					
					int keyByte = stream.ReadByte(); if(keyByte == -1) break;
					switch (keyByte) {
						// 0x0a is field 1 with wire type 2 (length-delimited), computed as (1 <<
						// 3) | 2.
						case 0x0a:
							// If a Player already exists it is decoded into in place, so fields
							// absent from the new bytes keep their old values.
							if(instance.Player == null) instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
							else PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
							continue;
						// 0x10 is field 2 with wire type 0 (varint). If the field appears more
						// than once, the last value wins.
						case 0x10:
							instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							// Any other first byte may begin a multi-byte key or an unknown field,
							// so ReadKey decodes the whole key starting from the byte already
							// read.
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is never valid in the wire format, so it signals
						// misaligned or corrupt input.
						if(key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						// SkipKey reads past the unknown field's value according to its wire type,
						// so messages carrying newer fields still decode.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			return instance;
			}
			/// <summary>
			/// Reads a varint byte count, then decodes fields until the stream position reaches
			/// that many bytes past the prefix; this is how nested records are read.
			/// </summary>
			public static FamilyDonateRecord DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyDonateRecord instance)
			{
				long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				// The stream must report Position, so this decoder needs a stream that supports
				// it. Example: with Position 10 after the prefix and a length of 6, decoding stops
				// at 16.
				long limit = stream.Position + length;
				while (true) {
					// Reaching the limit exactly ends the message. Passing it means the last field
					// ran across the boundary, so the method throws instead of returning data
					// mixed with the next message.
					if(stream.Position >= limit) {
						if(stream.Position == limit)
							break;
						 else
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					// Unlike the read-to-end decoder, running out of bytes before the limit is an
					// error here.
					int keyByte = stream.ReadByte(); if(keyByte == -1) throw new global::System.IO.EndOfStreamException();
					switch (keyByte) {
						case 0x0a:
							if(instance.Player == null) instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
							else PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
							continue;
						case 0x10:
							instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			return instance;
			}
			/// <summary>
			/// Same as the length-delimited decoder, but the byte count comes from the caller, and
			/// no prefix is read from the stream.
			/// </summary>
			public static FamilyDonateRecord DeserializeLength(global::System.IO.Stream stream, int length, FamilyDonateRecord instance)
			{
				long limit = stream.Position + length;
				while (true) {
					if(stream.Position >= limit) {
						if(stream.Position == limit)
							break;
						 else
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					int keyByte = stream.ReadByte(); if(keyByte == -1) throw new global::System.IO.EndOfStreamException();
					switch (keyByte) {
						case 0x0a:
							if(instance.Player == null) instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
							else PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
							continue;
						case 0x10:
							instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			return instance;
			}
			
		/// <summary>
		/// Example: a Player that encodes to 5 bytes and Kind 300 give 0x0a, 0x05, the 5 Player
		/// bytes, 0x10, then 0xAC 0x02 (300 as a varint), 10 bytes in all.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, FamilyDonateRecord instance)
		{
			// A pooled scratch stream holds the nested Player bytes so their length is known
			// before anything is written to the output.
			var msTemp = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Player is required, so a null value throws before any byte reaches the output
			// stream.
			if (instance.Player == null)
				throw new global::System.ArgumentNullException("Player", "Required by proto specification.");
			stream.WriteByte(0x0a);
			// SetLength(0) clears leftovers from earlier use. GetBuffer may return an array longer
			// than the data, so the copy is limited to PlayerSize bytes.
			msTemp.SetLength(0);PlayerBaseInfo.Serialize(msTemp, instance.Player);uint PlayerSize = (uint)msTemp.Length;global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, PlayerSize);stream.Write(msTemp.GetBuffer(), 0, (int)PlayerSize);
			// Kind is written even when it is 0, giving the two bytes 0x10 0x00.
			stream.WriteByte(0x10);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
			// Returns the scratch stream to the pool so later encoders can reuse it.
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(FamilyDonateRecord instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies exactly the written length, unlike GetBuffer.
				return ms.ToArray();
			}
		}

		
		/// <summary>
		/// Encodes the whole message into an array first, because its length prefix must come
		/// before its bytes. Example: a 10-byte body is written as 0x0a followed by those 10 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyDonateRecord instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		public FamilyDonateRecord ()
		{
		}

		/// <summary>
		/// Nested message, field 1. The decoders leave it null when the field is absent.
		/// </summary>
		public PlayerBaseInfo Player { get; set; }

		public uint Kind { get; set; }

	}



		/// <summary>
		/// Message with field 1 Score, a varint uint under key 0x08, and field 2 Record, repeated
		/// FamilyDonateRecord messages each under key 0x12.
		/// </summary>
		[global::System.Serializable]
		public class FamilyDonateScoreRes {
			public static FamilyDonateScoreRes Deserialize(global::System.IO.Stream stream) { var instance = new FamilyDonateScoreRes();Deserialize(stream, instance); return instance; }
			public static FamilyDonateScoreRes DeserializeLengthDelimited(global::System.IO.Stream stream) { var instance = new FamilyDonateScoreRes();DeserializeLengthDelimited(stream, instance);return instance; }
			public static FamilyDonateScoreRes DeserializeLength(global::System.IO.Stream stream, int length) { var instance = new FamilyDonateScoreRes();DeserializeLength(stream, length, instance);return instance; }
			public static FamilyDonateScoreRes Deserialize(byte[] buffer) { var instance = new FamilyDonateScoreRes(); using (var ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
			public static FamilyDonateScoreRes Deserialize(byte[] buffer, FamilyDonateScoreRes instance) { using (var ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
			/// <summary>
			/// Records are appended to the existing list and the list is never cleared, so decoding
			/// into a used instance keeps its earlier records.
			/// </summary>
			public static FamilyDonateScoreRes Deserialize(global::System.IO.Stream stream, FamilyDonateScoreRes instance)
			{
				// Ensures Record is a non-null list after any decode, even when no record field is
				// present.
				if(instance.Record == null)
					instance.Record = new global::System.Collections.Generic.List<FamilyDonateRecord>();
				while (true) {
					
					int keyByte = stream.ReadByte(); if(keyByte == -1) break;
					switch (keyByte) {
						case 0x08:
							instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						// 0x12 is field 2, length-delimited. Each occurrence adds one record in
						// stream order, and each is read through its own length prefix.
						case 0x12:
							instance.Record.Add(FamilyDonateRecord.DeserializeLengthDelimited(stream));
							continue;
						default:
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			return instance;
			}
			public static FamilyDonateScoreRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyDonateScoreRes instance)
			{
				if(instance.Record == null)
					instance.Record = new global::System.Collections.Generic.List<FamilyDonateRecord>();
				long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				long limit = stream.Position + length;
				while (true) {
					if(stream.Position >= limit) {
						if(stream.Position == limit)
							break;
						 else
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					int keyByte = stream.ReadByte(); if(keyByte == -1) throw new global::System.IO.EndOfStreamException();
					switch (keyByte) {
						case 0x08:
							instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 0x12:
							instance.Record.Add(FamilyDonateRecord.DeserializeLengthDelimited(stream));
							continue;
						default:
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			return instance;
			}
			/// <summary>
			/// Caller-given byte count; otherwise the same as the length-delimited decoder,
			/// including appending to an existing Record list.
			/// </summary>
			public static FamilyDonateScoreRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyDonateScoreRes instance)
			{
				if(instance.Record == null)
					instance.Record = new global::System.Collections.Generic.List<FamilyDonateRecord>();
				long limit = stream.Position + length;
				while (true) {
					if(stream.Position >= limit) {
						if(stream.Position == limit)
							break;
						 else
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					int keyByte = stream.ReadByte(); if(keyByte == -1) throw new global::System.IO.EndOfStreamException();
					switch (keyByte) {
						case 0x08:
							instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 0x12:
							instance.Record.Add(FamilyDonateRecord.DeserializeLengthDelimited(stream));
							continue;
						default:
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			return instance;
			}
			
		/// <summary>
		/// Example: Score 5 and one record that encodes to 10 bytes give 0x08 0x05 0x12 0x0a plus
		/// those 10 bytes. A null Record list writes only the score.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, FamilyDonateScoreRes instance)
		{
			var msTemp = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Score is written even when it is 0, so every encoding starts with 0x08.
			stream.WriteByte(0x08);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
			if(instance.Record != null)
			{
				foreach(var element in instance.Record)
				{
					// Each element is written as its own key and length-prefixed body, the
					// repeated (non-packed) form that the decoders read back one record per 0x12
					// key.
					stream.WriteByte(0x12);
					// FamilyDonateRecord.Serialize pops its own scratch stream, so this one is not
					// overwritten while the record is being encoded. Clearing it before each
					// element keeps earlier records from leaking into later size counts.
					msTemp.SetLength(0);FamilyDonateRecord.Serialize(msTemp, element);uint RecordSize = (uint)msTemp.Length;global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, RecordSize);stream.Write(msTemp.GetBuffer(), 0, (int)RecordSize);
				}
			}
			// The stream goes back to the pool once, after all records.
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(FamilyDonateScoreRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyDonateScoreRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		public FamilyDonateScoreRes ()
		{
		}

		/// <summary>
		/// Field 1, always encoded.
		/// </summary>
		public uint Score { get; set; }

		/// <summary>
		/// Field 2. The decoders always leave this non-null; the encoder accepts null and treats it
		/// as empty.
		/// </summary>
		public System.Collections.Generic.List<FamilyDonateRecord> Record { get; set; }

	}



		/// <summary>
		/// Message with a single repeated field 1, MailId, where each value is an unsigned 64-bit
		/// varint under key 0x08.
		/// </summary>
		[global::System.Serializable]
		public class DelMailNotify {
			public static DelMailNotify Deserialize(global::System.IO.Stream stream) { var instance = new DelMailNotify();Deserialize(stream, instance); return instance; }
			public static DelMailNotify DeserializeLengthDelimited(global::System.IO.Stream stream) { var instance = new DelMailNotify();DeserializeLengthDelimited(stream, instance);return instance; }
			public static DelMailNotify DeserializeLength(global::System.IO.Stream stream, int length) { var instance = new DelMailNotify();DeserializeLength(stream, length, instance);return instance; }
			public static DelMailNotify Deserialize(byte[] buffer) { var instance = new DelMailNotify(); using (var ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
			public static DelMailNotify Deserialize(byte[] buffer, DelMailNotify instance) { using (var ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
			/// <summary>
			/// Each 0x08 key adds one value, so the ids keep their stream order and duplicates are
			/// kept. Only this one-key-per-value form is recognised; field 1 under any other key
			/// byte goes to the default branch and is skipped.
			/// </summary>
			public static DelMailNotify Deserialize(global::System.IO.Stream stream, DelMailNotify instance)
			{
				// Ensures MailId is a non-null list; an empty stream decodes to an empty list.
				if(instance.MailId == null)
					instance.MailId = new global::System.Collections.Generic.List<ulong>();
				while (true) {
					
					int keyByte = stream.ReadByte(); if(keyByte == -1) break;
					switch (keyByte) {
						case 0x08:
							instance.MailId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;
						default:
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			return instance;
			}
			public static DelMailNotify DeserializeLengthDelimited(global::System.IO.Stream stream, DelMailNotify instance)
			{
				if(instance.MailId == null)
					instance.MailId = new global::System.Collections.Generic.List<ulong>();
				long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				long limit = stream.Position + length;
				while (true) {
					if(stream.Position >= limit) {
						if(stream.Position == limit)
							break;
						 else
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					int keyByte = stream.ReadByte(); if(keyByte == -1) throw new global::System.IO.EndOfStreamException();
					switch (keyByte) {
						case 0x08:
							instance.MailId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;
						default:
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			return instance;
			}
			/// <summary>
			/// Caller-given byte count, with the same bounds checks as the length-delimited
			/// decoder.
			/// </summary>
			public static DelMailNotify DeserializeLength(global::System.IO.Stream stream, int length, DelMailNotify instance)
			{
				if(instance.MailId == null)
					instance.MailId = new global::System.Collections.Generic.List<ulong>();
				long limit = stream.Position + length;
				while (true) {
					if(stream.Position >= limit) {
						if(stream.Position == limit)
							break;
						 else
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					int keyByte = stream.ReadByte(); if(keyByte == -1) throw new global::System.IO.EndOfStreamException();
					switch (keyByte) {
						case 0x08:
							instance.MailId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;
						default:
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			return instance;
			}
			
		/// <summary>
		/// Example: ids 1 and 2 encode as 0x08 0x01 0x08 0x02. A null or empty list encodes to zero
		/// bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, DelMailNotify instance)
		{
			var msTemp = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if(instance.MailId != null)
			{
				foreach(var element in instance.MailId)
				{
					// One key per id, matching the decoders, which read one value per 0x08 key.
					stream.WriteByte(0x08);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
				}
			}
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(DelMailNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		
		/// <summary>
		/// Example: ids 1 and 2 make a 4-byte body, written as 0x04 followed by those bytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, DelMailNotify instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		public DelMailNotify ()
		{
		}

		/// <summary>
		/// Decoded ids are appended to any list already present and never cleared.
		/// </summary>
		public System.Collections.Generic.List<ulong> MailId { get; set; }

	}

	#endregion

}


#pragma warning restore 1591, 0612
#endregion
