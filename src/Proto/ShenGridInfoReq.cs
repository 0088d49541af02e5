/*
 * Handles a request message that carries no fields, converting it between objects and Protocol
 * Buffers bytes with the SilentOrbit ProtocolParser. Reading loops over keys and skips each one by
 * its wire type, bounded either by the end of the stream or by a length. Writing emits nothing. A
 * serialized instance is therefore an empty array, and its length-delimited form is a single zero
 * length prefix.
 */
namespace Proto
{
	

	[global::System.Serializable]
	public partial class ShenGridInfoReq
	{
	}
}

namespace Proto
{

	public partial class ShenGridInfoReq {
	
		/// <summary>
		/// Use this only when the message occupies the rest of the stream.
		/// </summary>
		public static ShenGridInfoReq Deserialize(global::System.IO.Stream stream)
		{
			ShenGridInfoReq instance = new ShenGridInfoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads the length prefix before the body, matching SerializeLengthDelimited.
		/// </summary>
		public static ShenGridInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ShenGridInfoReq instance = new ShenGridInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// For callers that already know the body size from elsewhere.
		/// </summary>
		public static ShenGridInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ShenGridInfoReq instance = new ShenGridInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenGridInfoReq Deserialize(byte[] buffer)
		{
			ShenGridInfoReq instance = new ShenGridInfoReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenGridInfoReq Deserialize(byte[] buffer, ShenGridInfoReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// There are no case labels, so each key is decoded and skipped; a field number of 0 aborts
		/// with an exception.
		/// </summary>
		public static ShenGridInfoReq Deserialize(global::System.IO.Stream stream, ShenGridInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						// Skipping by wire type keeps the reader in step with the stream, even for
						// fields it does not know.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			

			return instance;
		}
	
		public static ShenGridInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, ShenGridInfoReq instance)
		{
			// The prefix is read as a varint and widened to long before being added to Position.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// Reaching the limit exactly is the only clean exit from a bounded read.
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Data that ends before the limit means the record was cut short.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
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
		

		public static ShenGridInfoReq DeserializeLength(global::System.IO.Stream stream, int length, ShenGridInfoReq instance)
		{
			// Example: at Position 5 with length 3 the limit is 8; with length 0 the limit is 5
			// and the loop exits at once.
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
		
	
		public static void Serialize(global::System.IO.Stream stream, ShenGridInfoReq instance)
		{
			// The pop and push keep the shared stack balanced even though no field uses the
			// buffer.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ShenGridInfoReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenGridInfoReq instance)
		{
			// The body is always empty here, so only a zero length prefix reaches the stream.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
