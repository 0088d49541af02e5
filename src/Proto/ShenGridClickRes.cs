/*
 * Encodes and decodes a field-less message in the Protocol Buffers wire format using SilentOrbit's
 * ProtocolParser. All three readers share one loop that decodes each key, rejects field number 0
 * and skips the value, so whatever fields a sender includes are discarded. They differ only in
 * where reading stops: at the end of the stream, at a varint length prefix, or at a length the
 * caller gives. Writing produces an empty body.
 */
namespace Proto
{
	

	[global::System.Serializable]
	public partial class ShenGridClickRes
	{
	}
}

namespace Proto
{

	public partial class ShenGridClickRes {
	
		/// <summary>
		/// Builds a fresh instance and reads the rest of the stream into it.
		/// </summary>
		public static ShenGridClickRes Deserialize(global::System.IO.Stream stream)
		{
			ShenGridClickRes instance = new ShenGridClickRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ShenGridClickRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ShenGridClickRes instance = new ShenGridClickRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShenGridClickRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ShenGridClickRes instance = new ShenGridClickRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the array in a MemoryStream that is disposed once parsing finishes.
		/// </summary>
		public static ShenGridClickRes Deserialize(byte[] buffer)
		{
			ShenGridClickRes instance = new ShenGridClickRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance instead of allocating one, and returns that same instance.
		/// </summary>
		public static ShenGridClickRes Deserialize(byte[] buffer, ShenGridClickRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenGridClickRes Deserialize(global::System.IO.Stream stream, ShenGridClickRes instance)
		{
			while (true)
			{
				// ReadByte returns -1 at the end of the stream, and here that is the normal way to
				// finish.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// A zero field number cannot be valid, so it signals misaligned or corrupt
						// input.
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			

			return instance;
		}
	
		public static ShenGridClickRes DeserializeLengthDelimited(global::System.IO.Stream stream, ShenGridClickRes instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Position plus the prefix marks where this record ends, and the loop must land
			// exactly there.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// Overshooting means a skipped value ran past the declared length, and that is
					// reported as an error.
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
		

		public static ShenGridClickRes DeserializeLength(global::System.IO.Stream stream, int length, ShenGridClickRes instance)
		{
			// The caller supplies the byte count, so no prefix is consumed.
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
		
	
		/// <summary>
		/// With no fields, no bytes are written, and the buffer borrowed from ProtocolParser.Stack
		/// goes straight back.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, ShenGridClickRes instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Since Serialize writes nothing, this always returns an empty array.
		/// </summary>
		public static byte[] SerializeToBytes(ShenGridClickRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenGridClickRes instance)
		{
			// Serializing first gives the body length for the prefix; here that length is 0.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
