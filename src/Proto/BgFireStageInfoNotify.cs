/*
 * Reads and writes a battle stage status notification: a start stamp, lists of team and resource
 * entries, an optional personal entry, and the count of monsters left. The scalars are varints,
 * while the three message fields are length-delimited. Each of those is read by calling the nested
 * type's DeserializeLengthDelimited, which consumes its own length prefix. When writing, each
 * nested message is first serialized into a pooled scratch MemoryStream, so its length can be
 * written before its bytes. The readers, overloads and length handling otherwise mirror
 * BgDeadNotify.
 */
#pragma warning disable CS0162
#region Designer generated code

using pbc = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
[global::System.Serializable]
	public class BgFireStageInfoNotify {
		public BgFireStageInfoNotify() {}
		
		public static BgFireStageInfoNotify Deserialize(Stream stream)
		{
			BgFireStageInfoNotify instance = new BgFireStageInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BgFireStageInfoNotify DeserializeLengthDelimited(Stream stream)
		{
			BgFireStageInfoNotify instance = new BgFireStageInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgFireStageInfoNotify DeserializeLength(Stream stream, int length)
		{
			BgFireStageInfoNotify instance = new BgFireStageInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BgFireStageInfoNotify Deserialize(byte[] buffer)
		{
			BgFireStageInfoNotify instance = new BgFireStageInfoNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BgFireStageInfoNotify Deserialize(byte[] buffer, BgFireStageInfoNotify instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BgFireStageInfoNotify Deserialize(Stream stream, BgFireStageInfoNotify instance)
		{
			// Both lists are created only when they are missing, so repeated reads into one
			// instance append entries to them.
			if(instance.TeamInfos == null)
				instance.TeamInfos = new List<BgFireTeamInfo>();
			if(instance.ResInfos == null)
				instance.ResInfos = new List<BgStageResInfo>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Keys 18, 26 and 34 carry wire type 2 (length-delimited) for fields 2, 3 and 4;
				// keys 8 and 40 are varints for fields 1 and 5.
				switch (keyByte)
				{
					case 8:
						instance.StartStamp = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						// Each occurrence of key 18 adds one more team entry, so the list keeps
						// the order in which entries appear on the wire.
						instance.TeamInfos.Add( BgFireTeamInfo.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.ResInfos.Add( BgStageResInfo.DeserializeLengthDelimited(stream));
						continue;
					case 34:
						// A second occurrence of field 4 merges into the existing personal entry
						// instead of replacing it.
						if(instance.MyInfo == null)
							instance.MyInfo = BgStageMyInfo.DeserializeLengthDelimited(stream);
						else
							BgStageMyInfo.DeserializeLengthDelimited(stream, instance.MyInfo);
						continue;
					case 40:
						instance.LeftNpcNum = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Unrecognised keys are decoded and their values skipped; a field number of 0
				// means the reader has lost its place in the data.
				var key = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pbc.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				pbc.ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}
		
		public static BgFireStageInfoNotify DeserializeLengthDelimited(Stream stream, BgFireStageInfoNotify instance)
		{
			if(instance.TeamInfos == null)
				instance.TeamInfos = new List<BgFireTeamInfo>();
			if(instance.ResInfos == null)
				instance.ResInfos = new List<BgStageResInfo>();
			// The limit is absolute: the prefix value plus the position just after the prefix.
			// Nested readers advance this same stream, so they must finish inside that limit.
			long limit = pbc.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new pbc.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.StartStamp = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.TeamInfos.Add( BgFireTeamInfo.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.ResInfos.Add( BgStageResInfo.DeserializeLengthDelimited(stream));
						continue;
					case 34:
						if(instance.MyInfo == null)
							instance.MyInfo = BgStageMyInfo.DeserializeLengthDelimited(stream);
						else
							BgStageMyInfo.DeserializeLengthDelimited(stream, instance.MyInfo);
						continue;
					case 40:
						instance.LeftNpcNum = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pbc.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				pbc.ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}

		public static BgFireStageInfoNotify DeserializeLength(Stream stream, int length, BgFireStageInfoNotify instance)
		{
			if(instance.TeamInfos == null)
				instance.TeamInfos = new List<BgFireTeamInfo>();
			if(instance.ResInfos == null)
				instance.ResInfos = new List<BgStageResInfo>();
			// No prefix is read here; the length the caller gives defines where the message ends.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new pbc.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.StartStamp = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.TeamInfos.Add( BgFireTeamInfo.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.ResInfos.Add( BgStageResInfo.DeserializeLengthDelimited(stream));
						continue;
					case 34:
						if(instance.MyInfo == null)
							instance.MyInfo = BgStageMyInfo.DeserializeLengthDelimited(stream);
						else
							BgStageMyInfo.DeserializeLengthDelimited(stream, instance.MyInfo);
						continue;
					case 40:
						instance.LeftNpcNum = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pbc.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				pbc.ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}
		public static void Serialize(Stream stream, BgFireStageInfoNotify instance)
		{
			// The pooled scratch stream is pushed back at the end of the method, so later calls
			// can reuse it.
			var msField = pbc.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			pbc.ProtocolParser.WriteUInt32(stream, instance.StartStamp);
			if(instance.TeamInfos != null)
			{
				foreach(BgFireTeamInfo element in instance.TeamInfos)
				{
					stream.WriteByte(18);
					// Truncating to zero before each element keeps the previous element's bytes
					// out of this one's length.
					msField.SetLength(0);
					BgFireTeamInfo.Serialize(msField, element);
					// The length is read after serializing; for example, a 12-byte team entry is
					// written as the one-byte varint 12 followed by those 12 bytes.
					uint msfield_length = (uint)msField.Length;
					pbc.ProtocolParser.WriteUInt32(stream, msfield_length);
					// GetBuffer returns the whole backing array, which can be larger than the
					// content, so only msfield_length bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)msfield_length);
					
				}
				
			}
			
			if(instance.ResInfos != null)
			{
				foreach(BgStageResInfo element in instance.ResInfos)
				{
					stream.WriteByte(26);
					msField.SetLength(0);
					BgStageResInfo.Serialize(msField, element);
					uint msfield_length = (uint)msField.Length;
					pbc.ProtocolParser.WriteUInt32(stream, msfield_length);
					stream.Write(msField.GetBuffer(), 0, (int)msfield_length);
					
				}
				
			}
			
			// The personal entry is written only when it is set, unlike the start stamp and
			// monster count, which are always written even when zero.
			if(instance.MyInfo != null)
			{
				stream.WriteByte(34);
				msField.SetLength(0);
				BgStageMyInfo.Serialize(msField, instance.MyInfo);
				uint msfield_length = (uint)msField.Length;
				pbc.ProtocolParser.WriteUInt32(stream, msfield_length);
				stream.Write(msField.GetBuffer(), 0, (int)msfield_length);
			}

			stream.WriteByte(40);
			// LeftNpcNum is written last as field 5, which keeps the output in field-number order.
			pbc.ProtocolParser.WriteUInt32(stream, instance.LeftNpcNum);
			pbc.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BgFireStageInfoNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgFireStageInfoNotify instance)
		{
			// The prefix is the varint byte count of the full body, so a body under 128 bytes gets
			// a one-byte prefix.
			byte[] buffer = SerializeToBytes(instance);
			pbc.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	
		/// <summary>
		///  开始时间戳
		/// </summary>
		//default = 0
		
		//optional uint32 start_stamp = 1;
		 		
		public uint StartStamp
		{
			get;
			set;
		}

		/// <summary>
		///  队伍信息
		/// </summary>
		//default = 0
		
		//repeated BgFireTeamInfo team_infos = 2;
		  
		public List<BgFireTeamInfo> TeamInfos
		{
			get;
			set;
		}

		/// <summary>
		///  资源信息
		/// </summary>
		//default = 0
		
		//repeated BgStageResInfo res_infos = 3;
		  
		public List<BgStageResInfo> ResInfos
		{
			get;
			set;
		}

		/// <summary>
		///  个人信息
		/// </summary>
		//default = 0
		
		//optional BgStageMyInfo my_info = 4;
		 		
		public BgStageMyInfo MyInfo
		{
			get;
			set;
		}

		/// <summary>
		///  该边剩余的怪物数
		/// </summary>
		//default = 0
		
		//optional uint32 left_npc_num = 5;
		 		
		public uint LeftNpcNum
		{
			get;
			set;
		}
	}
}
#endregion
