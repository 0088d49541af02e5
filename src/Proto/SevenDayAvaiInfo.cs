/*
 * Maps a two-field protocol buffer message, a day and a count, onto SevenDayAvaiInfo and back.
 * Each reading entry point creates or takes an instance and passes the stream to one of three
 * loops. The loops differ only in where they stop: at end of stream, at a varint length prefix
 * read first, or at a length the caller supplies. Inside each loop the single-byte tags 8 and 16
 * go straight to Day and Num, and any other key is decoded in full and skipped. Writing always
 * emits both fields, and the byte-array and length-delimited writers both build on Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class SevenDayAvaiInfo
	{
		public SevenDayAvaiInfo(){}
		
		/// <summary>
		/// Field 1 on the wire, with tag byte 8, which is field number 1 shifted left three bits
		/// plus wire type 0 (varint); Num is field 2, with tag 16.
		/// </summary>
		public uint Day { get; set; }
		public uint Num { get; set; }
		public static SevenDayAvaiInfo Deserialize(Stream stream)
		{
			var instance = new SevenDayAvaiInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SevenDayAvaiInfo DeserializeLengthDelimited(Stream stream)
		{
			var instance = new SevenDayAvaiInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SevenDayAvaiInfo DeserializeLength(Stream stream, int length)
		{
			var instance = new SevenDayAvaiInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SevenDayAvaiInfo Deserialize(byte[] buffer)
		{
			var instance = new SevenDayAvaiInfo();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance instead of a new one, so any field absent from buffer keeps the
		/// value the instance already held.
		/// </summary>
		public static SevenDayAvaiInfo Deserialize(byte[] buffer, SevenDayAvaiInfo instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static SevenDayAvaiInfo Deserialize(Stream stream, SevenDayAvaiInfo instance)
		{
			while (true)
			{
				// End of stream is the only stop condition here, so any bytes after the message in
				// the same stream would be read as more fields.
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
					case 8:
					{
						instance.Day = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				// Bytes other than 8 and 16 land here, such as longer keys or a known field with
				// another wire type; ReadKey finishes decoding the key from the byte already
				// consumed.
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				// Fields this type does not know are passed over by wire type instead of failing
				// the read.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static SevenDayAvaiInfo DeserializeLengthDelimited(Stream stream, SevenDayAvaiInfo instance)
		{
			// The limit is measured from the position after the prefix: if the prefix byte 04 is
			// read at position 0, Position becomes 1 and max_pos becomes 5.
			long max_pos = ProtocolParser.ReadUInt32(stream);
			max_pos += stream.Position;
			while(true)
			{
				// Landing exactly on max_pos ends the message; being past it means the last value
				// crossed the boundary, and that is rejected.
				if(stream.Position >= max_pos)
				{
					if(stream.Position == max_pos)
						break;
				
					throw new ProtocolBufferException("Read past max limit");
				}
				
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 8:
					{
						instance.Day = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static SevenDayAvaiInfo DeserializeLength(Stream stream, int length, SevenDayAvaiInfo instance)
		{
			// A length of 0 ends at once and leaves the instance untouched, while a negative
			// length puts max_pos behind Position and throws on the first check.
			long max_pos = stream.Position + length;
			while(true)
			{
				if(stream.Position >= max_pos)
				{
					if(stream.Position == max_pos)
						break;
				
					throw new ProtocolBufferException("Read past max limit");
				}
				
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 8:
					{
						instance.Day = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, SevenDayAvaiInfo instance)
		{
			// The Pop and its matching Push leave ProtocolParser's shared stack as it was before
			// the call.
			var msField = ProtocolParser.Stack.Pop();
			// Both fields are always written, even when zero: Day 3 and Num 5 give the bytes 08 03
			// 10 05.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Day);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Num);
			ProtocolParser.Stack.Push(msField);

		}
		
		public static byte[] SerializeToBytes(SevenDayAvaiInfo instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, SevenDayAvaiInfo instance)
		{
			byte[] protobuf = SerializeToBytes(instance);
			// The prefix counts only the body, so the four bytes above are written as 04 08 03 10
			// 05.
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		
	}
	
}
