/*
 * Reads and writes one player record with nine fields. Field 1 is a required nested BgPlayerInfo,
 * fields 2 and 3 are the int values X and Y, and fields 4 to 9 are uint values. Deserialization
 * follows the same three stop rules as the list message, matches each field by its single key
 * byte, and skips unknown fields. Serialize writes every field in field order, including zero
 * values, and uses a pooled MemoryStream from ProtocolParser.Stack to measure the nested message
 * before its length prefix is written.
 */
#region Designer generated code

using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class BgStagePlayerInfo
	{
		public BgStagePlayerInfo()
		{
		}
		
		/// <summary>
		/// Field 1. Serialize throws ArgumentNullException when this is null, so a record must
		/// carry it before it can be written.
		/// </summary>
		public Proto.BgPlayerInfo PlayerInfo { get; set; }
		
		/// <summary>
		/// Field 2, a varint. It is written through a ulong cast, so a negative value goes out in
		/// its 64-bit two's-complement form, and the (int) cast on read restores the sign: -1 is
		/// written as 0xFFFFFFFFFFFFFFFF and reads back as -1.
		/// </summary>
		public int X { get; set; }
		
		public int Y { get; set; }
		
		public uint Side { get; set; }
		
		public uint Status { get; set; }
		
		public uint HpPercent { get; set; }
		
		public uint DefenseStamp { get; set; }
		
		public uint ConDeathNum { get; set; }
		
		public uint NoviceBuffLayer { get; set; }
		#region Deprecated
		#endregion
	
		#region Serialize code
		public static BgStagePlayerInfo Deserialize(Stream stream)
		{
			BgStagePlayerInfo instance = new BgStagePlayerInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BgStagePlayerInfo DeserializeLengthDelimited(Stream stream)
		{
			BgStagePlayerInfo instance = new BgStagePlayerInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BgStagePlayerInfo DeserializeLength(Stream stream, int length)
		{
			BgStagePlayerInfo instance = new BgStagePlayerInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BgStagePlayerInfo Deserialize(byte[] buffer)
		{
			BgStagePlayerInfo instance = new BgStagePlayerInfo();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BgStagePlayerInfo Deserialize(byte[] buffer, BgStagePlayerInfo instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		/// <summary>
		/// Reads to end of stream. A scalar field that occurs twice keeps the last value read.
		/// </summary>
		public static BgStagePlayerInfo Deserialize(Stream stream, BgStagePlayerInfo instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					// When PlayerInfo already exists, the nested reader is given that object
					// rather than a new one, so a repeated field 1 is read into the same instance.
					case 10:
if(instance.PlayerInfo == null)
instance.PlayerInfo = Proto.BgPlayerInfo.DeserializeLengthDelimited(stream);
else
Proto.BgPlayerInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
						continue;
					// Each scalar key is the field number shifted left by 3 with wire type 0
					// (varint): 16 is field 2 and 72 is field 9. All of these are below 128, so a
					// single raw byte matches the whole key.
					case 16:
instance.X = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
instance.Y = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
instance.Side = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
instance.HpPercent = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
instance.DefenseStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
instance.ConDeathNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
instance.NoviceBuffLayer = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Unmatched bytes begin an unknown key. It is decoded in full, field 0 is
				// rejected, and its value is skipped by wire type.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}	
		
		public static BgStagePlayerInfo DeserializeLengthDelimited(Stream stream, BgStagePlayerInfo instance)
		{
			// The varint length plus the current Position gives the absolute end; for example,
			// prefix 30 at Position 4 stops at 34.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
if(instance.PlayerInfo == null)
instance.PlayerInfo = Proto.BgPlayerInfo.DeserializeLengthDelimited(stream);
else
Proto.BgPlayerInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
						continue;
					case 16:
instance.X = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
instance.Y = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
instance.Side = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
instance.HpPercent = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
instance.DefenseStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
instance.ConDeathNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
instance.NoviceBuffLayer = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			// A field that overruns the limit leaves Position past it, and this check reports that
			// as an error.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static BgStagePlayerInfo DeserializeLength(Stream stream, int length, BgStagePlayerInfo instance)
		{
			// The length comes from the caller rather than from the stream: length 20 at Position
			// 100 reads up to 120 and must stop exactly there.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
if(instance.PlayerInfo == null)
instance.PlayerInfo = Proto.BgPlayerInfo.DeserializeLengthDelimited(stream);
else
Proto.BgPlayerInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
						continue;
					case 16:
instance.X = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
instance.Y = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
instance.Side = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
instance.HpPercent = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
instance.DefenseStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
instance.ConDeathNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
instance.NoviceBuffLayer = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, BgStagePlayerInfo instance)
		{
// Between Pop and Push, the borrowed stream is used only to hold the nested message while its size
// is measured.
var msField = ProtocolParser.Stack.Pop();
if(instance.PlayerInfo == null)
throw new ArgumentNullException("PlayerInfo", "Required by proto specification.");
// Field 1 is written as key 10, then the nested message's byte length as a varint, then the bytes
// themselves.
stream.WriteByte(10);
				msField.SetLength(0);
				Proto.BgPlayerInfo.Serialize(msField, instance.PlayerInfo);
				// The backing array can be larger than the data written, so only lengthPlayerInfo
				// bytes are copied.
				var dataPlayerInfo = msField.GetBuffer();
				var lengthPlayerInfo = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, lengthPlayerInfo);
				stream.Write(dataPlayerInfo, 0, (int)lengthPlayerInfo);
			// Scalars are written unconditionally, so a default record still emits all eight
			// scalar keys with zero values.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.X);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Y);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Side);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.Status);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, instance.HpPercent);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, instance.DefenseStamp);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt32(stream, instance.ConDeathNum);
			stream.WriteByte(72);
			ProtocolParser.WriteUInt32(stream, instance.NoviceBuffLayer);

			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BgStagePlayerInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgStagePlayerInfo instance)
		{
			// Serializing to an array first gives the byte count for the varint prefix that
			// DeserializeLengthDelimited reads back.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}

}
#endregion
