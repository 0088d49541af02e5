/*
 * Converts a player's donation record to and from the protocol buffer wire format. The record
 * holds three unsigned counters and two repeated nested messages, DonateItem and DonateMessage,
 * and each nested class carries its own copy of the same read and write routines. Readers dispatch
 * on the key byte of each field, overwrite scalars, append list items, and hand any other key to
 * ProtocolParser to skip. Serialize always writes the scalars and frames each list item as key,
 * varint length, then the item's bytes. The outer readers take those bytes back through the nested
 * DeserializeLengthDelimited. A MemoryStream borrowed from ProtocolParser.Stack holds each nested
 * item while its length is measured, and it is pushed back at the end of Serialize.
 */
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	/// <summary>
	/// Top-level message. The key bytes in the switch statements show fields 1 to 3 as varint
	/// counters and fields 4 and 5 as repeated embedded messages.
	/// </summary>
	[global::System.Serializable]
	public class FamilyHeroDonatePlayer
	{
		/// <summary>
		/// Leaves both lists null; only the deserialize paths and callers create them.
		/// </summary>
		public FamilyHeroDonatePlayer()
		{
		}
		#region 序列化和反序列化
		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold exactly this one message
		/// and nothing after it. When more data follows, use DeserializeLengthDelimited or
		/// DeserializeLength instead.
		/// </summary>
		public static FamilyHeroDonatePlayer Deserialize (Stream stream)
		{
			FamilyHeroDonatePlayer instance = new FamilyHeroDonatePlayer ();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message body, which is the framing that
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static FamilyHeroDonatePlayer DeserializeLengthDelimited (Stream stream)
		{
			FamilyHeroDonatePlayer instance = new FamilyHeroDonatePlayer ();
			DeserializeLengthDelimited (stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the body size instead of it being read from the stream.
		/// </summary>
		public static FamilyHeroDonatePlayer DeserializeLength (Stream stream, int length)
		{
			FamilyHeroDonatePlayer instance = new FamilyHeroDonatePlayer();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream, so the whole array is parsed as one message.
		/// </summary>
		public static FamilyHeroDonatePlayer Deserialize (byte[] buffer)
		{
			FamilyHeroDonatePlayer instance = new FamilyHeroDonatePlayer ();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: scalars found in the buffer overwrite the old values,
		/// and list items are appended to whatever the lists already hold.
		/// </summary>
		public static FamilyHeroDonatePlayer Deserialize (byte[] buffer, FamilyHeroDonatePlayer instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyHeroDonatePlayer Deserialize (Stream stream, FamilyHeroDonatePlayer instance)
		{
			// Lists are created only when null, so a reused instance keeps its earlier items and
			// new ones go after them.
			if(instance.ReceiveList == null)
				instance.ReceiveList = new List<FamilyHeroDonatePlayer.DonateItem>();
			if(instance.MdonateMessage == null)
				instance.MdonateMessage = new List<FamilyHeroDonatePlayer.DonateMessage>();
			while (true)
			{
				// End of stream between fields is the only exit from this loop. An empty stream
				// yields zero counters and two empty lists.
				int num = stream.ReadByte();
				if (num == -1) 
					break;
				switch(num)
				{
					// Any byte not matched below starts a key for some other field or wire type.
					// ReadKey decodes it, taking more bytes from the stream when the key needs
					// them, and SkipKey discards that field's value, so unknown fields are passed
					// over.
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						// Field number 0 is invalid in protocol buffers, so it marks a corrupt or
						// misaligned stream and parsing stops with an exception.
						if (field == 0u)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					// A key byte is the field number times 8 plus the wire type: 8 is field 1 with
					// wire type 0 (varint), 16 is field 2 and 24 is field 3. If a field repeats,
					// the later value overwrites the earlier one.
					case 8:
						instance.DonateStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.LaunchLimit = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.DonateLimit = ProtocolParser.ReadUInt32(stream);
						continue;
					// 34 is field 4 with wire type 2 (length-delimited). The nested reader
					// consumes the varint length and then exactly that many bytes, and each
					// occurrence adds one DonateItem.
					case 34:
						instance.ReceiveList.Add(Proto.FamilyHeroDonatePlayer.DonateItem.DeserializeLengthDelimited(stream));
						continue;
					// 42 is field 5, also length-delimited, and each occurrence adds one
					// DonateMessage.
					case 42:
						instance.MdonateMessage.Add(Proto.FamilyHeroDonatePlayer.DonateMessage.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static FamilyHeroDonatePlayer DeserializeLengthDelimited (Stream stream, FamilyHeroDonatePlayer instance)
		{
			if(instance.ReceiveList == null)
				instance.ReceiveList = new List<FamilyHeroDonatePlayer.DonateItem>();
			if(instance.MdonateMessage == null)
				instance.MdonateMessage = new List<FamilyHeroDonatePlayer.DonateMessage>();
			// The varint counts only the body bytes after itself, so adding the current Position
			// gives the absolute offset where this message ends. The stream must therefore support
			// Position, as MemoryStream does.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				//the message has a specified length, so break at the end
				if (stream.Position >= limit)
				{
					// Stopping exactly on the limit ends the message. Having passed it means a
					// field used more bytes than the declared length allowed, which is treated as
					// an error.
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				// Unlike Deserialize, end of stream here is an error, because the declared length
				// promised more bytes.
				int num = stream.ReadByte();
				if (num == -1) 
					throw new global::System.IO.EndOfStreamException();
				switch(num)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0u)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.DonateStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.LaunchLimit = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.DonateLimit = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.ReceiveList.Add(Proto.FamilyHeroDonatePlayer.DonateItem.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.MdonateMessage.Add(Proto.FamilyHeroDonatePlayer.DonateMessage.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			
			return instance;
		}
		
		/// <summary>
		/// No length is read from the stream; the caller's length alone marks where the body ends.
		/// </summary>
		public static FamilyHeroDonatePlayer DeserializeLength (Stream stream, int length, FamilyHeroDonatePlayer instance)
		{
			if(instance.ReceiveList == null)
				instance.ReceiveList = new List<FamilyHeroDonatePlayer.DonateItem>();
			if(instance.MdonateMessage == null)
				instance.MdonateMessage = new List<FamilyHeroDonatePlayer.DonateMessage>();
			// With a length of 0 the loop exits at once, and the instance comes back with only its
			// lists created.
			long limit = stream.Position + length;
			while (true)
			{
				//the message has a specified length, so break at the end
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int num = stream.ReadByte();
				if (num == -1) 
					throw new global::System.IO.EndOfStreamException();
				switch(num)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0u)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.DonateStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.LaunchLimit = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.DonateLimit = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.ReceiveList.Add(Proto.FamilyHeroDonatePlayer.DonateItem.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.MdonateMessage.Add(Proto.FamilyHeroDonatePlayer.DonateMessage.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static void Serialize (Stream stream, FamilyHeroDonatePlayer instance)
		{
			// The same borrowed buffer is reused for every item in both list loops and is handed
			// back at the end.
			MemoryStream tmpStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			// Counters are written even when zero, so each costs at least two bytes (the key plus
			// a one-byte varint). Values of 128 or more take extra varint bytes; for example, 300
			// becomes two bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.DonateStamp);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.LaunchLimit);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.DonateLimit);
			// A null list writes nothing, and so does an empty one; either way the reader ends up
			// with an empty list.
			if(instance.ReceiveList != null)
			{
				foreach(var valReceiveList in instance.ReceiveList)
				{
					// Each item is framed on its own: key 34, then its byte length, then its body.
					// For ItemId 5 and Num 2 the body is 8, 5, 16, 2, so the bytes written are 34,
					// 4, 8, 5, 16, 2.
					stream.WriteByte(34);
					// Resetting the length drops the previous item's bytes, so the length measured
					// below covers this item alone.
					tmpStream.SetLength(0);
					Proto.FamilyHeroDonatePlayer.DonateItem.Serialize(tmpStream, valReceiveList);
					uint tmpLength34 = (uint)tmpStream.Length;
					ProtocolParser.WriteUInt32(stream, tmpLength34);
					// GetBuffer returns the underlying array, which can be longer than the data
					// written, so only the first tmpLength34 bytes are copied.
					stream.Write(tmpStream.GetBuffer(), 0, (int)tmpLength34);
				}
			}
			if(instance.MdonateMessage != null)
			{
				foreach(var valMdonateMessage in instance.MdonateMessage)
				{
					// Same framing as the items above, using key 42 for each DonateMessage.
					stream.WriteByte(42);
					tmpStream.SetLength(0);
					Proto.FamilyHeroDonatePlayer.DonateMessage.Serialize(tmpStream, valMdonateMessage);
					uint tmpLength42 = (uint)tmpStream.Length;
					ProtocolParser.WriteUInt32(stream, tmpLength42);
					stream.Write(tmpStream.GetBuffer(), 0, (int)tmpLength42);
				}
			}
			
			// Returns the borrowed stream for later Serialize calls.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(tmpStream);
		}
		
		/// <summary>
		/// ToArray copies only the bytes actually written, so the result is exactly the message
		/// body with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(FamilyHeroDonatePlayer instance){
			using(MemoryStream stream = new MemoryStream()){
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		/// <summary>
		/// The body is serialized first so that its size is known before the varint length is
		/// written. This is the framing that DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, FamilyHeroDonatePlayer instance){
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
		
		#region implementation
		
		/// <summary>
		/// Field 1, a varint.
		/// </summary>
		public uint DonateStamp{ get; set; }
		public uint LaunchLimit{ get; set; }
		public uint DonateLimit{ get; set; }
		/// <summary>
		/// Field 4. It is null after construction, becomes an empty list on every deserialize path,
		/// and is skipped by Serialize when null.
		/// </summary>
		public List<DonateItem> ReceiveList{ get; set; }
		/// <summary>
		/// Field 5, with the same null handling as ReceiveList.
		/// </summary>
		public List<DonateMessage> MdonateMessage{ get; set; }
		#endregion
		
		/// <summary>
		/// Embedded message for field 4 of the outer type, with two varint fields: ItemId (field 1)
		/// and Num (field 2). It has no lists, so its readers need no setup step.
		/// </summary>
		[global::System.Serializable]
		public class DonateItem
		{
			public DonateItem()
			{
			}
			#region 序列化和反序列化
			public static DonateItem Deserialize (Stream stream)
			{
				DonateItem instance = new DonateItem ();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static DonateItem DeserializeLengthDelimited (Stream stream)
			{
				DonateItem instance = new DonateItem ();
				DeserializeLengthDelimited (stream, instance);
				return instance;
			}
			
			public static DonateItem DeserializeLength (Stream stream, int length)
			{
				DonateItem instance = new DonateItem();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static DonateItem Deserialize (byte[] buffer)
			{
				DonateItem instance = new DonateItem ();
				using (MemoryStream ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			public static DonateItem Deserialize (byte[] buffer, DonateItem instance)
			{
				using (MemoryStream ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Reads to end of stream. The outer readers use the length-delimited overload instead,
			/// so a list item never consumes the rest of the enclosing message.
			/// </summary>
			public static DonateItem Deserialize (Stream stream, DonateItem instance)
			{
				while (true)
				{
					int num = stream.ReadByte();
					if (num == -1) 
						break;
					switch(num)
					{
						default:
							global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
							uint field = key.Field;
							if (field == 0u)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.ItemId = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Num = ProtocolParser.ReadUInt32(stream);
							continue;
					}
				}
				
				
				return instance;
			}
			
			public static DonateItem DeserializeLengthDelimited (Stream stream, DonateItem instance)
			{
				// Called by the outer readers right after key 34, so this varint is the item's
				// length and the limit marks where the next outer field begins.
				long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (true)
				{
					//the message has a specified length, so break at the end
					if (stream.Position >= limit)
					{
						if (stream.Position == limit)
							break;
						else
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					
					int num = stream.ReadByte();
					if (num == -1) 
						throw new global::System.IO.EndOfStreamException();
					switch(num)
					{
						default:
							global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
							uint field = key.Field;
							if (field == 0u)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.ItemId = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Num = ProtocolParser.ReadUInt32(stream);
							continue;
					}
				}
				
				
				return instance;
			}
			
			/// <summary>
			/// A length of 0 returns the instance untouched.
			/// </summary>
			public static DonateItem DeserializeLength (Stream stream, int length, DonateItem instance)
			{
				long limit = stream.Position + length;
				while (true)
				{
					//the message has a specified length, so break at the end
					if (stream.Position >= limit)
					{
						if (stream.Position == limit)
							break;
						else
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					
					int num = stream.ReadByte();
					if (num == -1) 
						throw new global::System.IO.EndOfStreamException();
					switch(num)
					{
						default:
							global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
							uint field = key.Field;
							if (field == 0u)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.ItemId = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Num = ProtocolParser.ReadUInt32(stream);
							continue;
					}
				}
				
				
				return instance;
			}
			
			public static void Serialize (Stream stream, DonateItem instance)
			{
				// Both fields are always written, so an item with zero values still encodes to
				// four bytes: 8, 0, 16, 0.
				MemoryStream tmpStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
				
				stream.WriteByte(8);
				ProtocolParser.WriteUInt32(stream, instance.ItemId);
				stream.WriteByte(16);
				ProtocolParser.WriteUInt32(stream, instance.Num);
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(tmpStream);
			}
			
			public static byte[] SerializeToBytes(DonateItem instance){
				using(MemoryStream stream = new MemoryStream()){
					Serialize(stream, instance);
					return stream.ToArray();
				}
			}
			
			/// <summary>
			/// Writes the same length-prefixed form that the outer Serialize builds by hand for
			/// each list item.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, DonateItem instance){
				var data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
			#endregion
			
			#region implementation
			
			public uint ItemId{ get; set; }
			public uint Num{ get; set; }
			#endregion
		}
		
		
		/// <summary>
		/// Embedded message for field 5 of the outer type. UserId is a 64-bit varint (field 1),
		/// UserName is a length-delimited string (field 2), and Stamp and ItemId are 32-bit varints
		/// (fields 3 and 4).
		/// </summary>
		[global::System.Serializable]
		public class DonateMessage
		{
			public DonateMessage()
			{
			}
			#region 序列化和反序列化
			public static DonateMessage Deserialize (Stream stream)
			{
				DonateMessage instance = new DonateMessage ();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static DonateMessage DeserializeLengthDelimited (Stream stream)
			{
				DonateMessage instance = new DonateMessage ();
				DeserializeLengthDelimited (stream, instance);
				return instance;
			}
			
			public static DonateMessage DeserializeLength (Stream stream, int length)
			{
				DonateMessage instance = new DonateMessage();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static DonateMessage Deserialize (byte[] buffer)
			{
				DonateMessage instance = new DonateMessage ();
				using (MemoryStream ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			public static DonateMessage Deserialize (byte[] buffer, DonateMessage instance)
			{
				using (MemoryStream ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Has no collections, so nothing is prepared before the loop. A field missing from the
			/// stream keeps the instance's current value; UserName, for example, stays null.
			/// </summary>
			public static DonateMessage Deserialize (Stream stream, DonateMessage instance)
			{
				while (true)
				{
					int num = stream.ReadByte();
					if (num == -1) 
						break;
					switch(num)
					{
						default:
							global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
							uint field = key.Field;
							if (field == 0u)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							// ReadUInt64 is used because UserId is a ulong. Values above the
							// 32-bit range need up to ten varint bytes.
							instance.UserId = ProtocolParser.ReadUInt64(stream);
							continue;
						// 18 is field 2 with wire type 2. The body is length-prefixed UTF-8, as
						// Serialize produces from UserName.
						case 18:
							instance.UserName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
							continue;
						case 24:
							instance.Stamp = ProtocolParser.ReadUInt32(stream);
							continue;
						// 32 is field 4 with wire type 0.
						case 32:
							instance.ItemId = ProtocolParser.ReadUInt32(stream);
							continue;
					}
				}
				
				
				return instance;
			}
			
			public static DonateMessage DeserializeLengthDelimited (Stream stream, DonateMessage instance)
			{
				// Called by the outer readers after key 42. The limit stops this message from
				// reading into the outer field that follows.
				long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (true)
				{
					//the message has a specified length, so break at the end
					if (stream.Position >= limit)
					{
						if (stream.Position == limit)
							break;
						else
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					
					int num = stream.ReadByte();
					if (num == -1) 
						throw new global::System.IO.EndOfStreamException();
					switch(num)
					{
						default:
							global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
							uint field = key.Field;
							if (field == 0u)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.UserId = ProtocolParser.ReadUInt64(stream);
							continue;
						case 18:
							instance.UserName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
							continue;
						case 24:
							instance.Stamp = ProtocolParser.ReadUInt32(stream);
							continue;
						case 32:
							instance.ItemId = ProtocolParser.ReadUInt32(stream);
							continue;
					}
				}
				
				
				return instance;
			}
			
			/// <summary>
			/// The caller's length bounds the body exactly as the read-in length does in the
			/// overload above.
			/// </summary>
			public static DonateMessage DeserializeLength (Stream stream, int length, DonateMessage instance)
			{
				long limit = stream.Position + length;
				while (true)
				{
					//the message has a specified length, so break at the end
					if (stream.Position >= limit)
					{
						if (stream.Position == limit)
							break;
						else
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					
					int num = stream.ReadByte();
					if (num == -1) 
						throw new global::System.IO.EndOfStreamException();
					switch(num)
					{
						default:
							global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
							uint field = key.Field;
							if (field == 0u)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						case 8:
							instance.UserId = ProtocolParser.ReadUInt64(stream);
							continue;
						case 18:
							instance.UserName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
							continue;
						case 24:
							instance.Stamp = ProtocolParser.ReadUInt32(stream);
							continue;
						case 32:
							instance.ItemId = ProtocolParser.ReadUInt32(stream);
							continue;
					}
				}
				
				
				return instance;
			}
			
			public static void Serialize (Stream stream, DonateMessage instance)
			{
				MemoryStream tmpStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
				
				// UserId, Stamp and ItemId are always written; only UserName is optional.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.UserId);
				// A null UserName is left out entirely, so it is still null after a round trip. An
				// empty string is still written under key 18.
				if(instance.UserName != null)
				{
					stream.WriteByte(18);
					// The name is sent as UTF-8 bytes with a length prefix that ReadString
					// consumes, so a name with multi-byte characters is measured in bytes rather
					// than characters.
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.UserName));
				}
				stream.WriteByte(24);
				ProtocolParser.WriteUInt32(stream, instance.Stamp);
				stream.WriteByte(32);
				ProtocolParser.WriteUInt32(stream, instance.ItemId);
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(tmpStream);
			}
			
			public static byte[] SerializeToBytes(DonateMessage instance){
				using(MemoryStream stream = new MemoryStream()){
					Serialize(stream, instance);
					return stream.ToArray();
				}
			}
			
			/// <summary>
			/// The body is built in a separate array first because its length has to be written
			/// before it.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, DonateMessage instance){
				var data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
			#endregion
			
			#region implementation
			
			/// <summary>
			/// Field 1, written as a 64-bit varint.
			/// </summary>
			public ulong UserId{ get; set; }
			/// <summary>
			/// Field 2; null means the field is absent from the encoded form.
			/// </summary>
			public string UserName{ get; set; }
			public uint Stamp{ get; set; }
			public uint ItemId{ get; set; }
			#endregion
		}
		
	}
	
}
