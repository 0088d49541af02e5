/*
 * Carries a fight result as a seven-field protobuf message: four unsigned varint fields, one
 * string, and two embedded BgFightInfo records for Attacker and Target. All three readers map
 * single-byte keys straight to properties and skip anything else; they differ only in whether they
 * stop at end of stream, at a length prefix, or after a length the caller supplies. When writing,
 * the scalar fields are emitted unconditionally, ReportId must be non-null, and the two embedded
 * records are written only when present. Each embedded record is first buffered in a shared
 * scratch stream so its length can go in front of it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class FamilyExpeFightRes
	{
		
		public FamilyExpeFightRes() {}
		
		public uint BtlResult { get; set; }
		
		public uint Con { get; set; }
		
		public uint Coin { get; set; }
		
		/// <summary>
		///  战报id
		/// </summary>
		public string ReportId { get; set; }
		
		public uint HpPercent { get; set; }
		
		public BgFightInfo Attacker { get; set; }
		
		public BgFightInfo Target { get; set; }

		public static FamilyExpeFightRes Deserialize(Stream stream)
		{
			FamilyExpeFightRes instance = new FamilyExpeFightRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static FamilyExpeFightRes DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeFightRes instance = new FamilyExpeFightRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static FamilyExpeFightRes DeserializeLength(Stream stream, int length)
		{
			FamilyExpeFightRes instance = new FamilyExpeFightRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static FamilyExpeFightRes Deserialize(byte[] buffer)
		{
			FamilyExpeFightRes instance = new FamilyExpeFightRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reuses the caller's instance: scalar fields found in the buffer overwrite, missing ones
		/// keep their old values, and Attacker or Target are merged into rather than replaced.
		/// </summary>
		public static FamilyExpeFightRes Deserialize(byte[] buffer, FamilyExpeFightRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static FamilyExpeFightRes Deserialize(Stream stream, FamilyExpeFightRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
				{
					break;
				}
				
				switch(keyByte)
				{
					// Keys 8, 16, 24 and 40 are fields 1, 2, 3 and 5 with wire type 0, each read
					// as an unsigned 32-bit varint.
					case 8:
						instance.BtlResult = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Con = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Coin = ProtocolParser.ReadUInt32(stream);
						continue;
					// Key 34 is field 4 with wire type 2, a length-prefixed run of bytes;
					// Serialize writes it as UTF-8.
					case 34:
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.HpPercent = ProtocolParser.ReadUInt32(stream);
						continue;
					// Keys 50 and 58 are fields 6 and 7 with wire type 2 (6 << 3 | 2 = 50, 7 << 3
					// | 2 = 58); a second occurrence merges into the record built from the first.
					case 50:
						if(instance.Attacker == null)
							instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
						continue;
					case 58:
						if(instance.Target == null)
							instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		public static FamilyExpeFightRes DeserializeLengthDelimited(Stream stream, FamilyExpeFightRes instance)
		{
			// Example: a prefix of 20 that leaves the position at 100 sets the limit to 120.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.BtlResult = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Con = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Coin = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.HpPercent = ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						if(instance.Attacker == null)
							instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
						continue;
					case 58:
						if(instance.Target == null)
							instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// Ending beyond the limit means the last field's bytes ran over this message's
			// declared size.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static FamilyExpeFightRes DeserializeLength(Stream stream, int length, FamilyExpeFightRes instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.BtlResult = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Con = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Coin = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.HpPercent = ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						if(instance.Attacker == null)
							instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
						continue;
					case 58:
						if(instance.Target == null)
							instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, FamilyExpeFightRes instance)
		{
			// Attacker and Target are serialized into this borrowed scratch stream, which goes
			// back on ProtocolParser.Stack at the end.
			var msField = ProtocolParser.Stack.Pop();
			// Zero values are still written; for example, BtlResult 0 becomes the two bytes 08 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.BtlResult);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Con);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Coin);
			// The check runs after fields 1 to 3 are already in the stream, so a throw here leaves
			// those bytes written; an empty string passes the check.
			if(instance.ReportId == null)
				throw new ArgumentNullException("ReportId", "Required by proto specification.");
			stream.WriteByte(34);
			// The string is turned into UTF-8 bytes first, so its byte count, not its character
			// count, sets the size on the wire.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ReportId));
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, (uint)instance.HpPercent);
			if(instance.Attacker != null)
			{
				stream.WriteByte(50);
				// Attacker and Target share the scratch stream; without this reset, Target's
				// payload would also hold Attacker's bytes.
				msField.SetLength(0);
				global::Proto.BgFightInfo.Serialize(msField, instance.Attacker);
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer exposes the whole backing array, which can be longer than the data, so
				// exactly length bytes are copied.
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
			if(instance.Target != null)
			{
				stream.WriteByte(58);
				msField.SetLength(0);
				global::Proto.BgFightInfo.Serialize(msField, instance.Target);
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
			ProtocolParser.Stack.Push(msField);
		}

		/// <summary>
		/// Builds the message in a private MemoryStream and returns a right-sized copy made by
		/// ToArray.
		/// </summary>
		public static byte[] SerializeToBytes(FamilyExpeFightRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FamilyExpeFightRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
