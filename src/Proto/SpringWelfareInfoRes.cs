/*
 * Encodes and decodes a protobuf message with a repeated nested entry list, GetRew (field 1), and
 * an unsigned Total (field 2); each GetRewadInfo entry carries an Id and a bool Get. The outer
 * decoders make sure GetRew exists before parsing. They hand every field-1 payload to
 * GetRewadInfo.DeserializeLengthDelimited, which bounds it with DeserializeLength. Serialize
 * borrows a MemoryStream from ProtocolParser.Stack to encode each entry before its length is
 * known, then returns it to the pool.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class SpringWelfareInfoRes
	{
		public SpringWelfareInfoRes()
		{
		}
		public static SpringWelfareInfoRes Deserialize(Stream stream)
		{
			var instance = new SpringWelfareInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SpringWelfareInfoRes DeserializeLengthDelimited(Stream stream)
		{
			SpringWelfareInfoRes instance = new SpringWelfareInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SpringWelfareInfoRes DeserializeLength(Stream stream, int length)
		{
			SpringWelfareInfoRes instance = new SpringWelfareInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SpringWelfareInfoRes Deserialize(byte[] buffer)
		{
			var instance = new SpringWelfareInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SpringWelfareInfoRes Deserialize(byte[] buffer, SpringWelfareInfoRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SpringWelfareInfoRes Deserialize(Stream stream, SpringWelfareInfoRes instance)
		{
			// Creating the list up front lets case 10 append without a null check. When a caller
			// passes an instance that already has entries, decoded entries are added after them
			// rather than replacing them.
			if(instance.GetRew == null)
				instance.GetRew = new List<SpringWelfareInfoRes.GetRewadInfo>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 10 is field 1 with length-delimited wire type (1 << 3 | 2); each
					// occurrence adds one entry, so list order follows the stream.
					case 10:
						instance.GetRew.Add(SpringWelfareInfoRes.GetRewadInfo.DeserializeLengthDelimited(stream));
						continue;
					// Key byte 16 is field 2 as a varint.
					case 16:
						instance.Total = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			

			return instance;
		}
	
		public static SpringWelfareInfoRes DeserializeLengthDelimited(Stream stream, SpringWelfareInfoRes instance)
		{
			// The list is created here as well as in DeserializeLength, which this method calls,
			// so the later check finds it already set.
			if(instance.GetRew == null)
				instance.GetRew = new List<SpringWelfareInfoRes.GetRewadInfo>();
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static SpringWelfareInfoRes DeserializeLength(Stream stream, int length, SpringWelfareInfoRes instance)
		{
			if(instance.GetRew == null)
				instance.GetRew = new List<SpringWelfareInfoRes.GetRewadInfo>();
			// Nested entries are read with their own length prefix inside this window; the final
			// Position check catches an entry whose declared size runs past the outer limit.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.GetRew.Add(SpringWelfareInfoRes.GetRewadInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.Total = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, SpringWelfareInfoRes instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			// A null list writes nothing for field 1, and so does an empty list; both decode back
			// to an empty list.
			if (instance.GetRew != null)
			{
				foreach (var item in instance.GetRew)
				{
					stream.WriteByte(10);
					// The scratch stream is cleared for every entry so that size covers one entry
					// only. GetBuffer returns the backing array, which can be longer than the
					// data, so exactly size bytes are copied.
					ms.SetLength(0);
					// GetRewadInfo.Serialize pops its own pooled stream, so this one is not
					// disturbed. An entry with Id 5 and Get true encodes as 08 05 10 01, so the
					// parent writes 0A 04 08 05 10 01.
					SpringWelfareInfoRes.GetRewadInfo.Serialize(ms, item);
					uint size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, size);
					stream.Write(ms.GetBuffer(), 0, (int)size);
				}
			}
			// Total is always written, even when it is 0.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Total);

			// Returning the stream to the pool lets later Serialize calls reuse its buffer.
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(SpringWelfareInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, SpringWelfareInfoRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public List<SpringWelfareInfoRes.GetRewadInfo> GetRew { get; set; }
	
		public uint Total { get; set; }
	
		/// <summary>
		/// One entry of GetRew, decoded from a length-delimited field-1 payload of the outer
		/// message.
		/// </summary>
		[Serializable]
		public class GetRewadInfo
		{
			public GetRewadInfo()
			{
			}
			public static SpringWelfareInfoRes.GetRewadInfo Deserialize(Stream stream)
			{
				var instance = new SpringWelfareInfoRes.GetRewadInfo();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static SpringWelfareInfoRes.GetRewadInfo DeserializeLengthDelimited(Stream stream)
			{
				SpringWelfareInfoRes.GetRewadInfo instance = new SpringWelfareInfoRes.GetRewadInfo();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			
			public static SpringWelfareInfoRes.GetRewadInfo DeserializeLength(Stream stream, int length)
			{
				SpringWelfareInfoRes.GetRewadInfo instance = new SpringWelfareInfoRes.GetRewadInfo();
				DeserializeLength(stream, length, instance);
				return instance;
			}
	
			public static SpringWelfareInfoRes.GetRewadInfo Deserialize(byte[] buffer)
			{
				var instance = new SpringWelfareInfoRes.GetRewadInfo();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
	
			public static SpringWelfareInfoRes.GetRewadInfo Deserialize(byte[] buffer, SpringWelfareInfoRes.GetRewadInfo instance)
			{
				using(var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
	
			public static SpringWelfareInfoRes.GetRewadInfo Deserialize(Stream stream, SpringWelfareInfoRes.GetRewadInfo instance)
			{
				while(true)
				{
					int keyByte = stream.ReadByte();
					if(keyByte == -1)
						break;
					switch (keyByte)
					{
						// Key 8 is Id (field 1) and key 16 is Get (field 2), both varints;
						// ReadBool decodes the varint for Get.
						case 8:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Get = ProtocolParser.ReadBool(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				
	
				return instance;
			}
		
			public static SpringWelfareInfoRes.GetRewadInfo DeserializeLengthDelimited(Stream stream, SpringWelfareInfoRes.GetRewadInfo instance)
			{
				long length = ProtocolParser.ReadUInt32(stream);
				return DeserializeLength(stream, (int)length, instance);
			}
	
			public static SpringWelfareInfoRes.GetRewadInfo DeserializeLength(Stream stream, int length, SpringWelfareInfoRes.GetRewadInfo instance)
			{
				// The outer decoders call this with the entry's prefixed length, so reading stops
				// at the entry's end and the outer loop resumes at the next key.
				long limit = stream.Position + length;
				while(stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if(keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Get = ProtocolParser.ReadBool(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				
				if(stream.Position != limit)
					throw new ProtocolBufferException("Read past max limit");
	
				return instance;
			}
			
			public static void Serialize(Stream stream, SpringWelfareInfoRes.GetRewadInfo instance)
			{
				var ms = ProtocolParser.Stack.Pop();
				stream.WriteByte(8);
				ProtocolParser.WriteUInt32(stream, instance.Id);
				// Both fields are always written, so every entry takes at least four bytes: 08 00
				// 10 00 for Id 0 and Get false.
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.Get);
	
				ProtocolParser.Stack.Push(ms);
			}
	
			public static byte[] SerializeToBytes(SpringWelfareInfoRes.GetRewadInfo instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
	
			public static void SerializeLengthDelimited(Stream stream, SpringWelfareInfoRes.GetRewadInfo instance)
			{
				byte[] buffer = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
		
			public uint Id { get; set; }
		
			public bool Get { get; set; }
		
		}
	
	}

}
