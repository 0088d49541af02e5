/*
 * Converts a request with a 64-bit id, a repeated list of BuZhen entries and a 32-bit id to and
 * from protocol buffer bytes. Three reader loops decode it, and they differ only in where the
 * message ends. Each loop maps tag 8 to field 1, tag 18 to one length-delimited BuZhen of field 2,
 * and tag 24 to field 3, and skips any other field. Serialize writes field 1, then one entry per
 * list element, then field 3, measuring each element in a scratch stream borrowed from
 * ProtocolParser.Stack.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[System.Serializable]
	public class YunBiaoDaJieReq
	{
		
		
		public YunBiaoDaJieReq()
		{
		}
		static public YunBiaoDaJieReq Deserialize(Stream stream)

		{
			YunBiaoDaJieReq instance = new YunBiaoDaJieReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		static public YunBiaoDaJieReq DeserializeLengthDelimited(Stream stream)
		{
			YunBiaoDaJieReq instance = new YunBiaoDaJieReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public YunBiaoDaJieReq DeserializeLength(Stream stream, int length)
		{
			YunBiaoDaJieReq instance = new YunBiaoDaJieReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public YunBiaoDaJieReq Deserialize(byte[] buffer)
		{
			YunBiaoDaJieReq instance = new YunBiaoDaJieReq();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public YunBiaoDaJieReq Deserialize(byte[] buffer, YunBiaoDaJieReq instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// List is created only if it is null, so deserializing into an instance that already holds
		/// entries appends to them. An empty stream leaves an empty list and zero ids.
		/// </summary>
		public static YunBiaoDaJieReq Deserialize(Stream stream, YunBiaoDaJieReq instance)
		{
			if(instance.List == null)
				instance.List = new List<BuZhen>();
			while(true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				// Tag 18 is field 2 with wire type 2 (2 << 3 | 2). Each occurrence adds one
				// BuZhen, read through its own length prefix, in stream order.
				switch (b)
				{
					case 8:
						instance.ShipId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.List.Add(BuZhen.DeserializeLengthDelimited(stream));
						continue;
						
					case 24:
						instance.Myid = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				
				// Unmatched tags are decoded as full keys and their payloads are skipped. Field 0
				// cannot be valid.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		
		
		public static YunBiaoDaJieReq DeserializeLengthDelimited(Stream stream, YunBiaoDaJieReq instance)
		{
			if(instance.List == null)
				instance.List = new List<BuZhen>();
			// The prefix is added to the position after it. A prefix byte 4 read at position 6
			// leaves the position at 7, so the body ends at 11.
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
						instance.ShipId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.List.Add(BuZhen.DeserializeLengthDelimited(stream));
						continue;
						
					case 24:
						instance.Myid = ProtocolParser.ReadUInt32(stream);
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
		
		public static YunBiaoDaJieReq DeserializeLength(Stream stream, int length, YunBiaoDaJieReq instance)
		{
			if(instance.List == null)
				instance.List = new List<BuZhen>();
			// The caller supplies the body size and no prefix is read. The stream must report a
			// usable Position.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.ShipId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.List.Add(BuZhen.DeserializeLengthDelimited(stream));
						continue;
						
					case 24:
						instance.Myid = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// Overrunning the limit, for example through a nested BuZhen longer than the space
			// left, throws.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static void Serialize(Stream stream, YunBiaoDaJieReq instance)
		{
			// The scratch stream comes from a shared stack and is pushed back after the list is
			// written.
			var msf_List = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.ShipId);
			// Each element gets its own tag and length prefix, so a three-entry list writes tag 18
			// three times. A null or empty list writes no field 2 bytes.
			if (instance.List != null)
				foreach(var i in instance.List)
				{
					stream.WriteByte(18);
					msf_List.SetLength(0);
					BuZhen.Serialize(msf_List, i);
					// GetBuffer exposes the stream's internal array, which may be longer than the
					// content, so only Length bytes are copied.
					byte[] _b = msf_List.GetBuffer();
					uint _length = (uint)msf_List.Length;
					ProtocolParser.WriteUInt32(stream, _length);
					stream.Write(_b, 0, (int)_length);
				}
			
			// Field 3 is written after the list, which keeps ascending field order. The readers
			// accept the fields in any order.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Myid);
			ProtocolParser.Stack.Push(msf_List);
		}
		
		public static byte[] SerializeToBytes(YunBiaoDaJieReq instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, YunBiaoDaJieReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Implementation of IProto
		
		
		/// <summary>
		/// 战船Id Required
		/// </summary>
		
		public ulong ShipId { get; set; }
		
		/// <summary>
		/// 队伍 Repeated
		/// </summary>
		
		public List<BuZhen> List { get; set; }
		
		/// <summary>
		/// 劫镖人的id Required
		/// </summary>
		
		public uint Myid { get; set; }
		#endregion
	}
	
}
