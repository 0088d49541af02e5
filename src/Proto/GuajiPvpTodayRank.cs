/*
 * Reads and writes four message types in the protocol buffer wire format, using the SilentOrbit
 * ProtocolParser helpers. They are a per-player ranking entry, two ranking responses that carry
 * lists of those entries, and a request that holds one scene id. Each type has the same set of
 * static entry points. The convenience overloads create an instance or wrap a byte array in a
 * MemoryStream, then call one of two loops: one reads until the stream ends, the other stops at a
 * byte limit computed from stream.Position. The response types nest entries through
 * GuajiRankPlayer.DeserializeLengthDelimited on read and GuajiRankPlayer.Serialize on write, so
 * both lists share one entry encoding. Each Serialize pops a MemoryStream from
 * ProtocolParser.Stack at its start and pushes it back before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Proto
{
	/// <summary>
	/// One ranking entry with seven fields numbered 1 to 7. PlayerId is a 64-bit varint, Name is a
	/// UTF-8 length-delimited string, and the other five fields are 32-bit varints.
	/// </summary>
	[global::System.Serializable]
	public class GuajiRankPlayer
	{
		/// <summary>
		/// 解析成{GuajiRankPlayer}对象
		/// </summary>
		public static GuajiRankPlayer Deserialize(global::System.IO.Stream stream)
		{
			// Reads to the end of the stream, so the stream must hold this one message and nothing
			// after it.
			var instance = new GuajiRankPlayer();
			Deserialize(stream, instance);
			return instance;
		}

		public static GuajiRankPlayer DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			// Expects a varint byte count before the message body; the response lists store each
			// entry in this form.
			var instance = new GuajiRankPlayer();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GuajiRankPlayer DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new GuajiRankPlayer();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GuajiRankPlayer Deserialize(byte[] buffer)
		{
			// The whole array is parsed as one message, and the MemoryStream is disposed once
			// parsing ends.
			var instance = new GuajiRankPlayer();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller-supplied instance: fields found in the buffer overwrite its values, and
		/// fields that are absent keep whatever the instance already held.
		/// </summary>
		public static GuajiRankPlayer Deserialize(byte[] buffer, GuajiRankPlayer instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GuajiRankPlayer Deserialize(global::System.IO.Stream stream, GuajiRankPlayer instance)
		{
			// Each pass reads one key byte. Hitting the end of the stream at a key boundary is the
			// normal exit, so an empty stream yields an instance with every field at its default.
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// A key byte is (field number << 3) | wire type. So 8 is field 1 varint, 18 is
				// field 2 length-delimited, 24 is field 3 varint, and so on up to 56 for field 7
				// varint. These single-byte keys are matched directly, which avoids a full key
				// decode.
				switch (keyByte)
				{
				
					case 8:
					instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
					instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
					instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
					instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
					instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
					instance.Vip = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
					instance.MilitaryRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				// Any other byte starts a key that ReadKey decodes, including keys whose field
				// number needs a second byte. The byte already consumed is passed in so it is not
				// lost.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				// Unknown fields are skipped by their wire type rather than rejected, so messages
				// that carry extra fields still parse.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}

		
			return instance;	
		}

		public static GuajiRankPlayer DeserializeLengthDelimited(global::System.IO.Stream stream, GuajiRankPlayer instance)
		{
			// The prefix is read as a 32-bit varint and cast to int to bound the body.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GuajiRankPlayer DeserializeLength(global::System.IO.Stream stream, int length, GuajiRankPlayer instance)
		{
			// The limit is an absolute position taken from stream.Position, so this path needs a
			// stream that reports its position. For example, a 12-byte body starting at position 3
			// stops at 15.
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message. Overshooting it means the length
				// prefix and the body disagree, and this is raised as an error instead of reading
				// on into the next message.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				
				// Unlike the unbounded loop, running out of bytes before the limit is an error
				// here, because the prefix promised more data.
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				
					case 8:
					instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
					instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
					instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
					instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
					instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
					instance.Vip = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
					instance.MilitaryRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}

		
			return instance;	
		}

		public static void Serialize(global::System.IO.Stream stream, GuajiRankPlayer instance)
		{
// Every Serialize in this file pairs this pop with the push at the end of the method.
global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			// Scalar fields are written even when zero, two bytes each at minimum. For example,
			// PlayerId 5 with a null Name and all other fields zero encodes as
			// 8,5,24,0,32,0,40,0,48,0,56,0, which is twelve bytes.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
			// A null Name writes nothing, so a fresh instance read back keeps Name null. An empty
			// string is still written as key 18 followed by length 0.
			if(instance.Name != null)
			{
				stream.WriteByte(18);
				// The length prefix counts the bytes of the UTF-8 encoding, not the characters.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
			}
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Count);

			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);

			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Dist);

			stream.WriteByte(48);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Vip);

			stream.WriteByte(56);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.MilitaryRank);

global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(GuajiRankPlayer instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				// Encodes into a fresh stream; ToArray then copies out exactly the bytes that were
				// written.
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuajiRankPlayer instance)
		{
			// The message is encoded first so that its byte length is known before the varint
			// prefix is written. DeserializeLengthDelimited reads that same prefix back.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

	    /// <summary>
		/// 玩家id(0为军团)
	    /// </summary>
		public ulong PlayerId { get; set; }
		
	    /// <summary>
	    /// 名字
	    /// </summary>
		public string Name { get; set; }
		
	    /// <summary>
	    /// 占领金矿的数量
	    /// </summary>
		public uint Count { get; set; }
		
	    /// <summary>
	    /// 排名
	    /// </summary>
		public uint Rank { get; set; }
		
	    /// <summary>
	    /// 进阶（充值或者vip）
	    /// </summary>
		public uint Dist { get; set; }
		
	    /// <summary>
	    /// vip等级
	    /// </summary>
		public uint Vip { get; set; }
		
	    /// <summary>
	    /// 军衔
	    /// </summary>
		public uint MilitaryRank { get; set; }
		
	}


	/// <summary>
	/// Response with a repeated list of ranking entries as field 1 and a single Rank value as field
	/// 2.
	/// </summary>
	[global::System.Serializable]
	public class GuajiPvpTodayRankRes
	{
		/// <summary>
		/// 解析成{GuajiPvpTodayRankRes}对象
		/// </summary>
		public static GuajiPvpTodayRankRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GuajiPvpTodayRankRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static GuajiPvpTodayRankRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new GuajiPvpTodayRankRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GuajiPvpTodayRankRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new GuajiPvpTodayRankRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GuajiPvpTodayRankRes Deserialize(byte[] buffer)
		{
			var instance = new GuajiPvpTodayRankRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GuajiPvpTodayRankRes Deserialize(byte[] buffer, GuajiPvpTodayRankRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GuajiPvpTodayRankRes Deserialize(global::System.IO.Stream stream, GuajiPvpTodayRankRes instance)
		{
			// A null list is created before parsing. An existing list is kept and appended to, so
			// reusing an instance collects the entries of every parse into one list.
			if(instance.Player == null)
				instance.Player = new List<GuajiRankPlayer>();
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				
					// Key 10 is field 1 with wire type 2, and each occurrence carries one
					// length-prefixed entry. GuajiRankPlayer reads the entry only up to its own
					// limit, which leaves the stream at this message's next key.
					case 10:
					instance.Player.Add(GuajiRankPlayer.DeserializeLengthDelimited(stream));
						continue;
					// Key 16 is field 2 as a varint; a repeated occurrence overwrites the earlier
					// value.
					case 16:
					instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}

		
			return instance;	
		}

		public static GuajiPvpTodayRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, GuajiPvpTodayRankRes instance)
		{
			// The list is ensured before the length prefix is read, so it exists even if reading
			// the body then fails.
			if(instance.Player == null)
				instance.Player = new List<GuajiRankPlayer>();
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GuajiPvpTodayRankRes DeserializeLength(global::System.IO.Stream stream, int length, GuajiPvpTodayRankRes instance)
		{
			if(instance.Player == null)
				instance.Player = new List<GuajiRankPlayer>();
			// Entries nested inside this body finish at their own limits, so this limit check sees
			// the position just after the last complete entry.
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
				
				
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				
					case 10:
					instance.Player.Add(GuajiRankPlayer.DeserializeLengthDelimited(stream));
						continue;
					case 16:
					instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}

		
			return instance;	
		}

		public static void Serialize(global::System.IO.Stream stream, GuajiPvpTodayRankRes instance)
		{
global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			// A null list writes no entries, and neither does an empty one; a fresh instance reads
			// either back as an empty list.
			if(instance.Player != null)
				foreach (var element in instance.Player)
				{
					// Each entry is encoded into the scratch stream first, because its length must
					// come before it on the wire. For the twelve-byte entry above, the output is
					// 10, 12, and then those twelve bytes.
					stream.WriteByte(10);
					// Clearing the scratch stream stops one entry's bytes from carrying over into
					// the next entry's length and data.
					msField.SetLength(0); GuajiRankPlayer.Serialize(msField, element);
					uint length1 = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length1);
					// GetBuffer returns the underlying array, which can be longer than the data,
					// so only length1 bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)length1);
				}

			// Rank is written after all entries and is written even when zero.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);

global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(GuajiPvpTodayRankRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuajiPvpTodayRankRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		/// <summary>
		/// Field 1 entries, in the order they appeared on the wire; every reader of this class
		/// creates the list when it is null.
		/// </summary>
		public List<GuajiRankPlayer> Player { get; set; }
		
		/// <summary>
		/// Field 2, read and written as a 32-bit varint.
		/// </summary>
		public uint Rank { get; set; }
		
	}


	/// <summary>
	/// Carries the same entry list as field 1 with no second field. Any other key in the input,
	/// such as a 16, is skipped as unknown.
	/// </summary>
	[global::System.Serializable]
	public class GuajiPvpYestodayRankRes
	{
		/// <summary>
		/// 解析成{GuajiPvpYestodayRankRes}对象
		/// </summary>
		public static GuajiPvpYestodayRankRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new GuajiPvpYestodayRankRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static GuajiPvpYestodayRankRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new GuajiPvpYestodayRankRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GuajiPvpYestodayRankRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new GuajiPvpYestodayRankRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GuajiPvpYestodayRankRes Deserialize(byte[] buffer)
		{
			var instance = new GuajiPvpYestodayRankRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GuajiPvpYestodayRankRes Deserialize(byte[] buffer, GuajiPvpYestodayRankRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GuajiPvpYestodayRankRes Deserialize(global::System.IO.Stream stream, GuajiPvpYestodayRankRes instance)
		{
			// As in the today response, a null list is created and an existing one is appended to.
			if(instance.Player == null)
				instance.Player = new List<GuajiRankPlayer>();
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				
					case 10:
					// Each key 10 adds one entry, read through its own length prefix.
					instance.Player.Add(GuajiRankPlayer.DeserializeLengthDelimited(stream));
						continue;
				}
			
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}

		
			return instance;	
		}

		public static GuajiPvpYestodayRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, GuajiPvpYestodayRankRes instance)
		{
			if(instance.Player == null)
				instance.Player = new List<GuajiRankPlayer>();
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GuajiPvpYestodayRankRes DeserializeLength(global::System.IO.Stream stream, int length, GuajiPvpYestodayRankRes instance)
		{
			if(instance.Player == null)
				instance.Player = new List<GuajiRankPlayer>();
			// The limit works as in the other bounded readers: parsing stops exactly at
			// stream.Position plus length, or throws if it ends beyond that.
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
				
				
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				
					case 10:
					instance.Player.Add(GuajiRankPlayer.DeserializeLengthDelimited(stream));
						continue;
				}
			
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}

		
			return instance;	
		}

		public static void Serialize(global::System.IO.Stream stream, GuajiPvpYestodayRankRes instance)
		{
global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			// Each entry goes through the scratch stream to get its length prefix, the same way
			// the today response writes its entries.
			if(instance.Player != null)
				foreach (var element in instance.Player)
				{
					stream.WriteByte(10);
					msField.SetLength(0); GuajiRankPlayer.Serialize(msField, element);
					uint length1 = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length1);
					// Only the written part of the scratch buffer is copied, because GetBuffer can
					// return extra capacity.
					stream.Write(msField.GetBuffer(), 0, (int)length1);
				}

global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(GuajiPvpYestodayRankRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuajiPvpYestodayRankRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		/// <summary>
		/// Field 1 entries in wire order; the readers create the list when it is null.
		/// </summary>
		public List<GuajiRankPlayer> Player { get; set; }
		
	}


	/// <summary>
	/// Request holding a single 32-bit varint field 1, SceneId.
	/// </summary>
	[global::System.Serializable]
	public class CrossSceneWatchReq
	{
		/// <summary>
		/// 解析成{CrossSceneWatchReq}对象
		/// </summary>
		public static CrossSceneWatchReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CrossSceneWatchReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CrossSceneWatchReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new CrossSceneWatchReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CrossSceneWatchReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new CrossSceneWatchReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CrossSceneWatchReq Deserialize(byte[] buffer)
		{
			var instance = new CrossSceneWatchReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CrossSceneWatchReq Deserialize(byte[] buffer, CrossSceneWatchReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CrossSceneWatchReq Deserialize(global::System.IO.Stream stream, CrossSceneWatchReq instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				
					// Key 8 is field 1 as a varint; if the field repeats, the last value wins.
					case 8:
					instance.SceneId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}

		
			return instance;	
		}

		public static CrossSceneWatchReq DeserializeLengthDelimited(global::System.IO.Stream stream, CrossSceneWatchReq instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CrossSceneWatchReq DeserializeLength(global::System.IO.Stream stream, int length, CrossSceneWatchReq instance)
		{
			// A zero length returns at once, leaving SceneId unchanged.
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
				
				
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				
					case 8:
					instance.SceneId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}

		
			return instance;	
		}

		public static void Serialize(global::System.IO.Stream stream, CrossSceneWatchReq instance)
		{
global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			// SceneId is always written, so a zero id still produces the two bytes 8, 0.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.SceneId);

global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CrossSceneWatchReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossSceneWatchReq instance)
		{
			// Produces a varint byte count followed by the body; for SceneId 0 that is 2, 8, 0.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		/// <summary>
		/// Field 1, written whether or not it is zero.
		/// </summary>
		public uint SceneId { get; set; }
		
	}
	
}
