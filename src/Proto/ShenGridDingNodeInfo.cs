/*
 * Gives a protocol buffers message that is parsed but not kept: each key is checked for field
 * number 0, every field read is skipped, and Serialize writes nothing. The type is declared in two
 * partial parts, the second holding all the methods. Overloads without an instance, and byte-array
 * overloads, pass on either to Deserialize(Stream, instance), which reads until end of stream, or
 * to DeserializeLength, which reads until a byte limit. DeserializeLengthDelimited reads that
 * limit first.
 */
namespace Proto
{
	

	/// <summary>
	/// One entry of ShenGridPageInfo.Dingnodes (field 2). No field of it is known; everything
	/// read is skipped.
	/// </summary>
	[global::System.Serializable]
	public partial class ShenGridDingNodeInfo
	{
	}
}

namespace Proto
{

	public partial class ShenGridDingNodeInfo {
	
		public static ShenGridDingNodeInfo Deserialize(global::System.IO.Stream stream)
		{
			ShenGridDingNodeInfo instance = new ShenGridDingNodeInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ShenGridDingNodeInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ShenGridDingNodeInfo instance = new ShenGridDingNodeInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShenGridDingNodeInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ShenGridDingNodeInfo instance = new ShenGridDingNodeInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenGridDingNodeInfo Deserialize(byte[] buffer)
		{
			ShenGridDingNodeInfo instance = new ShenGridDingNodeInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenGridDingNodeInfo Deserialize(byte[] buffer, ShenGridDingNodeInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenGridDingNodeInfo Deserialize(global::System.IO.Stream stream, ShenGridDingNodeInfo instance)
		{
			while (true)
			{
				// A -1 here is end of stream and ends the message normally; any other value is the
				// first key byte.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			

			return instance;
		}
	
		public static ShenGridDingNodeInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ShenGridDingNodeInfo instance)
		{
			// Reads the varint length prefix; the message bytes follow it directly.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		

		public static ShenGridDingNodeInfo DeserializeLength(global::System.IO.Stream stream, int length, ShenGridDingNodeInfo instance)
		{
			// Position is read before and after each field, so the stream must support it.
			long limit = stream.Position + length;
			while (true)
			{
				// Hitting a limit of 20 exactly ends the loop; a Position of 23 means a skipped
				// value overran the message, and the code throws.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a known length, end of stream is an error, unlike in the unbounded
				// Deserialize.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			

			return instance;
		}
		
	
		/// <summary>
		/// Empty body, so a serialized ShenGridDingNodeInfo has zero bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, ShenGridDingNodeInfo instance)
		{
		}
		
		public static byte[] SerializeToBytes(ShenGridDingNodeInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenGridDingNodeInfo instance)
		{
			byte[] data = SerializeToBytes(instance);
			// With no data, this writes the varint 0 alone, which is one byte.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
