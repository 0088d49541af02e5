/*
 * Converts a pair made of an unsigned 64-bit Id and a FamilyPost value to and from protocol
 * buffers bytes. Id is field 1 and Post is field 2, both varints, under key bytes 8 and 16. Post
 * crosses the wire as a number: the readers cast the decoded ulong to FamilyPost, and Serialize
 * casts it back to ulong. FamilyAppointReq reads its list entries through
 * DeserializeLengthDelimited here and writes them through Serialize, adding the length prefix
 * itself.
 */
namespace Proto
{
	[global::System.Serializable]
	public class FamilyPostList
	{
		public FamilyPostList() {}
		public ulong Id { get; set; }
		/// <summary>
		/// Post is set by casting the decoded ulong, and the readers do not check the resulting
		/// value.
		/// </summary>
		public FamilyPost Post { get; set; }

		public static FamilyPostList Deserialize (global::System.IO.Stream stream)
		{
			var instance = new FamilyPostList();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyPostList DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new FamilyPostList();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyPostList DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new FamilyPostList();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyPostList Deserialize(byte[] buffer)
		{
			var instance = new FamilyPostList();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyPostList Deserialize(byte[] buffer, FamilyPostList instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyPostList Deserialize(global::System.IO.Stream stream, FamilyPostList instance)
		{
			while (true)
			{
				// This reader continues to end of stream, and a later occurrence of a field
				// overwrites an earlier one.
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// 16 is (field 2 << 3) | wire type 0. The varint is read as a ulong and then
					// cast to FamilyPost.
					case 16:
						instance.Post = (FamilyPost)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// An unknown key is finished by ReadKey and its value skipped. A key whose
						// field number is 0 stops parsing with an exception.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static FamilyPostList DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyPostList instance)
		{
			// FamilyAppointReq calls this for each entry, where the prefix bounds one entry inside
			// the outer message. For example, a prefix of 4 at Position 2 ends the entry at 6.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at limit returns control to the outer message. Overshooting it
				// means the entry's bytes did not match its prefix.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Post = (FamilyPost)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static FamilyPostList DeserializeLength(global::System.IO.Stream stream, int length, FamilyPostList instance)
		{
			// Here the body length comes from the caller, with no prefix read from the stream.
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
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Post = (FamilyPost)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, FamilyPostList instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Both fields are written every time, so even a default instance costs four bytes: 08
			// 00 10 00. With Id 5 and a Post whose value is 2, the output is 08 05 10 02.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Post);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FamilyPostList instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyPostList instance)
		{
			// Serializes to an array first, then writes its length as a varint, then the array.
			var data = FamilyPostList.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
