/*
 * Maps one reward record to and from the protocol buffer wire format: a name, four unsigned 32-bit
 * numbers and a 64-bit player number. FamilyStageRewardInfoRes nests these records as its repeated
 * field 1. Readers match the one-byte keys 10 (field 1, string) and 16 to 48 (fields 2 to 6,
 * varints), and skip any other field. Serialize always writes all six fields in order, so a record
 * whose numbers are all zero still produces each key followed by a zero byte.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class GetReward
	{
		
		public string Name { get; set; }
		
		public uint Position { get; set; }
		
		public uint Kind { get; set; }
		
		public uint Id { get; set; }
		
		public uint Count { get; set; }
		
		/// <summary>
		/// Field 6 is read and written as a 64-bit varint, so values above 32 bits round-trip,
		/// taking up to 10 bytes.
		/// </summary>
		public ulong Playerid { get; set; }

		public GetReward()
		{
		}
		
		public static GetReward Deserialize(Stream stream)
		{
			GetReward instance = new GetReward();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// FamilyStageRewardInfoRes uses this for each nested entry. The length prefix bounds the
		/// read, so the entry stops at its own end and does not consume the parent's remaining
		/// fields.
		/// </summary>
		public static GetReward DeserializeLengthDelimited(Stream stream)
		{
			GetReward instance = new GetReward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GetReward DeserializeLength(Stream stream, int length)
		{
			GetReward instance = new GetReward();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GetReward Deserialize(byte[] buffer)
		{
			GetReward instance = new GetReward();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GetReward Deserialize(byte[] buffer, GetReward instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}


		/// <summary>
		/// Absent fields keep their current values: on a fresh instance Name stays null and the
		/// numbers stay 0.
		/// </summary>
		public static GetReward Deserialize(Stream stream, GetReward instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				
				switch(b)
				{
					case 10:
						{
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						}
					case 16:
						{
							instance.Position = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 24:
						{
							instance.Kind = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 32:
						{
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 40:
						{
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 48:
						{
							// ReadUInt64 keeps the full 64-bit range. For example, 2^32 arrives as
							// 48 followed by five varint bytes.
							instance.Playerid = ProtocolParser.ReadUInt64(stream);
							continue;
						}
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static GetReward DeserializeLengthDelimited(Stream stream, GetReward instance)
		{
			// The prefix is read as a 32-bit varint and widened to long, so adding Position to it
			// cannot overflow.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int n = stream.ReadByte();
				if (n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 10:
						{
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						}
					case 16:
						{
							instance.Position = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 24:
						{
							instance.Kind = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 32:
						{
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 40:
						{
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 48:
						{
							instance.Playerid = ProtocolParser.ReadUInt64(stream);
							continue;
						}
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)n, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Catches a field whose value extends beyond the declared length, which would
			// otherwise let one entry consume bytes of the next.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static GetReward DeserializeLength(Stream stream, int length, GetReward instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int n = stream.ReadByte();
				if (n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 10:
						{
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						}
					case 16:
						{
							instance.Position = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 24:
						{
							instance.Kind = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 32:
						{
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 40:
						{
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 48:
						{
							instance.Playerid = ProtocolParser.ReadUInt64(stream);
							continue;
						}
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)n, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		
		/// <summary>
		/// Helper method to serialize proto and return byte array
		/// </summary>
		public static byte[] SerializeToBytes(GetReward instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GetReward instance)
		{
			// Serializes to a temporary array first, because the length prefix must come before
			// the body and is not known until the body is written.
			byte[] data = GetReward.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public static void Serialize(Stream stream, GetReward instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Name is required: a null Name throws before anything is written to the stream.
			if(instance.Name == null)
				throw new ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(10);
			// Name is encoded as UTF-8, so the length written is its byte count, not its character
			// count. For example, a 3-character name with one 2-byte character gives a length of
			// 4.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Position);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.Count);
			
			// Written last as key 48: field 6 shifted left by 3, with wire type 0.
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, instance.Playerid);
			
			ProtocolParser.Stack.Push(msField);
		}
		
    }
	
}
