/*
 * Carries a list of HeroInfo messages as repeated field 1 and converts it to and from the protocol
 * buffer wire format. Each reader first makes sure Info is a list, then appends one HeroInfo for
 * each key-10 record. HeroInfo reads its own length prefix for each record. Serialize writes each
 * element through a scratch stream borrowed from ProtocolParser.Stack, so the element's size is
 * known before its bytes are copied out; the scratch stream is pushed back at the end.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
	public class HeroAllInfoNotify
	{
		public HeroAllInfoNotify(){}
		
		public List<HeroInfo> Info { get; set; }
		public static HeroAllInfoNotify Deserialize(global::System.IO.Stream stream)
		{
			HeroAllInfoNotify instance = new HeroAllInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static HeroAllInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			HeroAllInfoNotify instance = new HeroAllInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HeroAllInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			HeroAllInfoNotify instance = new HeroAllInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static HeroAllInfoNotify Deserialize(byte[] buffer)
		{
			HeroAllInfoNotify instance = new HeroAllInfoNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static HeroAllInfoNotify Deserialize(byte[] buffer, HeroAllInfoNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static HeroAllInfoNotify Deserialize(global::System.IO.Stream stream, HeroAllInfoNotify instance)
		{
			// The list is created only when null, so reading into an existing instance appends to
			// its entries rather than replacing them. After any read, Info is non-null, even when
			// there were no records.
			if(instance.Info == null)
				instance.Info = new List<HeroInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
					// Each occurrence adds one element, so three records give three entries in
					// stream order.
					case 10:
						instance.Info.Add(HeroInfo.DeserializeLengthDelimited(stream));
						continue;
				}
			  
				
				// Keys not handled above have their values skipped. A field-1 key with another
				// wire type, such as 8 for a varint, lands here and is discarded rather than read
				// as a HeroInfo.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
					if(field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static HeroAllInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, HeroAllInfoNotify instance)
		{
			if(instance.Info == null)
				instance.Info = new List<HeroInfo>();
			// The limit marks where this message ends. Each nested HeroInfo read consumes its own
			// prefixed bytes and must finish on or before the limit.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Info.Add(HeroInfo.DeserializeLengthDelimited(stream));
						continue;
				}
			  
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
					if(field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
	
		public static HeroAllInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, HeroAllInfoNotify instance)
		{
			if(instance.Info == null)
				instance.Info = new List<HeroInfo>();
			// The caller gives the body length directly, and no prefix is read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Info.Add(HeroInfo.DeserializeLengthDelimited(stream));
						continue;
				}
			  
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
					if(field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, HeroAllInfoNotify instance)
		{
			// One scratch stream serves every element. It is taken from the shared stack and
			// pushed back at the end, so it must not be kept after Serialize returns.
			var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null list and an empty list both write nothing, and both read back as an empty
			// list.
			if(instance.Info != null)
			{
				foreach(var instance_Info_elem in instance.Info)
				{
					stream.WriteByte(10);
					// Clearing the scratch stream for each element keeps the previous element's
					// bytes out of this element's size and output.
					ms.SetLength(0);
					HeroInfo.Serialize(ms, instance_Info_elem);
					// The size is known only after serializing, which is why each element goes to
					// scratch first. For example, a 40-byte element is written as 0A 28 followed
					// by its 40 bytes.
					uint Info_size = (uint)ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Info_size);
					// GetBuffer returns the whole underlying array, which can be longer than the
					// data, so only Info_size bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)Info_size);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(HeroAllInfoNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroAllInfoNotify instance)
		{
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
