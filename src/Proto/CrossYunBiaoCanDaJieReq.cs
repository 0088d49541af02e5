/*
 * Converts a request holding two 64-bit ids, a 32-bit distance and a repeated list of BuZhen
 * entries to and from protocol buffer bytes. Three reader loops decode it, and they differ only in
 * where they stop: at end of stream, after a varint length prefix, or after a length the caller
 * gives. Each loop maps tag bytes 8, 16, 24 and 34 to fields 1 to 4 and skips any other field.
 * Serialize writes the fields in field-number order, borrowing a scratch MemoryStream from
 * ProtocolParser.Stack to measure each BuZhen, and SerializeToBytes and SerializeLengthDelimited
 * build on it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[System.Serializable]
	public class CrossYunBiaoCanDaJieReq
	{
		
		
		public CrossYunBiaoCanDaJieReq()
		{
		}
		static public CrossYunBiaoCanDaJieReq Deserialize(Stream stream)

		{
			CrossYunBiaoCanDaJieReq instance = new CrossYunBiaoCanDaJieReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public CrossYunBiaoCanDaJieReq DeserializeLengthDelimited(Stream stream)
		{
			CrossYunBiaoCanDaJieReq instance = new CrossYunBiaoCanDaJieReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public CrossYunBiaoCanDaJieReq DeserializeLength(Stream stream, int length)
		{
			CrossYunBiaoCanDaJieReq instance = new CrossYunBiaoCanDaJieReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream wraps the whole array, so the array is read as one message with no
		/// length prefix.
		/// </summary>
		static public CrossYunBiaoCanDaJieReq Deserialize(byte[] buffer)
		{
			CrossYunBiaoCanDaJieReq instance = new CrossYunBiaoCanDaJieReq();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public CrossYunBiaoCanDaJieReq Deserialize(byte[] buffer, CrossYunBiaoCanDaJieReq instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold exactly this message. An empty
		/// stream leaves every number 0 and Buzhen as an empty list. A reused instance keeps its
		/// old Buzhen entries, and new ones are appended after them.
		/// </summary>
		public static CrossYunBiaoCanDaJieReq Deserialize(Stream stream, CrossYunBiaoCanDaJieReq instance)
		{
			if(instance.Buzhen == null)
				instance.Buzhen = new List<BuZhen>();
			while(true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				// A tag byte is the field number shifted left by three, OR'd with the wire type.
				// So 8, 16 and 24 are fields 1 to 3 as varints, and 34 is field 4 length-delimited
				// (4 << 3 | 2). A repeated scalar tag overwrites the earlier value.
				switch (b)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Shipid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Dist = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Buzhen.Add(BuZhen.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
				// Tags not matched above, including keys longer than one byte, are decoded in full
				// and their payload is skipped. Field number 0 means the reader is out of step
				// with the data.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		
		
		public static CrossYunBiaoCanDaJieReq DeserializeLengthDelimited(Stream stream, CrossYunBiaoCanDaJieReq instance)
		{
			if(instance.Buzhen == null)
				instance.Buzhen = new List<BuZhen>();
			// The prefix is added to the position after it. A prefix byte 5 read at position 10
			// leaves the position at 11, so the body ends at 16.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int b = stream.ReadByte();
				// Unlike the unbounded reader, running out of bytes before the limit throws.
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Shipid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Dist = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Buzhen.Add(BuZhen.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// A field whose payload crosses the limit leaves the position past it, and this throws
			// instead of returning a partial message.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static CrossYunBiaoCanDaJieReq DeserializeLength(Stream stream, int length, CrossYunBiaoCanDaJieReq instance)
		{
			if(instance.Buzhen == null)
				instance.Buzhen = new List<BuZhen>();
			// The caller supplies the body size and no prefix is read. Starting at position 20
			// with length 12, reading stops at 32.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Shipid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Dist = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Buzhen.Add(BuZhen.DeserializeLengthDelimited(stream));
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

		public static void Serialize(Stream stream, CrossYunBiaoCanDaJieReq instance)
		{
			// The scratch stream comes from a shared stack and is pushed back at the end so later
			// calls can reuse it.
			var msf_Buzhen = ProtocolParser.Stack.Pop();
			
			// The three scalar fields are written even when 0, as their Required marking asks.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.Id);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.Shipid);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Dist);
			// A null Buzhen writes no field 4 bytes, which gives the same output as an empty list.
			if (instance.Buzhen != null)
				foreach(var i in instance.Buzhen)
				{
					stream.WriteByte(34);
					// Each entry is written into the cleared scratch stream first, so its byte
					// count is known before the prefix. GetBuffer can return an array longer than
					// the content, so only Length bytes are copied.
					msf_Buzhen.SetLength(0);
					BuZhen.Serialize(msf_Buzhen, i);
					byte[] _b = msf_Buzhen.GetBuffer();
					uint _length = (uint)msf_Buzhen.Length;
					ProtocolParser.WriteUInt32(stream, _length);
					stream.Write(_b, 0, (int)_length);
				}
			ProtocolParser.Stack.Push(msf_Buzhen);
		}
		
		public static byte[] SerializeToBytes(CrossYunBiaoCanDaJieReq instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CrossYunBiaoCanDaJieReq instance)
		{
			// The whole message is serialized first so its size can precede it. A 7-byte body is
			// written as prefix byte 7 followed by the 7 bytes.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Implementation of IProto
		
		
		/// <summary>
		/// 请求战报的id Required
		/// </summary>
		
		public ulong Id { get; set; }
		
		/// <summary>
		/// 请求id Required
		/// </summary>
		
		public ulong Shipid { get; set; }
		
		/// <summary>
		/// 请求距离 Required
		/// </summary>
		
		public uint Dist { get; set; }
		
		/// <summary>
		/// 请求的Buzhen Repeated
		/// </summary>
		
		public List<BuZhen> Buzhen { get; set; }
		#endregion
	}
	
}
