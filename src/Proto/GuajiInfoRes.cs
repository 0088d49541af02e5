/*
 * Reads and writes one protocol buffer message made of scalar fields 1–11 and 13–20, plus a
 * repeated field 12 whose entries are GuajiReport messages, each nested with its own length
 * prefix. Every Deserialize overload leads into one of three loops, and the loops differ only in
 * where they stop: at end of stream, at a length given by a varint prefix read first, or at a
 * length the caller passes in. Each loop first matches single-byte keys directly. It then falls
 * back to ProtocolParser.ReadKey for two-byte keys and unknown fields, and skips the unknown ones.
 * Serialize writes the fields in number order and borrows a pooled MemoryStream from
 * ProtocolParser.Stack to measure each nested report before writing it.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class GuajiInfoRes
	{
		public GuajiInfoRes() {
		}
		
		/// <summary>
		/// Reads until the stream reports end of data, so the message must fill the rest of the
		/// stream; any bytes after it would be parsed as more fields.
		/// </summary>
		public static global::Proto.GuajiInfoRes Deserialize(global::System.IO.Stream stream) {
			global::Proto.GuajiInfoRes instance = new global::Proto.GuajiInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count followed by exactly that many message bytes, which is the
		/// form SerializeLengthDelimited writes.
		/// </summary>
		public static global::Proto.GuajiInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
			global::Proto.GuajiInfoRes instance = new global::Proto.GuajiInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the body length, and the stream must already be positioned at the
		/// first key byte.
		/// </summary>
		public static global::Proto.GuajiInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
			global::Proto.GuajiInfoRes instance = new global::Proto.GuajiInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The whole buffer is treated as one message without a length prefix.
		/// </summary>
		public static global::Proto.GuajiInfoRes Deserialize(byte[] buffer) {
			global::Proto.GuajiInfoRes instance = new global::Proto.GuajiInfoRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance, so fields missing from the buffer keep their earlier values,
		/// and decoded reports are appended to any list already present.
		/// </summary>
		public static global::Proto.GuajiInfoRes Deserialize(byte[] buffer, global::Proto.GuajiInfoRes instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static global::Proto.GuajiInfoRes Deserialize(global::System.IO.Stream stream, global::Proto.GuajiInfoRes instance) {
			// The list is created only when null, so deserializing into a reused instance adds
			// reports to the old ones instead of replacing them; after any deserialize, Reports is
			// non-null even if the input held no reports.
			if(instance.Reports == null)
				instance.Reports = new List<global::Proto.GuajiReport>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				// In this variant, end of stream is the normal way out of the loop, whereas the
				// length-bounded variants treat it as an error.
				if (keyByte == -1)
					break;
				
				// A key byte is the field number shifted left by three, plus the wire type; for
				// example, 8 is field 1 as a varint (1<<3|0), and 98 is field 12 as
				// length-delimited (12<<3|2). Only fields 1 to 15 fit in one key byte, which is
				// why field 16 onward is handled after ReadKey.
				switch(keyByte){

				
				case 8:
					// TeamId is the one field read as a 64-bit varint; every other numeric field
					// here is 32-bit.
					instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.StartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Killed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.AutoTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.StartFight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				case 56:
					instance.CurGuajiId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 64:
					instance.MaxPassedGuajiId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 72:
					instance.WinCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 80:
					instance.LoseCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 88:
					instance.TotalTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 98:
					// Each occurrence of key 98 adds one report. The nested message carries its
					// own length prefix, which GuajiReport.DeserializeLengthDelimited reads and
					// checks against the position it reaches.
					instance.Reports.Add(global::Proto.GuajiReport.DeserializeLengthDelimited(stream));
					continue;
				case 104:
					instance.PvpCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 112:
					instance.ImmuTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 120:
					instance.GjSpeed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;

				}
				// Any key byte not matched above is decoded here together with its continuation
				// bytes; for example, bytes 0x80 0x01 decode to 128, which is field 16 with wire
				// type 0.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				// These cases are field numbers rather than key bytes, so case 16 here means field
				// 16 and has nothing to do with key byte 16 (StartTm) above.
				switch (key.Field) {
					
				case 0:
					// Field number 0 is never valid in the wire format, so reaching it means the
					// reader is out of step with the data.
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				

				
				case 16:
					// If a known field number arrives with an unexpected wire type, it goes to the
					// default, which skips its value by wire type.
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.StealCount =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 17:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.NextPvpCountTm =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.TodayRank =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 19:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.YestodayRank =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 20:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.YestodayRwdIsGet =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				default:
					// Skips the value according to its wire type so that fields this class does
					// not know still parse; after the break, the loop goes on with the next key.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}

			return instance;
		}

		/// <summary>
		/// The limit is the prefix value plus the position just after the prefix; for example, a
		/// prefix byte 0x0A (10) read at position 0 leaves Position at 1, so the limit is 11 and
		/// bytes 1 through 10 are parsed. The stream must support Position.
		/// </summary>
		public static global::Proto.GuajiInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GuajiInfoRes instance) {
			if(instance.Reports == null)
				instance.Reports = new List<global::Proto.GuajiReport>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit){
				int keyByte = stream.ReadByte();
				// Running out of data before the limit means the message was cut short.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte){

				
				case 8:
					instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.StartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Killed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.AutoTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.StartFight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				case 56:
					instance.CurGuajiId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 64:
					instance.MaxPassedGuajiId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 72:
					instance.WinCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 80:
					instance.LoseCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 88:
					instance.TotalTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 98:
					instance.Reports.Add(global::Proto.GuajiReport.DeserializeLengthDelimited(stream));
					continue;
				case 104:
					instance.PvpCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 112:
					instance.ImmuTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 120:
					instance.GjSpeed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;

				}
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field) {
					
				case 0:
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				

				
				case 16:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.StealCount =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 17:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.NextPvpCountTm =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.TodayRank =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 19:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.YestodayRank =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 20:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.YestodayRwdIsGet =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			// If a field's value runs past the limit, the loop exits with Position beyond it, and
			// this check throws rather than return a message that has consumed bytes belonging to
			// whatever follows.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Parses the same way as DeserializeLengthDelimited, but the limit is the current Position
		/// plus the caller's length and no prefix is read; for example, position 20 and length 5
		/// give a limit of 25.
		/// </summary>
		public static global::Proto.GuajiInfoRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.GuajiInfoRes instance) {
			if(instance.Reports == null)
				instance.Reports = new List<global::Proto.GuajiReport>();
			long limit = stream.Position + length;
			while (stream.Position < limit){
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte){

				
				case 8:
					instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.StartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Killed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.AutoTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.StartFight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				case 56:
					instance.CurGuajiId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 64:
					instance.MaxPassedGuajiId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 72:
					instance.WinCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 80:
					instance.LoseCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 88:
					instance.TotalTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 98:
					instance.Reports.Add(global::Proto.GuajiReport.DeserializeLengthDelimited(stream));
					continue;
				case 104:
					instance.PvpCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 112:
					instance.ImmuTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 120:
					instance.GjSpeed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;

				}
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field) {
					
				case 0:
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				

				
				case 16:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.StealCount =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 17:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.NextPvpCountTm =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.TodayRank =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 19:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.YestodayRank =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 20:
					if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						goto default;
					instance.YestodayRwdIsGet =  global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Writes every scalar field even when it is zero or false, so the output always carries
		/// all 19 scalar fields; only Reports depends on a null check.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::Proto.GuajiInfoRes instance) {
			// This scratch stream is taken from a shared pool and goes back to it at the end of
			// the method.
			global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

			
				stream.WriteByte(0x8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TeamId);

				stream.WriteByte(0x10);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StartTm);

				stream.WriteByte(0x18);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Killed);

				stream.WriteByte(0x20);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);

				stream.WriteByte(0x28);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.AutoTeam);

				stream.WriteByte(0x30);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.StartFight);

				stream.WriteByte(0x38);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CurGuajiId);

				stream.WriteByte(0x40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MaxPassedGuajiId);

				stream.WriteByte(0x48);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.WinCount);

				stream.WriteByte(0x50);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LoseCount);

				stream.WriteByte(0x58);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TotalTm);

			if(instance.Reports != null)
			{
				// Each report is first encoded into msField, because its length prefix has to come
				// before its bytes and is unknown until encoding finishes; SetLength(0) drops the
				// previous report's bytes before the next is written.
				foreach(var element in instance.Reports)				{					stream.WriteByte(0x62);
					msField.SetLength(0);
					global::Proto.GuajiReport.Serialize(msField, element);
					uint msFieldLength = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
					// GetBuffer exposes the whole internal array, which can be longer than the
					// data written, so only msFieldLength bytes are copied out.
					stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);				}
			}

				stream.WriteByte(0x68);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PvpCount);

				stream.WriteByte(0x70);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ImmuTm);

				stream.WriteByte(0x78);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.GjSpeed);

				// Field numbers from 16 upward need two-byte keys: 16<<3 is 128, which encodes as
				// the varint 0x80 0x01. Likewise 0x88 0x01 is field 17, and so on up to 0xa0 0x01
				// for field 20.
				stream.WriteByte(0x80);
				stream.WriteByte(0x1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StealCount);

				stream.WriteByte(0x88);
				stream.WriteByte(0x1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NextPvpCountTm);

				stream.WriteByte(0x90);
				stream.WriteByte(0x1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TodayRank);

				stream.WriteByte(0x98);
				stream.WriteByte(0x1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.YestodayRank);

				stream.WriteByte(0xa0);
				stream.WriteByte(0x1);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.YestodayRwdIsGet);

			// Returns the scratch stream to the pool so that later Serialize calls can reuse it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// ToArray copies only the bytes written, not the stream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(global::Proto.GuajiInfoRes instance) {
			using (var ms = new global::System.IO.MemoryStream()){
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Encodes to an array first so that the byte count is known before the varint prefix is
		/// written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GuajiInfoRes instance) {
			byte[] protobuf = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	
        /// <summary>
        /// 战队id, 不是stype
        /// </summary>
        public ulong TeamId {
			get;
			set;
		}
	
        /// <summary>
        /// 开始挂机时间
        /// </summary>
        public uint StartTm {
			get;
			set;
		}
	
        /// <summary>
        /// 刀数
        /// </summary>
        public uint Killed {
			get;
			set;
		}
	
        /// <summary>
        /// FinalTeamMgr::EnumRank.Rank_Diamond等
        /// </summary>
        public uint Rank {
			get;
			set;
		}
	
        /// <summary>
        /// 重开是否自动组队
        /// </summary>
        public bool AutoTeam {
			get;
			set;
		}
	
        /// <summary>
        /// 是否开启自动战斗
        /// </summary>
        public bool StartFight {
			get;
			set;
		}
	
        /// <summary>
        /// 当前挑战NPCId
        /// </summary>
        public uint CurGuajiId {
			get;
			set;
		}
	
        /// <summary>
        /// 已通关挂机id
        /// </summary>
        public uint MaxPassedGuajiId {
			get;
			set;
		}
	
        /// <summary>
        /// 胜利次数
        /// </summary>
        public uint WinCount {
			get;
			set;
		}
	
        /// <summary>
        /// 战败次数
        /// </summary>
        public uint LoseCount {
			get;
			set;
		}
	
        /// <summary>
        /// 挂机总时间
        /// </summary>
        public uint TotalTm {
			get;
			set;
		}
	
        /// <summary>
        /// 挑战记录, 非全部战报
        /// </summary>
        public List<global::Proto.GuajiReport> Reports {
			get;
			set;
		}
	
        /// <summary>
        /// Wire field 13, with key byte 104 (13&lt;&lt;3).
        /// </summary>
        public uint PvpCount {
			get;
			set;
		}
	
        /// <summary>
        /// Wire field 14, with key byte 112.
        /// </summary>
        public uint ImmuTm {
			get;
			set;
		}
	
        /// <summary>
        /// Wire field 15, with key byte 120, the last field whose key fits in one byte.
        /// </summary>
        public uint GjSpeed {
			get;
			set;
		}
	
        /// <summary>
        /// Wire field 16, whose two-byte key means it is read in the second switch only after
        /// ReadKey.
        /// </summary>
        public uint StealCount {
			get;
			set;
		}
	
        /// <summary>
        /// 下次可以胜点次数时间
        /// </summary>
        public uint NextPvpCountTm {
			get;
			set;
		}
	
        /// <summary>
        /// 今日排名
        /// </summary>
        public uint TodayRank {
			get;
			set;
		}
	
        /// <summary>
        /// 昨日排名
        /// </summary>
        public uint YestodayRank {
			get;
			set;
		}
	
        /// <summary>
        /// 昨天排名奖励是否领取了
        /// </summary>
        public bool YestodayRwdIsGet {
			get;
			set;
		}

	}
	
}
