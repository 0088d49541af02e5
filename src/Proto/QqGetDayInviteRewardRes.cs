/*
 * Reads and writes a protocol-buffer message of four unsigned integers, fields 1 to 4, each sent
 * as a varint. The read overloads fill a new or caller-given instance through three loops, which
 * stop at end of stream, at the limit set by a varint length prefix, or at a length from the
 * caller, and skip any field they do not recognise. Serialize writes all four fields every time,
 * zeros included, in field order, so its output size depends only on the four values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto {
	
	[global::System.Serializable]
	public class QqGetDayInviteRewardRes {
		public QqGetDayInviteRewardRes() {}
		public static Proto.QqGetDayInviteRewardRes Deserialize(Stream stream)
		{
			var instance = new QqGetDayInviteRewardRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static Proto.QqGetDayInviteRewardRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new QqGetDayInviteRewardRes();
			QqGetDayInviteRewardRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static Proto.QqGetDayInviteRewardRes DeserializeLength(Stream stream, int length)
		{
			var instance = new QqGetDayInviteRewardRes();
			QqGetDayInviteRewardRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.QqGetDayInviteRewardRes Deserialize(byte[] buffer)
		{
			var instance = new QqGetDayInviteRewardRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.QqGetDayInviteRewardRes Deserialize(byte[] buffer, QqGetDayInviteRewardRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reading into a reused instance overwrites only the fields present in the data; the
		/// others keep their earlier values.
		/// </summary>
		public static Proto.QqGetDayInviteRewardRes Deserialize(Stream stream, QqGetDayInviteRewardRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key 8 is (1 << 3) | 0, meaning field 1 with wire type 0. Keys 16, 24 and 32
					// follow the same pattern for fields 2 to 4.
					case 8:
						instance.Qquser = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Qqgroup = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Enter = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Level = pb::ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						// An unknown key, or one of fields 1 to 4 arriving with another wire type,
						// is decoded in full and its value skipped by wire type. Field 0 means the
						// parser is not on a key boundary.
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static Proto.QqGetDayInviteRewardRes DeserializeLengthDelimited(Stream stream, QqGetDayInviteRewardRes instance)
		{
			// For example, prefix byte 08 read at position 0 leaves Position at 1 and gives a
			// limit of 1 + 8 = 9. The loop stops there, and the check after it raises an error if
			// the last field ran past it.
			long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Qquser = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Qqgroup = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Enter = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Level = pb::ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static Proto.QqGetDayInviteRewardRes DeserializeLength(Stream stream, int length, QqGetDayInviteRewardRes instance)
		{
			// The length is counted from the current Position, so the stream must already be at
			// the first key of the message.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Qquser = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Qqgroup = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Enter = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Level = pb::ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, Proto.QqGetDayInviteRewardRes instance)
		{
		    var msField = pb::ProtocolParser.Stack.Pop();
			// Each field costs one key byte plus one to five varint bytes; for example, Level 150
			// is written as 20 96 01.
			stream.WriteByte(8);
			pb::ProtocolParser.WriteUInt32(stream, instance.Qquser);
			stream.WriteByte(16);
			pb::ProtocolParser.WriteUInt32(stream, instance.Qqgroup);
			stream.WriteByte(24);
			pb::ProtocolParser.WriteUInt32(stream, instance.Enter);
			stream.WriteByte(32);
			pb::ProtocolParser.WriteUInt32(stream, instance.Level);
			pb::ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.QqGetDayInviteRewardRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Proto.QqGetDayInviteRewardRes.Serialize(ms, instance);
				// ToArray returns only the bytes written, so the array length is the exact message
				// size.
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, Proto.QqGetDayInviteRewardRes instance)
		{
			// Builds the whole body in memory first because the prefix must hold its exact byte
			// count before the body is written.
			byte[] protoBytes = Proto.QqGetDayInviteRewardRes.SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
		
		/// <summary>Default value is 0</summary>
		public uint Qquser { get; set; }
		
		/// <summary>Default value is 0</summary>
		public uint Qqgroup { get; set; }
		
		/// <summary>Default value is 0</summary>
		public uint Enter { get; set; }
		
		/// <summary>Default value is 0</summary>
		public uint Level { get; set; }
	}
	
}

#endregion

#pragma warning restore 1591, 0612, 3021
