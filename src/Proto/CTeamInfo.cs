/*
 * Three message types are read and written in protocol buffer wire format through the SilentOrbit
 * ProtocolParser helpers: a request holding two numbers, a team record, and the member record that
 * the team holds in a list. Each type has the same set of static readers. One runs to end of
 * stream, one stops at a varint length prefix, and one stops at a length the caller gives; all of
 * them use a switch over tag bytes that fills properties and skips unknown fields. Writers emit
 * each field as a tag byte followed by its value. Nested messages are first written into a scratch
 * MemoryStream borrowed from ProtocolParser.Stack so that their length can go in front of them. A
 * team's Member entries go through CTeamMemberInfo's length-delimited methods, which in turn hand
 * the Info field to PlayerBaseInfo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace Proto
{
#region Messages
	/// <summary>
	/// Holds two unsigned numbers sent as protobuf fields 1 and 2, both as varints.
	/// </summary>
	[global::System.Serializable]
	public class FashionWearReq
	{
		public FashionWearReq() {}
		
		private uint _Id;
		public uint Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private uint _Kind;
		public uint Kind
		{
			get { return _Kind; }
			set { _Kind = value; }
		}

		#region SilentOrbit protocol buffer
		/// <summary>
		/// Reads fields until the stream reports end of data, so the stream must hold this message
		/// and nothing after it.
		/// </summary>
		public static FashionWearReq Deserialize(System.IO.Stream stream)
		{
			FashionWearReq instance = new FashionWearReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the fields, as SerializeLengthDelimited writes them.
		/// </summary>
		public static FashionWearReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			FashionWearReq instance = new FashionWearReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes of fields from the current position and reads no prefix.
		/// </summary>
		public static FashionWearReq DeserializeLength(System.IO.Stream stream, int length)
		{
			FashionWearReq instance = new FashionWearReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		/// <summary>
		/// Wraps the whole array in a MemoryStream, so every byte of buffer is parsed as this
		/// message.
		/// </summary>
		public static FashionWearReq Deserialize(byte[] buffer)
		{
			FashionWearReq instance = new FashionWearReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges the buffer into an existing instance: fields present in the data overwrite its
		/// values, and absent ones keep them.
		/// </summary>
		public static FashionWearReq Deserialize(byte[] buffer, FashionWearReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FashionWearReq Deserialize(System.IO.Stream stream, FashionWearReq instance)
		{
			// The loop ends only at end of stream, and each pass consumes one tag and its value.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8. Only
					// single-byte tags are matched here; any other tag falls to default.
					case 8:
						instance.Id = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// ReadKey decodes the full tag and reads more bytes when the first byte
						// has its high bit set, so fields above 15 and unexpected wire types end
						// up here.
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 never appears in valid data, so it signals a misaligned
						// or corrupt stream.
						if (field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						// SkipKey consumes the value according to its wire type, so fields this
						// reader doesn't know are passed over instead of breaking the parse.
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static FashionWearReq DeserializeLengthDelimited(System.IO.Stream stream, FashionWearReq instance)
		{
			// The length is a varint read as uint and widened to long, so adding it to Position
			// cannot overflow.
			long length = pb::ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Position lands exactly on limit when the last field ends at the boundary. It
				// goes past limit only when a value read crossed the boundary, and that case
				// throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::ProtocolBufferException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				// Inside a bounded body, running out of data before limit means the input was
				// truncated.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static FashionWearReq DeserializeLength(System.IO.Stream stream, int length, FashionWearReq instance)
		{
			// Same bounded loop as the length-delimited reader, but the caller supplies the byte
			// count. The stream must support reading Position.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::ProtocolBufferException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Both fields are always written, even when zero; Id=1 and Kind=2 give the bytes 08 01 10
		/// 02.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, FashionWearReq instance)
		{
			var msField = pb::ProtocolParser.Stack.Pop();
			
			
			stream.WriteByte(0x08);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			
			stream.WriteByte(0x10);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
			
			
			
			pb::ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of exactly the written bytes
		/// through ToArray.
		/// </summary>
		public static byte[] SerializeToBytes(FashionWearReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// The body is buffered first because its length must be written before it. With the
		/// four-byte example above, the output is 04 08 01 10 02.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, FashionWearReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
	
	/// <summary>
	/// Team record: Name and Op are strings, Member is a list of nested messages, Sort is a
	/// repeated ulong, and the rest are varint numbers in fields 4 to 7, 9 and 10.
	/// </summary>
	[global::System.Serializable]
	public class CTeamInfo
	{
		public CTeamInfo() {}
		
		private string _Name;
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		/// <summary>
		/// The lists may be null on an instance built by hand; the readers create them, and
		/// Serialize skips a null list.
		/// </summary>
		private List<global::Proto.CTeamMemberInfo> _Member;
		public List<global::Proto.CTeamMemberInfo> Member
		{
			get { return _Member; }
			set { _Member = value; }
		}

		private List<ulong> _Sort;
		public List<ulong> Sort
		{
			get { return _Sort; }
			set { _Sort = value; }
		}

		private uint _Score;
		public uint Score
		{
			get { return _Score; }
			set { _Score = value; }
		}
		private ulong _Ability;
		public ulong Ability
		{
			get { return _Ability; }
			set { _Ability = value; }
		}
		private ulong _Leader;
		public ulong Leader
		{
			get { return _Leader; }
			set { _Leader = value; }
		}
		private uint _Dist;
		public uint Dist
		{
			get { return _Dist; }
			set { _Dist = value; }
		}
		private string _Op;
		public string Op
		{
			get { return _Op; }
			set { _Op = value; }
		}
		private ulong _Id;
		public ulong Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private uint _Fid;
		public uint Fid
		{
			get { return _Fid; }
			set { _Fid = value; }
		}

		#region SilentOrbit protocol buffer
		public static CTeamInfo Deserialize(System.IO.Stream stream)
		{
			CTeamInfo instance = new CTeamInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CTeamInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CTeamInfo instance = new CTeamInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CTeamInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			CTeamInfo instance = new CTeamInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static CTeamInfo Deserialize(byte[] buffer)
		{
			CTeamInfo instance = new CTeamInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CTeamInfo Deserialize(byte[] buffer, CTeamInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Missing lists are created before reading so that repeated fields can be appended.
		/// Existing lists are not cleared, so merging into a reused instance adds to the earlier
		/// entries.
		/// </summary>
		public static CTeamInfo Deserialize(System.IO.Stream stream, CTeamInfo instance)
		{
			if(instance.Member == null)
				instance.Member = new List<global::Proto.CTeamMemberInfo>();
			if(instance.Sort == null)
				instance.Sort = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
					case 10:
						instance.Name = pb::ProtocolParser.ReadString(stream);
						continue;
					case 18:
						// Tag 18 is field 2, length-delimited. Each occurrence adds one member,
						// and the member's own length prefix bounds its read.
						instance.Member.Add(global::Proto.CTeamMemberInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						// Tag 24 is field 3 as a single varint, and each occurrence appends one
						// value. A packed block of the same field would carry tag 26, which goes
						// to default and is skipped.
						instance.Sort.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.Score = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Ability = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Leader = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.Dist = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					// Tag 66 is field 8, length-delimited: (8 << 3) | 2 = 66.
					case 66:
						instance.Op = pb::ProtocolParser.ReadString(stream);
						continue;
					case 72:
						instance.Id = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.Fid = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CTeamInfo DeserializeLengthDelimited(System.IO.Stream stream, CTeamInfo instance)
		{
			if(instance.Member == null)
				instance.Member = new List<global::Proto.CTeamMemberInfo>();
			if(instance.Sort == null)
				instance.Sort = new List<ulong>();
			long length = pb::ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::ProtocolBufferException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.Name = pb::ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.Member.Add(global::Proto.CTeamMemberInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Sort.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.Score = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Ability = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Leader = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.Dist = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 66:
						instance.Op = pb::ProtocolParser.ReadString(stream);
						continue;
					case 72:
						instance.Id = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.Fid = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CTeamInfo DeserializeLength(System.IO.Stream stream, int length, CTeamInfo instance)
		{
			if(instance.Member == null)
				instance.Member = new List<global::Proto.CTeamMemberInfo>();
			if(instance.Sort == null)
				instance.Sort = new List<ulong>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::ProtocolBufferException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.Name = pb::ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.Member.Add(global::Proto.CTeamMemberInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Sort.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.Score = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Ability = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Leader = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.Dist = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 66:
						instance.Op = pb::ProtocolParser.ReadString(stream);
						continue;
					case 72:
						instance.Id = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.Fid = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Writes the fields in number order. Name is required and throws if null, Op is written
		/// only when set, and the numeric fields are always written, even when zero.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CTeamInfo instance)
		{
			// The scratch stream comes from a shared stack rather than being created here. Nested
			// calls such as CTeamMemberInfo.Serialize pop their own, so each nesting level uses a
			// different buffer.
			var msField = pb::ProtocolParser.Stack.Pop();
			
			if(instance.Name == null) throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(0x0a);
			pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
			if(instance.Member != null)
				foreach(var elem in instance.Member)
				{
					stream.WriteByte(0x12);
					// Reset before each member so that bytes from the previous member are not
					// carried over.
					msField.SetLength(0);
					global::Proto.CTeamMemberInfo.Serialize(((global::System.IO.Stream)msField), elem);
					// A member's size is known only after it has been written into the scratch
					// stream, which is why members are buffered before their length prefix goes to
					// stream.
					uint msSize = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, msSize);
					// GetBuffer returns the whole internal array, which can be longer than the
					// data, so only msSize bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)msSize);
				}
			if(instance.Sort != null)
				foreach(var elem in instance.Sort)
				{
					// Each Sort value gets its own 0x18 tag (field 3, varint); the values are not
					// packed.
					stream.WriteByte(0x18);
					pb::ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			
			stream.WriteByte(0x20);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Score);
			
			stream.WriteByte(0x28);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.Ability);
			
			stream.WriteByte(0x30);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.Leader);
			
			stream.WriteByte(0x38);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Dist);
			if(instance.Op != null)
			{
				stream.WriteByte(0x42);
				pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Op));
			}
			
			stream.WriteByte(0x48);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			
			stream.WriteByte(0x50);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Fid);
			
			
			// Puts the scratch stream back so that later Serialize calls can reuse it.
			pb::ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CTeamInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Buffers the whole team, nested members included, then writes its byte count as a varint
		/// followed by the bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CTeamInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
	
	/// <summary>
	/// Member record nested in CTeamInfo field 2: a required PlayerBaseInfo in field 1 and two
	/// varints, Win and Score.
	/// </summary>
	[global::System.Serializable]
	public class CTeamMemberInfo
	{
		public CTeamMemberInfo() {}
		
		private global::Proto.PlayerBaseInfo _Info;
		public global::Proto.PlayerBaseInfo Info
		{
			get { return _Info; }
			set { _Info = value; }
		}
		private uint _Win;
		public uint Win
		{
			get { return _Win; }
			set { _Win = value; }
		}
		private uint _Score;
		public uint Score
		{
			get { return _Score; }
			set { _Score = value; }
		}

		#region SilentOrbit protocol buffer
		public static CTeamMemberInfo Deserialize(System.IO.Stream stream)
		{
			CTeamMemberInfo instance = new CTeamMemberInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CTeamMemberInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CTeamMemberInfo instance = new CTeamMemberInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CTeamMemberInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			CTeamMemberInfo instance = new CTeamMemberInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static CTeamMemberInfo Deserialize(byte[] buffer)
		{
			CTeamMemberInfo instance = new CTeamMemberInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CTeamMemberInfo Deserialize(byte[] buffer, CTeamMemberInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CTeamMemberInfo Deserialize(System.IO.Stream stream, CTeamMemberInfo instance)
		{
			while (true)
			{
				// As in the other unbounded readers, end of stream is the only normal exit.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						// A second Info field in the stream merges into the existing object
						// instead of replacing it, which follows the protobuf merge rule for
						// embedded messages.
						if(instance.Info == null)
							instance.Info = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.Win = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Score = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CTeamMemberInfo DeserializeLengthDelimited(System.IO.Stream stream, CTeamMemberInfo instance)
		{
			// CTeamInfo uses this reader for each member, so the limit keeps a member's fields
			// from running into the next team field.
			long length = pb::ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::ProtocolBufferException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.Info == null)
							instance.Info = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.Win = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Score = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CTeamMemberInfo DeserializeLength(System.IO.Stream stream, int length, CTeamMemberInfo instance)
		{
			// The caller gives the byte count, and the check at the top of the loop stops exactly
			// there.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::ProtocolBufferException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.Info == null)
							instance.Info = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.Win = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Score = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, CTeamMemberInfo instance)
		{
			var msField = pb::ProtocolParser.Stack.Pop();
			
			// Info is required; a null value throws before any byte of this message is written.
			if(instance.Info == null) throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
			
			stream.WriteByte(0x0a);
			msField.SetLength(0);
			// PlayerBaseInfo is written into the scratch stream first so that its length can go
			// before it, the same way team members are handled.
			global::Proto.PlayerBaseInfo.Serialize(((global::System.IO.Stream)msField), instance.Info);
			uint msSize = (uint)msField.Length;
			pb::ProtocolParser.WriteUInt32(stream, msSize);
			stream.Write(msField.GetBuffer(), 0, (int)msSize);
			
			stream.WriteByte(0x10);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Win);
			
			stream.WriteByte(0x18);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Score);
			
			
			// Pushes the scratch stream back for later use.
			pb::ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CTeamMemberInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Used when a member stands alone in a stream. Inside a team, CTeamInfo.Serialize writes
		/// the length prefix itself.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CTeamMemberInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
	
#endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
