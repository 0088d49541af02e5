/*
 * Converts a response with a 32-bit report id and a 64-bit time to and from protocol buffer bytes.
 * Three reader loops decode it, mapping tag 8 to field 1 and tag 16 to field 2, both varints, and
 * skipping any other field. The loops differ only in where they stop: at end of stream, after a
 * varint length prefix, or after a length the caller gives. Serialize always writes both fields,
 * and the byte-array and length-prefixed writers build on it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[System.Serializable]
	public class YunBiaoDaJieRes
	{
		
		
		public YunBiaoDaJieRes()
		{
		}
		static public YunBiaoDaJieRes Deserialize(Stream stream)

		{
			YunBiaoDaJieRes instance = new YunBiaoDaJieRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public YunBiaoDaJieRes DeserializeLengthDelimited(Stream stream)
		{
			YunBiaoDaJieRes instance = new YunBiaoDaJieRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public YunBiaoDaJieRes DeserializeLength(Stream stream, int length)
		{
			YunBiaoDaJieRes instance = new YunBiaoDaJieRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		
		static public YunBiaoDaJieRes Deserialize(byte[] buffer)
		{
			YunBiaoDaJieRes instance = new YunBiaoDaJieRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public YunBiaoDaJieRes Deserialize(byte[] buffer, YunBiaoDaJieRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream. Fields absent from the data keep their current values, so an
		/// empty stream gives ReportId 0 and Time 0.
		/// </summary>
		static public YunBiaoDaJieRes Deserialize(Stream stream, YunBiaoDaJieRes instance)
		{
			while(true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				// 8 is (1 << 3) | 0 and 16 is (2 << 3) | 0, both varint wire type. A repeated tag
				// overwrites the earlier value.
				switch (b)
				{
					case 8:
						instance.ReportId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Time = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				// Other tags are decoded as full keys and their payloads are skipped. Field 0
				// means the data is out of step.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

	
		
		static public YunBiaoDaJieRes DeserializeLengthDelimited(Stream stream, YunBiaoDaJieRes instance)
		{
			// The prefix is added to the position after it. A prefix byte 4 read at position 0
			// leaves the position at 1, so the body ends at 5.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.ReportId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Time = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		static public YunBiaoDaJieRes DeserializeLength(Stream stream, int length, YunBiaoDaJieRes instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.ReportId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Time = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// A payload that runs past the given length leaves the position beyond the limit, and
			// this throws.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static void Serialize(Stream stream, YunBiaoDaJieRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			// Both fields are written even when 0, so the smallest message is four bytes: tag 8,
			// value 0, tag 16, value 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.ReportId);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.Time);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(YunBiaoDaJieRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, YunBiaoDaJieRes instance)
		{
			// The message is serialized in full first so its size can precede it. The minimal
			// four-byte body becomes prefix byte 4 plus those four bytes.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Implementation of IProto
		
		
		/// <summary>
		/// 首次战斗记录 Required
		/// </summary>
		
		public uint ReportId { get; set; }
		
		/// <summary>
		/// 发起打劫时间 Required
		/// </summary>
		
		public ulong Time { get; set; }
		#endregion
	}
	
}
