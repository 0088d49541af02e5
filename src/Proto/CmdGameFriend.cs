/*
 * Defines five Protocol Buffers message classes that read and write themselves through the
 * SilentOrbit ProtocolParser helpers: one wraps a nested GameFriendData, one carries a string, one
 * a bool and a string, one a string, a ulong and a string, and one a single ulong. In each class
 * the static factory overloads create or accept an instance and end up in one of two read loops:
 * Deserialize, which runs to the end of the stream, or DeserializeLength, which stops at a byte
 * bound. Writing goes through Serialize, which SerializeToBytes and SerializeLengthDelimited wrap.
 * Serialize borrows a MemoryStream from the shared ProtocolParser.Stack pool and pushes it back
 * when it completes normally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using scg = global::System.Collections.Generic;
#region Messages

namespace Proto {
	#region PlayerRemoveHeiMingDanRes
	/// <summary>
	/// Message with a single required field 1, a nested GameFriendData written as a
	/// length-delimited submessage under key 10; Serialize throws when it is null.
	/// </summary>
	[global::System.Serializable]
	public class PlayerRemoveHeiMingDanRes {
		public PlayerRemoveHeiMingDanRes() {
		}
		/// <summary>
		/// Reads until the stream ends, so the stream must hold this message alone; use the
		/// length-delimited form when more data follows it.
		/// </summary>
		public static PlayerRemoveHeiMingDanRes Deserialize(System.IO.Stream stream) {
			PlayerRemoveHeiMingDanRes instance = new PlayerRemoveHeiMingDanRes();
			 Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte-count prefix before the message body, as SerializeLengthDelimited
		/// writes it.
		/// </summary>
		public static PlayerRemoveHeiMingDanRes DeserializeLengthDelimited(System.IO.Stream stream) {
			PlayerRemoveHeiMingDanRes instance = new PlayerRemoveHeiMingDanRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length, and the stream must support Position because
		/// DeserializeLength builds its bound from it.
		/// </summary>
		public static PlayerRemoveHeiMingDanRes DeserializeLength(System.IO.Stream stream, int length) {
			PlayerRemoveHeiMingDanRes instance = new PlayerRemoveHeiMingDanRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The buffer must hold exactly one message with no length prefix, since reading stops only
		/// at the buffer's end.
		/// </summary>
		static public PlayerRemoveHeiMingDanRes Deserialize(byte[] buffer) {
			PlayerRemoveHeiMingDanRes instance = new PlayerRemoveHeiMingDanRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep their current
		/// values.
		/// </summary>
		static public PlayerRemoveHeiMingDanRes Deserialize(byte[] buffer, PlayerRemoveHeiMingDanRes instance) {
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerRemoveHeiMingDanRes Deserialize(System.IO.Stream stream, PlayerRemoveHeiMingDanRes instance) {
			while (true)
			{
				// A key byte is (field << 3) | wire type, so 10 is field 1 with wire type 2,
				// length-delimited. A result of -1 here, between fields, is the normal end of the
				// message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1) break;

				switch(keyByte){
					case 10:
						// When Data already exists, the nested message is read into that same
						// object rather than into a new one.
						if (instance.Data == null)
							instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
						else
							GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
						continue;
					default:
						// Keys that no case matches are decoded fully here, including every
						// multi-byte key, because its first byte has the high bit set and so
						// exceeds all the case values; for example, field 16 with wire type 0 is
						// 0x80 0x01. ReadKey receives the byte already consumed.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field id 0 is never valid in Protocol Buffers, so a key that decodes to
						// it means the reader is out of step with the data.
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						// Unknown fields are skipped according to their wire type, so input that
						// carries extra fields still parses.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}


		public static PlayerRemoveHeiMingDanRes DeserializeLengthDelimited(System.IO.Stream stream, PlayerRemoveHeiMingDanRes instance) {
			// The prefix is a varint; for example, the single byte 0x03 announces a 3-byte body.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)limit, instance);
		}

		public static PlayerRemoveHeiMingDanRes DeserializeLength(System.IO.Stream stream, int length, PlayerRemoveHeiMingDanRes instance) {
			// Absolute end position of this message; for example, at Position 5 with length 3, the
			// loop must stop exactly at 8.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing exactly on the bound ends the message. Being past it means a field
					// ran across the bound, so parsing throws instead of returning a partly read
					// message.
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded loop, running out of stream before the bound is an error,
				// because the length promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte){
					case 10:
						if (instance.Data == null)
							instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
						else
							GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, PlayerRemoveHeiMingDanRes instance)
		 {
			// The pooled stream serves as scratch space: the nested message must be encoded first
			// so that its byte length is known before the length prefix is written.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Data != null)  {
				// Clears any bytes that an earlier user of the pooled stream left in it.
				msField.SetLength(0);
				GameFriendData.Serialize(msField, instance.Data);
				// Length, not the buffer size, counts the valid bytes; GetBuffer below returns the
				// whole backing array, which can be larger.
				uint length = (uint)msField.Length;
				// Writes key 10, then the varint length, then the body; for example, a 4-byte
				// GameFriendData yields 0x0A 0x04 followed by the four bytes.
				stream.WriteByte(10);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
				stream.Write(msField.GetBuffer(), 0, (int)length);
			} else
				throw new ArgumentNullException("Data", "Required by proto specification.");
			// Returns the scratch stream to the shared pool for the next Serialize call.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		
		/// <summary>
		/// ToArray copies only the written bytes, so the result has exactly the message's encoded
		/// length.
		/// </summary>
		public static byte[] SerializeToBytes(PlayerRemoveHeiMingDanRes instance) {
			using (var ms = new System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerRemoveHeiMingDanRes instance)
		{
			// Encodes into a separate array first, because the varint prefix needs the final
			// length before any body byte is written.
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		


		/// <summary>
		/// Required field 1; a null value makes Serialize throw ArgumentNullException.
		/// </summary>
		public global::Proto.GameFriendData Data { get; set; }
	}

	#endregion
	#region FriendSignatureReq
	/// <summary>
	/// Message with one required string at field 1, key 10, stored as length-prefixed UTF-8.
	/// </summary>
	[global::System.Serializable]
	public class FriendSignatureReq {
		public FriendSignatureReq() {
		}
		public static FriendSignatureReq Deserialize(System.IO.Stream stream) {
			FriendSignatureReq instance = new FriendSignatureReq();
			 Deserialize(stream, instance);
			return instance;
		}

		public static FriendSignatureReq DeserializeLengthDelimited(System.IO.Stream stream) {
			FriendSignatureReq instance = new FriendSignatureReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FriendSignatureReq DeserializeLength(System.IO.Stream stream, int length) {
			FriendSignatureReq instance = new FriendSignatureReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public FriendSignatureReq Deserialize(byte[] buffer) {
			FriendSignatureReq instance = new FriendSignatureReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public FriendSignatureReq Deserialize(byte[] buffer, FriendSignatureReq instance) {
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendSignatureReq Deserialize(System.IO.Stream stream, FriendSignatureReq instance) {
			while (true)
			{
				// Reading ends only at the end of the stream, so two concatenated messages would
				// be read as one, with the later Content overwriting the earlier.
				int keyByte = stream.ReadByte();
				if (keyByte == -1) break;

				switch(keyByte){
					case 10:
						// ReadString reads a varint length and then that many UTF-8 bytes; a
						// repeated field 1 replaces the earlier value.
						instance.Content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}


		public static FriendSignatureReq DeserializeLengthDelimited(System.IO.Stream stream, FriendSignatureReq instance) {
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)limit, instance);
		}

		public static FriendSignatureReq DeserializeLength(System.IO.Stream stream, int length, FriendSignatureReq instance) {
			// A length of 0 reads no fields and leaves Content as it was.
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
					throw new System.IO.EndOfStreamException();

				switch(keyByte){
					case 10:
						instance.Content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, FriendSignatureReq instance)
		 {
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// An empty string is allowed and encodes as 0x0A 0x00; only null is rejected.
			if (instance.Content != null)  {
				stream.WriteByte(10);
				// The text is UTF-8 encoded before WriteBytes adds the length prefix, so the
				// prefix counts bytes, not characters; for example, "ab" writes 0x0A 0x02 0x61
				// 0x62.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Content));
			} else
				throw new ArgumentNullException("Content", "Required by proto specification.");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		
		public static byte[] SerializeToBytes(FriendSignatureReq instance) {
			using (var ms = new System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, FriendSignatureReq instance)
		{
			// The prefix written here is the byte count of the whole encoded message, key bytes
			// included.
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		


		/// <summary>
		/// Required; Serialize throws when it is null.
		/// </summary>
		public string Content { get; set; }
	}

	#endregion
	#region FriendSignatureRes
	/// <summary>
	/// Message with a bool at field 1 (key 8 = 1 &lt;&lt; 3 | 0, varint) and a required string at
	/// field 2 (key 18 = 2 &lt;&lt; 3 | 2).
	/// </summary>
	[global::System.Serializable]
	public class FriendSignatureRes {
		public FriendSignatureRes() {
		}
		public static FriendSignatureRes Deserialize(System.IO.Stream stream) {
			FriendSignatureRes instance = new FriendSignatureRes();
			 Deserialize(stream, instance);
			return instance;
		}

		public static FriendSignatureRes DeserializeLengthDelimited(System.IO.Stream stream) {
			FriendSignatureRes instance = new FriendSignatureRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FriendSignatureRes DeserializeLength(System.IO.Stream stream, int length) {
			FriendSignatureRes instance = new FriendSignatureRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public FriendSignatureRes Deserialize(byte[] buffer) {
			FriendSignatureRes instance = new FriendSignatureRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public FriendSignatureRes Deserialize(byte[] buffer, FriendSignatureRes instance) {
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendSignatureRes Deserialize(System.IO.Stream stream, FriendSignatureRes instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) break;

				switch(keyByte){
					case 8:
						// ReadBool reads a varint; a later repeat of field 1 replaces the value.
						instance.Ok = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						instance.Signatue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}


		public static FriendSignatureRes DeserializeLengthDelimited(System.IO.Stream stream, FriendSignatureRes instance) {
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)limit, instance);
		}

		public static FriendSignatureRes DeserializeLength(System.IO.Stream stream, int length, FriendSignatureRes instance) {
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
					throw new System.IO.EndOfStreamException();

				switch(keyByte){
					case 8:
						instance.Ok = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						instance.Signatue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, FriendSignatureRes instance)
		 {
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Ok is written even when false, so every encoding Serialize produces starts with 0x08
			// 0x00 or 0x08 0x01.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Ok);
			// Example: Ok true and Signatue "hi" serialize to 0x08 0x01 0x12 0x02 0x68 0x69, six
			// bytes in total.
			if (instance.Signatue != null)  {
				stream.WriteByte(18);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Signatue));
			} else
				throw new ArgumentNullException("Signatue", "Required by proto specification.");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		
		public static byte[] SerializeToBytes(FriendSignatureRes instance) {
			using (var ms = new System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, FriendSignatureRes instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		


		/// <summary>
		/// Stays false when field 1 is absent from the input.
		/// </summary>
		public bool Ok { get; set; }

		/// <summary>
		/// Required string; when it is null, Serialize throws after the Ok bytes are already in the
		/// stream.
		/// </summary>
		public string Signatue { get; set; }
	}

	#endregion
	#region FriendSignatureNotify
	/// <summary>
	/// Message with a required string Name at field 1 (key 10), a ulong Id at field 2 (key 16 = 2
	/// &lt;&lt; 3 | 0, varint) and a required string Signatue at field 3 (key 26 = 3 &lt;&lt; 3 |
	/// 2).
	/// </summary>
	[global::System.Serializable]
	public class FriendSignatureNotify {
		public FriendSignatureNotify() {
		}
		public static FriendSignatureNotify Deserialize(System.IO.Stream stream) {
			FriendSignatureNotify instance = new FriendSignatureNotify();
			 Deserialize(stream, instance);
			return instance;
		}

		public static FriendSignatureNotify DeserializeLengthDelimited(System.IO.Stream stream) {
			FriendSignatureNotify instance = new FriendSignatureNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FriendSignatureNotify DeserializeLength(System.IO.Stream stream, int length) {
			FriendSignatureNotify instance = new FriendSignatureNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public FriendSignatureNotify Deserialize(byte[] buffer) {
			FriendSignatureNotify instance = new FriendSignatureNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public FriendSignatureNotify Deserialize(byte[] buffer, FriendSignatureNotify instance) {
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendSignatureNotify Deserialize(System.IO.Stream stream, FriendSignatureNotify instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) break;

				switch(keyByte){
					case 10:
						instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						// ReadUInt64 decodes a varint, which takes up to ten bytes for large ids.
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.Signatue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}


		public static FriendSignatureNotify DeserializeLengthDelimited(System.IO.Stream stream, FriendSignatureNotify instance) {
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)limit, instance);
		}

		public static FriendSignatureNotify DeserializeLength(System.IO.Stream stream, int length, FriendSignatureNotify instance) {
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
					throw new System.IO.EndOfStreamException();

				// Fields may arrive in any order; each case sets only its own property, and a
				// field that is absent keeps its previous value.
				switch(keyByte){
					case 10:
						instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.Signatue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, FriendSignatureNotify instance)
		 {
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Fields are written in field-number order 1, 2, 3; a null Name throws before any byte
			// is written.
			if (instance.Name != null)  {
				stream.WriteByte(10);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
			} else
				throw new ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(16);
			// Id is always written, so an Id of 0 still takes two bytes, 0x10 0x00.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			// A null Signatue throws after Name and Id are already in the stream, leaving a
			// partial message in the caller's stream.
			if (instance.Signatue != null)  {
				stream.WriteByte(26);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Signatue));
			} else
				throw new ArgumentNullException("Signatue", "Required by proto specification.");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		
		public static byte[] SerializeToBytes(FriendSignatureNotify instance) {
			using (var ms = new System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, FriendSignatureNotify instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		


		public string Name { get; set; }

		/// <summary>
		/// Stays 0 when field 2 is absent from the input.
		/// </summary>
		public ulong Id { get; set; }

		public string Signatue { get; set; }
	}

	#endregion
	#region FriendDonateStaminaReq
	/// <summary>
	/// Message with a single ulong at field 1 (key 8, varint) and no reference-typed fields, so
	/// Serialize has no null check to fail.
	/// </summary>
	[global::System.Serializable]
	public class FriendDonateStaminaReq {
		public FriendDonateStaminaReq() {
		}
		public static FriendDonateStaminaReq Deserialize(System.IO.Stream stream) {
			FriendDonateStaminaReq instance = new FriendDonateStaminaReq();
			 Deserialize(stream, instance);
			return instance;
		}

		public static FriendDonateStaminaReq DeserializeLengthDelimited(System.IO.Stream stream) {
			FriendDonateStaminaReq instance = new FriendDonateStaminaReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FriendDonateStaminaReq DeserializeLength(System.IO.Stream stream, int length) {
			FriendDonateStaminaReq instance = new FriendDonateStaminaReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public FriendDonateStaminaReq Deserialize(byte[] buffer) {
			FriendDonateStaminaReq instance = new FriendDonateStaminaReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public FriendDonateStaminaReq Deserialize(byte[] buffer, FriendDonateStaminaReq instance) {
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendDonateStaminaReq Deserialize(System.IO.Stream stream, FriendDonateStaminaReq instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) break;

				switch(keyByte){
					case 8:
						// Varint decode; for example, the bytes 0xAC 0x02 give 0x2C + (0x02 << 7)
						// = 44 + 256 = 300.
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}


		public static FriendDonateStaminaReq DeserializeLengthDelimited(System.IO.Stream stream, FriendDonateStaminaReq instance) {
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)limit, instance);
		}

		public static FriendDonateStaminaReq DeserializeLength(System.IO.Stream stream, int length, FriendDonateStaminaReq instance) {
			// A length of 0 returns at once and leaves Id as it was.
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
					throw new System.IO.EndOfStreamException();

				switch(keyByte){
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, FriendDonateStaminaReq instance)
		 {
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Id 300 serializes to 0x08 0xAC 0x02; SerializeLengthDelimited then puts the prefix
			// 0x03 in front.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		
		public static byte[] SerializeToBytes(FriendDonateStaminaReq instance) {
			using (var ms = new System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, FriendDonateStaminaReq instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		


		/// <summary>
		/// Stays 0 when field 1 is absent from the input.
		/// </summary>
		public ulong Id { get; set; }
	}

	#endregion
}

#endregion
