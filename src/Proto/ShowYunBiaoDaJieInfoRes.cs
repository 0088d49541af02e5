/*
 * Converts a response with two strings and three numbers to and from protocol buffer bytes. Three
 * reader loops decode it, and they differ only in where the message ends. Each loop maps tags 10
 * and 26 to the length-prefixed UTF-8 string fields 1 and 3, maps tags 16, 32 and 40 to varint
 * fields 2, 4 and 5, and skips any other field. Serialize writes all five fields in field-number
 * order and throws on a null string; SerializeToBytes and SerializeLengthDelimited wrap it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[System.Serializable]
	public class ShowYunBiaoDaJieInfoRes
	{
		
		
		public ShowYunBiaoDaJieInfoRes()
		{
		}
		static public ShowYunBiaoDaJieInfoRes Deserialize(Stream stream)

		{
			ShowYunBiaoDaJieInfoRes instance = new ShowYunBiaoDaJieInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public ShowYunBiaoDaJieInfoRes DeserializeLengthDelimited(Stream stream)
		{
			ShowYunBiaoDaJieInfoRes instance = new ShowYunBiaoDaJieInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public ShowYunBiaoDaJieInfoRes DeserializeLength(Stream stream, int length)
		{
			ShowYunBiaoDaJieInfoRes instance = new ShowYunBiaoDaJieInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		
		static public ShowYunBiaoDaJieInfoRes Deserialize(byte[] buffer)
		{
			ShowYunBiaoDaJieInfoRes instance = new ShowYunBiaoDaJieInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public ShowYunBiaoDaJieInfoRes Deserialize(byte[] buffer, ShowYunBiaoDaJieInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream. Fields absent from the data keep their current values, so on
		/// a new instance the strings stay null and the numbers 0.
		/// </summary>
		static public ShowYunBiaoDaJieInfoRes Deserialize(Stream stream, ShowYunBiaoDaJieInfoRes instance)
		{
			while(true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				// 10 is field 1 and 26 is field 3, both with wire type 2 (a length prefix followed
				// by the bytes). 16, 32 and 40 are fields 2, 4 and 5 as varints. When a tag
				// appears twice, the last value wins.
				switch (b)
				{
					case 10:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Quality = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.FamilyName = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Lastbeidajietime = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				
				// Any other tag is decoded as a full key and its payload is skipped, which also
				// covers keys longer than one byte. Field 0 means the stream is out of step.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

	
		
		static public ShowYunBiaoDaJieInfoRes DeserializeLengthDelimited(Stream stream, ShowYunBiaoDaJieInfoRes instance)
		{
			// The prefix is added to the position after it. A prefix byte 9 read at position 0
			// leaves the position at 1, so the body ends at 10.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int b = stream.ReadByte();
				// Unlike the unbounded reader, running out of bytes before the prefixed length
				// throws.
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 10:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Quality = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.FamilyName = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Lastbeidajietime = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// Ending beyond the limit means a field's payload crossed the message boundary, and
			// this throws.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		static public ShowYunBiaoDaJieInfoRes DeserializeLength(Stream stream, int length, ShowYunBiaoDaJieInfoRes instance)
		{
			// Here the body length comes from the caller and no prefix is read. Starting at
			// position 20 with length 12, reading stops at 32.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 10:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Quality = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.FamilyName = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Lastbeidajietime = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static void Serialize(Stream stream, ShowYunBiaoDaJieInfoRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// A null Name throws before anything is written. A null FamilyName throws only after
			// fields 1 and 2 are already in the stream. An empty string is allowed and is written
			// as a zero-length field.
			if(instance.Name == null)
				throw new ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(10);
			// The string is encoded to UTF-8 before its length is written, so the length counts
			// bytes, not characters. For example, a two-character name of three-byte characters is
			// written with length 6.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Quality);
			if(instance.FamilyName == null)
				throw new ArgumentNullException("FamilyName", "Required by proto specification.");
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
			
			// The numeric fields are written even when 0, as their Required marking asks.
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, instance.Lastbeidajietime);
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.Level);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ShowYunBiaoDaJieInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, ShowYunBiaoDaJieInfoRes instance)
		{
			// The message is serialized in full first so its byte count can precede it. A 12-byte
			// body gets prefix byte 12.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Implementation of IProto
		
		
		/// <summary>
		/// 服务器唯一名字 Required
		/// </summary>
		
		public string Name { get; set; }
		
		/// <summary>
		/// 品质 Required
		/// </summary>
		
		public uint Quality { get; set; }
		
		/// <summary>
		/// 主将家族名字 Required
		/// </summary>
		
		public string FamilyName { get; set; }
		
		/// <summary>
		/// 被打劫的时间 Required
		/// </summary>
		
		public ulong Lastbeidajietime { get; set; }
		
		/// <summary>
		/// 等级 Required
		/// </summary>
		
		public uint Level { get; set; }
		#endregion
	}
	
}
