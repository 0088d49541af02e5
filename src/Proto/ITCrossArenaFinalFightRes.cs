/*
 * Converts a result message of twelve numeric, flag and string fields to and from protocol buffer
 * wire format. It uses the same entry points as the request type: wrapper overloads feed three
 * reading loops that differ only in how they find the end of the message. SerializeToBytes and
 * SerializeLengthDelimited both build on Serialize. Reading and writing use the same one-byte
 * keys, so the two sides must change together when a field is added or renumbered.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	#region Messages

	[global::System.Serializable]
	public class ITCrossArenaFinalFightRes
	{
		
		public ITCrossArenaFinalFightRes()
		{
		}
		public static ITCrossArenaFinalFightRes Deserialize(System.IO.Stream stream)
		{
			var instance = new ITCrossArenaFinalFightRes();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static ITCrossArenaFinalFightRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new ITCrossArenaFinalFightRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static ITCrossArenaFinalFightRes DeserializeLength(Stream stream, int length)
		{
			var instance = new ITCrossArenaFinalFightRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static ITCrossArenaFinalFightRes Deserialize(byte[] buffer)
		{
			var instance = new ITCrossArenaFinalFightRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static ITCrossArenaFinalFightRes Deserialize(byte[] buffer, ITCrossArenaFinalFightRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold one message and nothing after
		/// it. A field seen twice keeps its last value. Fields absent from the data keep whatever
		/// the instance already held, which is the default on a fresh instance and null for the
		/// strings.
		/// </summary>
		public static ITCrossArenaFinalFightRes Deserialize(Stream stream, ITCrossArenaFinalFightRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				// Each key is the field number times eight plus the wire type. The numeric and
				// flag fields use wire type 0, a varint: 8 is field 1, 40 is field 5 and 96 is
				// field 12. The four strings use wire type 2: 18 is 2*8+2 and 66 is 8*8+2.
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.DefName = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.DefDistName = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.DefOpName = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						// Field 5 carries wire type 0, so the flag travels as a varint, zero for
						// false.
						instance.IsWin = ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						instance.IsRankChange = ProtocolParser.ReadBool(stream);
						continue;
					case 56:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 66:
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
					case 72:
						instance.FinalFightTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.BtlId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.DefId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.DefDist = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Keys not matched above are decoded in full and their values skipped by
						// wire type, so a message with extra fields still parses. Field number 0
						// cannot occur in valid data and is rejected.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
	
		public static ITCrossArenaFinalFightRes DeserializeLengthDelimited(Stream stream, ITCrossArenaFinalFightRes instance)
		{
			// The varint prefix gives the body size; the limit is measured from Position after the
			// prefix, so the stream must report its position.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message. Overshooting means the last field
				// claimed more bytes than the declared length allowed.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a declared length, hitting end of stream means the data was cut short,
				// unlike the unbounded loop where it is the normal exit.
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.DefName = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.DefDistName = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.DefOpName = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.IsWin = ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						instance.IsRankChange = ProtocolParser.ReadBool(stream);
						continue;
					case 56:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 66:
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
					case 72:
						instance.FinalFightTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.BtlId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.DefId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.DefDist = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
	
		public static ITCrossArenaFinalFightRes DeserializeLength(Stream stream, int length, ITCrossArenaFinalFightRes instance)
		{
			// The caller supplies the body length instead of a prefix. A length of 0 returns the
			// instance unchanged without reading any byte.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.DefName = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.DefDistName = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.DefOpName = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.IsWin = ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						instance.IsRankChange = ProtocolParser.ReadBool(stream);
						continue;
					case 56:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 66:
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
					case 72:
						instance.FinalFightTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.BtlId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.DefId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.DefDist = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
	
		public static void Serialize(System.IO.Stream stream, ITCrossArenaFinalFightRes instance)
		{
			var tempStream = ProtocolParser.Stack.Pop();
			// Fields 1, 5 to 7 and 9 to 12 are written unconditionally, zero and false included,
			// so their keys always appear. Only the four strings can be absent.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			// A null string writes no key, while an empty string writes key 18 followed by a zero
			// length. A reader gets null for the first and an empty string for the second.
			if(instance.DefName != null)
			{
				stream.WriteByte(18);
				// Strings are stored as UTF-8, so the length written by WriteBytes counts bytes,
				// not characters. For example, three characters, one of which needs two bytes,
				// take four bytes.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.DefName));
			}
			if(instance.DefDistName != null)
			{
				stream.WriteByte(26);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.DefDistName));
			}
			if(instance.DefOpName != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.DefOpName));
			}
			stream.WriteByte(40);
			ProtocolParser.WriteBool(stream, instance.IsWin);
			stream.WriteByte(48);
			ProtocolParser.WriteBool(stream, instance.IsRankChange);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, instance.Rank);
			if(instance.ReportId != null)
			{
				stream.WriteByte(66);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
			}
			stream.WriteByte(72);
			ProtocolParser.WriteUInt32(stream, instance.FinalFightTimes);
			stream.WriteByte(80);
			ProtocolParser.WriteUInt64(stream, instance.BtlId);
			stream.WriteByte(88);
			ProtocolParser.WriteUInt64(stream, instance.DefId);
			stream.WriteByte(96);
			ProtocolParser.WriteUInt32(stream, instance.DefDist);
			// The borrowed scratch stream must be pushed back to the shared pool so later calls
			// can pop it.
			ProtocolParser.Stack.Push(tempStream);
		}
        public static byte[] SerializeToBytes(ITCrossArenaFinalFightRes instance) 
		{
			using(var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				// ToArray copies only the bytes written, so the array length is the exact message
				// size.
				return stream.ToArray();
			}
        }
		public static void SerializeLengthDelimited(Stream stream, ITCrossArenaFinalFightRes instance)
		{
			// The message is serialized in full first because its varint byte count must be
			// written before the body. The count covers only the body, not the prefix itself.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		public ulong PlayerId { get; set; }

		public string DefName { get; set; }

		public string DefDistName { get; set; }

		public string DefOpName { get; set; }

		/// <summary>
		/// Serialize writes false like any other value, so on the wire an unset flag cannot be told
		/// apart from a false one.
		/// </summary>
		public bool IsWin { get; set; }

		public bool IsRankChange { get; set; }

		public uint Rank { get; set; }

		public string ReportId { get; set; }

		public uint FinalFightTimes { get; set; }

		public ulong BtlId { get; set; }

		public ulong DefId { get; set; }

		public uint DefDist { get; set; }

	}

	#endregion
	
}
