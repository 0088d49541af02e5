/*
 * Reads and writes a message holding a repeated list of 64-bit FriendIds (field 1), a 32-bit Kind
 * (field 2) and a 64-bit TeamId (field 3), all encoded as varints. Each friend id is its own key-8
 * entry, so the list is rebuilt by appending one id per key in stream order. The three deserialize
 * loops share the same switch and differ only in how they find the end of the message. Serialize
 * writes no nested message, so the scratch stream it pops is pushed back unused.
 */
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

	namespace Proto
	{

	[global::System.Serializable]
	public class TeamInviteReq
	{
		public TeamInviteReq() {}
		public static TeamInviteReq Deserialize(Stream stream)
		{
			var instance = new TeamInviteReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static TeamInviteReq DeserializeLengthDelimited(Stream stream)
		{
			var instance = new TeamInviteReq();
			TeamInviteReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static TeamInviteReq DeserializeLength(Stream stream, int length)
		{
			var instance = new TeamInviteReq();
			TeamInviteReq.DeserializeLength(stream, length, instance);
			return instance;
		}


		public static TeamInviteReq Deserialize(byte[] buffer)
		{
			var instance = new TeamInviteReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TeamInviteReq Deserialize(byte[] buffer, TeamInviteReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
			}

		
		public static TeamInviteReq Deserialize(Stream stream, TeamInviteReq instance)
		{
			// Creating the list up front means FriendIds is not null after any deserialize, even
			// when there are no key-8 entries.
			if(instance.FriendIds == null)
				instance.FriendIds = new List<ulong>();
			while (true)
			{
				var key = stream.ReadByte();
		        if(key == -1)
		        {
          			break;
		        }
				switch (key)
				{
					// Key 8 is field 1 with the varint wire type (1 << 3 | 0). Each occurrence
					// appends one id, so ids 5 then 7 arrive as 8, 5, 8, 7.
					case 8:
						instance.FriendIds.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						// Kind and TeamId are overwritten on each occurrence, so if a key repeats,
						// the last value wins.
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.TeamId = ProtocolParser.ReadUInt64(stream);
						continue;
				  	default:
				  	{
				        // Any other key, including the multi-byte keys used by fields above 15, is
				        // decoded whole and its value is skipped according to its wire type.
				        Key k = ProtocolParser.ReadKey((byte)key, stream);
				        if (k.Field == 0)
				          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				        ProtocolParser.SkipKey(stream, k);
				        continue;
				     }
				}
			}
		
			
			return instance;
		}
		
		
		public static TeamInviteReq DeserializeLengthDelimited(Stream stream, TeamInviteReq instance)
		{
			if(instance.FriendIds == null)
				instance.FriendIds = new List<ulong>();
			// The limit is the prefixed length added to the position just after the prefix, so
			// reading needs a stream with a usable Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
	        while(stream.Position < limit)
	        {
				var key = stream.ReadByte();
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.FriendIds.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.TeamId = ProtocolParser.ReadUInt64(stream);
						continue;
				  	default:
				  	{
				        Key k = ProtocolParser.ReadKey((byte)key, stream);
				        if (k.Field == 0)
				          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				        ProtocolParser.SkipKey(stream, k);
				        continue;
				     }
				}
			}
			// A varint that straddles the limit leaves Position beyond it, which triggers this
			// error.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		
		public static TeamInviteReq DeserializeLength(Stream stream, int length, TeamInviteReq instance)
		{
			if(instance.FriendIds == null)
				instance.FriendIds = new List<ulong>();
			long limit = stream.Position + length;
	        while(stream.Position < limit)
	        {
				var key = stream.ReadByte();
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.FriendIds.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.TeamId = ProtocolParser.ReadUInt64(stream);
						continue;
				  	default:
				  	{
				        Key k = ProtocolParser.ReadKey((byte)key, stream);
				        if (k.Field == 0)
				          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				        ProtocolParser.SkipKey(stream, k);
				        continue;
				     }
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static void Serialize(Stream stream, TeamInviteReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Ids are written unpacked, each with its own key byte, so n ids cost n key bytes plus
			// their varints.
			if (instance.FriendIds != null)
			{
				foreach(var element in instance.FriendIds)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
		
			// Kind and TeamId are written even when they are zero, so a default instance still
			// serializes to 16, 0, 24, 0.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
		
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, instance.TeamId);
		
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(TeamInviteReq instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, TeamInviteReq instance)
		{
			// With FriendIds [5], Kind 1 and TeamId 2 the body is 8, 5, 16, 1, 24, 2, which is six
			// bytes, so the prefix is 6.
			var data = TeamInviteReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public List<ulong> FriendIds { get; set; }
			
		public uint Kind { get; set; }
			
		public ulong TeamId { get; set; }
		}
	}
