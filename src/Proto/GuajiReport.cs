/*
 * Reads and writes a protocol buffer message with five fields: unsigned varints in fields 1, 2, 4
 * and 5 and a UTF-8 string in field 3. The three deserialize loops stop at end of stream, at a
 * varint length prefix, or at a length the caller gives. Each loop matches the five single-byte
 * keys directly and skips any other field by its wire type. GuajiInfoRes reads its repeated report
 * entries through DeserializeLengthDelimited, and it writes them with Serialize into a scratch
 * stream before adding the length prefix itself.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class GuajiReport
	{
		public GuajiReport() {
		}
		
		public static global::Proto.GuajiReport Deserialize(global::System.IO.Stream stream) {
			global::Proto.GuajiReport instance = new global::Proto.GuajiReport();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static global::Proto.GuajiReport DeserializeLengthDelimited(global::System.IO.Stream stream) {
			global::Proto.GuajiReport instance = new global::Proto.GuajiReport();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static global::Proto.GuajiReport DeserializeLength(global::System.IO.Stream stream, int length) {
			global::Proto.GuajiReport instance = new global::Proto.GuajiReport();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static global::Proto.GuajiReport Deserialize(byte[] buffer) {
			global::Proto.GuajiReport instance = new global::Proto.GuajiReport();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static global::Proto.GuajiReport Deserialize(byte[] buffer, global::Proto.GuajiReport instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields absent from the input keep whatever values the instance already had.
		/// </summary>
		public static global::Proto.GuajiReport Deserialize(global::System.IO.Stream stream, global::Proto.GuajiReport instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte){

				
				// Key 26 is field 3 with wire type 2 (3<<3|2), which is a byte count followed by
				// the string's bytes.
				case 8:
					instance.NpcId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 26:
					instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 32:
					instance.TurnNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.FightCd = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;

				}
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field 0 throws. Every other unmatched key is skipped by its wire type, including
				// one of the five known field numbers sent with a different wire type, since its
				// key byte then matches no case above.
				if(field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static global::Proto.GuajiReport DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GuajiReport instance) {
			// The limit is the prefix value plus the position after the prefix; for example, a
			// prefix of 6 read at position 40 leaves Position at 41, so the limit is 47.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit){
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte){

				
				case 8:
					instance.NpcId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 26:
					instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 32:
					instance.TurnNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.FightCd = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;

				}
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Throws when a field's value ran past the limit, so a nested report cannot silently
			// consume the bytes of the next field of its parent.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Same loop as above, but the caller's length sets the limit and no prefix is read.
		/// </summary>
		public static global::Proto.GuajiReport DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.GuajiReport instance) {
			long limit = stream.Position + length;
			while (stream.Position < limit){
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte){

				
				case 8:
					instance.NpcId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 26:
					instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 32:
					instance.TurnNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.FightCd = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;

				}
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");		global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Writes all four numeric fields even when they are zero. ReportId is written only when
		/// non-null, so an empty string still produces key 0x1a with a zero length.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::Proto.GuajiReport instance) {
			global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

			
				stream.WriteByte(0x8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NpcId);

				stream.WriteByte(0x10);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);

			if(instance.ReportId != null)
			{	
				stream.WriteByte(0x1a);
				// The string is written as UTF-8 bytes, so its length prefix counts bytes rather
				// than characters, and non-ASCII text gives a larger count.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
				
			}

				stream.WriteByte(0x20);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TurnNum);

				stream.WriteByte(0x28);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FightCd);

			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Encodes into a fresh MemoryStream and copies out only the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(global::Proto.GuajiReport instance) {
			using (var ms = new global::System.IO.MemoryStream()){
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Output is a varint byte count followed by the message, which is the form
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GuajiReport instance) {
			byte[] protobuf = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	
        /// <summary>
        /// NPCId
        /// </summary>
        public uint NpcId {
			get;
			set;
		}
	
        /// <summary>
        /// 挑战结果, 1胜利,其他失败
        /// </summary>
        public uint Result {
			get;
			set;
		}
	
        /// <summary>
        /// 战报rid
        /// </summary>
        public string ReportId {
			get;
			set;
		}
	
        /// <summary>
        /// 出手回合数
        /// </summary>
        public uint TurnNum {
			get;
			set;
		}
	
        /// <summary>
        /// 出手cd
        /// </summary>
        public uint FightCd {
			get;
			set;
		}

	}
	
}
