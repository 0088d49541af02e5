/*
 * Wraps a single HeroInfo as field 1 and converts it to and from the protocol buffer wire format.
 * The readers create Info on the first key-10 record and merge any later records into it. If no
 * such record appears, Info stays null. Serialize treats Info as required and throws
 * ArgumentNullException when it is null. Otherwise it writes key 10, the length of the HeroInfo
 * bytes and then those bytes, using a scratch stream taken from ProtocolParser.Stack.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
	public class HeroInfoNotify
	{
		public HeroInfoNotify(){}
		
		public HeroInfo Info { get; set; }
		public static HeroInfoNotify Deserialize(global::System.IO.Stream stream)
		{
			HeroInfoNotify instance = new HeroInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static HeroInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			HeroInfoNotify instance = new HeroInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HeroInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			HeroInfoNotify instance = new HeroInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static HeroInfoNotify Deserialize(byte[] buffer)
		{
			HeroInfoNotify instance = new HeroInfoNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static HeroInfoNotify Deserialize(byte[] buffer, HeroInfoNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static HeroInfoNotify Deserialize(global::System.IO.Stream stream, HeroInfoNotify instance)
		{
			// Reads until the stream ends, so the stream must contain this one message and nothing
			// after it.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
					case 10:
						// A second key-10 record merges into the HeroInfo already read. Its lists
						// grow, and its other fields are overwritten only where the new record
						// carries them.
						if(instance.Info == null)
							instance.Info = HeroInfo.DeserializeLengthDelimited(stream);
						else
							HeroInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
				}
			  
				
				// Other keys are skipped after decoding. For example, byte 8 (field 1 as a varint)
				// lands here and is discarded rather than read as a HeroInfo.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
					if(field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static HeroInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, HeroInfoNotify instance)
		{
			// The varint prefix gives the body length, and reading stops exactly at Position +
			// length. A zero prefix returns the instance untouched.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// Ending past the limit means a nested read ran over this message's boundary,
					// and that is reported as an error.
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Reaching end of stream before the limit means the message was cut short.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.Info == null)
							instance.Info = HeroInfo.DeserializeLengthDelimited(stream);
						else
							HeroInfo.DeserializeLengthDelimited(stream, instance.Info);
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
	
		public static HeroInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, HeroInfoNotify instance)
		{
			// The caller supplies the byte count here, and no prefix is read.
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
						if(instance.Info == null)
							instance.Info = HeroInfo.DeserializeLengthDelimited(stream);
						else
							HeroInfo.DeserializeLengthDelimited(stream, instance.Info);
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
		
		public static void Serialize(global::System.IO.Stream stream, HeroInfoNotify instance)
		{
			var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Writing requires Info, although the readers accept a message without it and leave
			// Info null.
			if(instance.Info == null)
				throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			// Clearing the scratch stream first makes its length equal to just this HeroInfo's
			// bytes.
			ms.SetLength(0);
			HeroInfo.Serialize(ms, instance.Info);
			// The size is taken after serializing. For example, a 60-byte HeroInfo makes the
			// message 0A 3C followed by those 60 bytes.
			uint Info_size = (uint)ms.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Info_size);
			// GetBuffer can return an array longer than the data, so only Info_size bytes are
			// written.
			stream.Write(ms.GetBuffer(), 0, (int)Info_size);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(HeroInfoNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroInfoNotify instance)
		{
			// The whole message is built first so its varint length can be written ahead of it.
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
