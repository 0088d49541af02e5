/*
 * Converts a response holding one nested page-info message between objects and Protocol Buffers
 * bytes. The nested message is field 1 with wire type 2, so it appears on the wire as key byte 10,
 * then a varint length, then the bytes produced by ShenGridPageInfo.Serialize. Serializing demands
 * a non-null Info, while parsing accepts input where it is absent and leaves Info null. The
 * readers stop at the end of the stream or at a length limit, and skip any other field.
 */
namespace Proto
{
	

	[global::System.Serializable]
	public partial class ShenGridInfoRes
	{
		
		/// <summary>
		/// Required when serializing; may still be null after parsing input that lacked field 1.
		/// </summary>
		public ShenGridPageInfo Info {
			get;
			set;
		}
	}
}

namespace Proto
{

	public partial class ShenGridInfoRes {
	
		public static ShenGridInfoRes Deserialize(global::System.IO.Stream stream)
		{
			ShenGridInfoRes instance = new ShenGridInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ShenGridInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ShenGridInfoRes instance = new ShenGridInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShenGridInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ShenGridInfoRes instance = new ShenGridInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenGridInfoRes Deserialize(byte[] buffer)
		{
			ShenGridInfoRes instance = new ShenGridInfoRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenGridInfoRes Deserialize(byte[] buffer, ShenGridInfoRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes up to the end of the stream; a truncated nested record still fails inside the
		/// nested reader.
		/// </summary>
		public static ShenGridInfoRes Deserialize(global::System.IO.Stream stream, ShenGridInfoRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					
					// Key 10 is (1 << 3) | 2: field 1, length-delimited.
					case 10:
						// A repeated field 1 merges into the existing Info instead of replacing
						// it, so its lists grow and its Pagenum takes the later value.
						if(instance.Info == null)
							instance.Info = ShenGridPageInfo.DeserializeLengthDelimited(stream);
						else
							ShenGridPageInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			

			return instance;
		}
	
		public static ShenGridInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, ShenGridInfoRes instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// The nested readers advance the same stream, so the limit check sees their progress
			// too.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// A nested record that extends beyond this message's limit is caught here,
					// after the nested reader returns.
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					
					case 10:
						if(instance.Info == null)
							instance.Info = ShenGridPageInfo.DeserializeLengthDelimited(stream);
						else
							ShenGridPageInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			

			return instance;
		}
		

		public static ShenGridInfoRes DeserializeLength(global::System.IO.Stream stream, int length, ShenGridInfoRes instance)
		{
			// Bounded by the caller's length rather than by a prefix read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					
					case 10:
						if(instance.Info == null)
							instance.Info = ShenGridPageInfo.DeserializeLengthDelimited(stream);
						else
							ShenGridPageInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			

			return instance;
		}
		
	
		public static void Serialize(global::System.IO.Stream stream, ShenGridInfoRes instance)
		{
			// The borrowed buffer holds the nested body so that its length can be written before
			// it.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			if (instance.Info == null)
				throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			// Clearing the length resets a buffer that may still hold bytes from an earlier use.
			msField.SetLength(0);
			ShenGridPageInfo.Serialize(msField, instance.Info);
			// Example: an Info that serializes to 6 bytes yields 0A 06 followed by those 6 bytes.
			uint lengthinfo = (uint)msField.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthinfo);
			// GetBuffer returns the whole backing array, which can be longer than the data, so
			// only lengthinfo bytes are copied.
			stream.Write(msField.GetBuffer(), 0, (int)lengthinfo);
			// Returned only after its bytes are copied out, since later users clear it.
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ShenGridInfoRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenGridInfoRes instance)
		{
			// Serializes to a separate array first so the outer length is known before writing.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
