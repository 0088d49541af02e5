/*
 * Maps a notify message with a name and four unsigned numbers to and from the protocol buffer wire
 * format. Each key that fits in one byte is matched directly. Byte 10 is field 1 as a
 * length-delimited string, and 16, 24, 32 and 40 are fields 2 to 5 as varints; each byte is the
 * field number times 8 plus the wire type. Unmatched keys, including a field 6, are decoded and
 * skipped. Serialize writes all five fields in field order every time, and Name is required.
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
	public class FamilyStageGetRewardNotify
	{
		
		/// <summary>
		/// Stays null unless field 1 is read or a caller sets it; Serialize refuses a null Name.
		/// </summary>
		public string Name { get; set; }
		
		public uint Position { get; set; }
		
		public uint Kind { get; set; }
		
		public uint Id { get; set; }
		
		public uint Count { get; set; }

		public FamilyStageGetRewardNotify()
		{
		}
		
		public static FamilyStageGetRewardNotify Deserialize(Stream stream)
		{
			FamilyStageGetRewardNotify instance = new FamilyStageGetRewardNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FamilyStageGetRewardNotify DeserializeLengthDelimited(Stream stream)
		{
			FamilyStageGetRewardNotify instance = new FamilyStageGetRewardNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FamilyStageGetRewardNotify DeserializeLength(Stream stream, int length)
		{
			FamilyStageGetRewardNotify instance = new FamilyStageGetRewardNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FamilyStageGetRewardNotify Deserialize(byte[] buffer)
		{
			FamilyStageGetRewardNotify instance = new FamilyStageGetRewardNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads into an existing instance, so properties whose fields are absent from the buffer
		/// keep their current values.
		/// </summary>
		public static FamilyStageGetRewardNotify Deserialize(byte[] buffer, FamilyStageGetRewardNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}


		/// <summary>
		/// Reads to end of stream, so the stream must hold only this message. If a field appears
		/// twice, the later value overwrites the earlier one.
		/// </summary>
		public static FamilyStageGetRewardNotify Deserialize(Stream stream, FamilyStageGetRewardNotify instance)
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
							// Reads the length-delimited text that Serialize writes as UTF-8 bytes
							// through WriteBytes.
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						}
					case 16:
						{
							// Varint decoding: a value of 300 arrives as 16, 172, 2, where the
							// last two bytes carry 7 bits each, lowest group first.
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
				}
				
				
				// Reached only when no case matched. ReadKey may consume more bytes for a
				// multi-byte key, and SkipKey then skips the value by its wire type.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static FamilyStageGetRewardNotify DeserializeLengthDelimited(Stream stream, FamilyStageGetRewardNotify instance)
		{
			// Here, running out of bytes before the end offset throws EndOfStreamException. In
			// Deserialize(Stream, instance), by contrast, end of stream simply ends the message.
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
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)n, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static FamilyStageGetRewardNotify DeserializeLength(Stream stream, int length, FamilyStageGetRewardNotify instance)
		{
			// The length comes from the caller instead of the stream. The loop ends at Position
			// plus length, and any overshoot is rejected after the loop.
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
		public static byte[] SerializeToBytes(FamilyStageGetRewardNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FamilyStageGetRewardNotify instance)
		{
			byte[] data = FamilyStageGetRewardNotify.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public static void Serialize(Stream stream, FamilyStageGetRewardNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// The check comes before any byte is written, so a null Name leaves the output stream
			// untouched.
			if(instance.Name == null)
				throw new ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(10);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
			
			// Numeric fields are written even when zero; a zero Position costs the two bytes 16,
			// 0.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Position);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.Count);
			
			ProtocolParser.Stack.Push(msField);
		}
		
    }
	
}
