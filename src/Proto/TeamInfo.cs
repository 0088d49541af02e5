/*
 * Encodes and decodes a protocol buffers message combining scalar fields, a UTF-8 name, two
 * repeated nested message lists and an optional nested setting. The three decode loops share one
 * key dispatch and differ only in where they stop reading. Each loop creates the lists when they
 * are null and appends each list element as it is read. Decoding into an existing instance merges:
 * scalars are overwritten, list elements are appended to what is already there, and an existing
 * Setting is filled in place. Serialize writes every nested message into a scratch stream borrowed
 * from ProtocolParser.Stack, so it can write that message's length before its bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class TeamInfo
	{
		public TeamInfo ()
		{
		}
		
		public static TeamInfo Deserialize(global::System.IO.Stream stream)
		{
			TeamInfo instance = new TeamInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static TeamInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			TeamInfo instance = new TeamInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static TeamInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			TeamInfo instance = new TeamInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static TeamInfo Deserialize(byte[] buffer)
		{
			TeamInfo instance = new TeamInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static TeamInfo Deserialize(byte[] buffer, TeamInfo instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static TeamInfo Deserialize(global::System.IO.Stream stream, TeamInfo instance)
		{
			// The lists must exist before the loop because cases 34 and 58 call Add on them. Lists
			// that already hold elements are not cleared.
			if(instance.All == null)
				instance.All = new global::System.Collections.Generic.List<TeamMemberState>();
			if(instance.Applys == null)
				instance.Applys = new global::System.Collections.Generic.List<TeamMember>();
		
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Keys 8, 16, 24, 48 and 72 are varint fields 1, 2, 3, 6 and 9. Keys 34, 42, 58
				// and 66 are length-delimited fields 4, 5, 7 and 8, computed as (field << 3) | 2.
				// Unknown keys are skipped and field 0 is rejected.
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Leader = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Pwd = ProtocolParser.ReadBool(stream);
						continue;
					case 34:
						// Every occurrence of key 34 adds one element. The nested decoder reads
						// that element's own length prefix, so it stops at the element's end.
						instance.All.Add(TeamMemberState.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.Teamname = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						instance.Applys.Add(TeamMember.DeserializeLengthDelimited(stream));
						continue;
					case 66:
					{
						// A second occurrence of field 8 merges into the Setting already decoded
						// instead of replacing it.
						if(instance.Setting == null)
							instance.Setting = TeamSetting.DeserializeLengthDelimited(stream);
						else
							TeamSetting.DeserializeLengthDelimited(stream, instance.Setting);
						continue;
					}
					case 72:
						instance.Shipquality = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static TeamInfo DeserializeLengthDelimited(global::System.IO.Stream stream, TeamInfo instance)
		{
			if(instance.All == null)
				instance.All = new global::System.Collections.Generic.List<TeamMemberState>();
			if(instance.Applys == null)
				instance.Applys = new global::System.Collections.Generic.List<TeamMember>();
			// The lists are prepared before the length is read, so a zero-length payload still
			// returns non-null lists.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Leader = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Pwd = ProtocolParser.ReadBool(stream);
						continue;
					case 34:
						instance.All.Add(TeamMemberState.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.Teamname = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						instance.Applys.Add(TeamMember.DeserializeLengthDelimited(stream));
						continue;
					case 66:
					{
						if(instance.Setting == null)
							instance.Setting = TeamSetting.DeserializeLengthDelimited(stream);
						else
							TeamSetting.DeserializeLengthDelimited(stream, instance.Setting);
						continue;
					}
					case 72:
						instance.Shipquality = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			// Position past the computed end means a nested or scalar value crossed the declared
			// boundary.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static TeamInfo DeserializeLength(global::System.IO.Stream stream, int length, TeamInfo instance)
		{
			if(instance.All == null)
				instance.All = new global::System.Collections.Generic.List<TeamMemberState>();
			if(instance.Applys == null)
				instance.Applys = new global::System.Collections.Generic.List<TeamMember>();
			// The limit is absolute. A length of 10 read from Position 4 stops the loop at 14.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Leader = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Pwd = ProtocolParser.ReadBool(stream);
						continue;
					case 34:
						instance.All.Add(TeamMemberState.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.Teamname = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						instance.Applys.Add(TeamMember.DeserializeLengthDelimited(stream));
						continue;
					case 66:
					{
						if(instance.Setting == null)
							instance.Setting = TeamSetting.DeserializeLengthDelimited(stream);
						else
							TeamSetting.DeserializeLengthDelimited(stream, instance.Setting);
						continue;
					}
					case 72:
						instance.Shipquality = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, TeamInfo instance)
		{
			// One scratch stream serves All, Applys and Setting in turn. It is pushed back only at
			// the end of the method.
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream,instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream,instance.Leader);
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream,instance.Pwd);
			// A null list writes nothing, and an empty list also writes nothing. Both therefore
			// decode back as empty lists.
			if(instance.All != null)
			{
				foreach(var element in instance.All)
				{
					stream.WriteByte(34);
					// Truncating before each element keeps the previous element's bytes out of
					// this one's length and payload.
					msField.SetLength(0);
					TeamMemberState.Serialize(msField, element);
					// The length comes from msField.Length, not from the buffer size. GetBuffer
					// returns the backing array, which can be longer than the bytes written.
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			// A null name is left out, so decoding produces null for it. Any other value goes out
			// as UTF-8 with a varint length prefix, which ReadString on key 42 reads back.
			if (instance.Teamname != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Teamname));
			}
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream,instance.Kind);
			if(instance.Applys != null)
			{
				foreach(var element in instance.Applys)
				{
					stream.WriteByte(58);
					msField.SetLength(0);
					TeamMember.Serialize(msField, element);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			// Without a Setting, key 66 is omitted and a decoder keeps whatever Setting its target
			// instance already had.
			if(instance.Setting != null)
			{
				stream.WriteByte(66);
				msField.SetLength(0);
				TeamSetting.Serialize(msField, instance.Setting);
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
			// Shipquality is written even when it is 0. As with Id, Leader, Pwd and Kind, zero
			// scalars take space on the wire.
			stream.WriteByte(72);
			ProtocolParser.WriteUInt32(stream,instance.Shipquality);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(TeamInfo instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamInfo instance)
		{
			// The full message is built in memory first so its byte count is known before the
			// varint length prefix.
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		#region Properties
		
		public ulong Id { get; set; }
		public ulong Leader { get; set; }
		public bool Pwd { get; set; }
		public List<TeamMemberState> All { get; set; }
		public string Teamname { get; set; }
		public uint Kind { get; set; }
		public List<TeamMember> Applys { get; set; }
		public TeamSetting Setting { get; set; }
		public uint Shipquality { get; set; }
		#endregion
	}
	
}
