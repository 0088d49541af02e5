/*
 * Converts a message with no fields to and from the Protocol Buffers wire format through the
 * SilentOrbit ProtocolParser helpers. Parsing skips every field it finds, so it fails only on
 * field number 0, a truncated bounded record, or a skipped value that overruns its limit.
 * Serializing writes no bytes at all. Each factory overload builds a new instance and hands it to
 * the overload that fills a caller-supplied one.
 */
namespace Proto
{
	

	[global::System.Serializable]
	public partial class ShenGridClickReq
	{
	}
}

namespace Proto
{

	public partial class ShenGridClickReq {
	
		/// <summary>
		/// Reads until the end of the stream, so the message must be the last data in it.
		/// </summary>
		public static ShenGridClickReq Deserialize(global::System.IO.Stream stream)
		{
			ShenGridClickReq instance = new ShenGridClickReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// A varint length prefix bounds the read, so several messages can share one stream.
		/// </summary>
		public static ShenGridClickReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ShenGridClickReq instance = new ShenGridClickReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShenGridClickReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ShenGridClickReq instance = new ShenGridClickReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenGridClickReq Deserialize(byte[] buffer)
		{
			ShenGridClickReq instance = new ShenGridClickReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenGridClickReq Deserialize(byte[] buffer, ShenGridClickReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Every key byte reaches the default branch because no field is declared; an empty stream
		/// returns the instance unchanged.
		/// </summary>
		public static ShenGridClickReq Deserialize(global::System.IO.Stream stream, ShenGridClickReq instance)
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
						// The first byte carries the field number and wire type as (field << 3) |
						// type; the stream is passed along so ReadKey can read any further key
						// bytes.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						// Unknown fields are skipped by their wire type rather than rejected.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			

			return instance;
		}
	
		public static ShenGridClickReq DeserializeLengthDelimited(global::System.IO.Stream stream, ShenGridClickReq instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Needs a stream with a Position. Example: a prefix of 0 makes limit equal to
			// Position, so the loop exits before reading anything.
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
				// Within a bounded record, running out of data before the limit is an error,
				// unlike in the unbounded reader.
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
		

		public static ShenGridClickReq DeserializeLength(global::System.IO.Stream stream, int length, ShenGridClickReq instance)
		{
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
		/// Writes nothing; it only pops a buffer from the shared ProtocolParser.Stack and pushes it
		/// back, the same pairing the other serializers use.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, ShenGridClickReq instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ShenGridClickReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// For this message the prefix is 0 and no body follows it.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenGridClickReq instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
