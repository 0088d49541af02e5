/*
 * Encodes and decodes a two-field request, a 32-bit PosId and a 64-bit FriendId, in protobuf wire
 * format using the SilentOrbit ProtocolParser helpers. Each static factory overload creates a
 * fresh instance and passes it to the matching overload that fills a supplied instance. There are
 * three decoding loops, one per way of finding the message end: read to end of stream, read a
 * varint length prefix, or use a length given by the caller. Serialize writes the fields, and
 * SerializeToBytes and SerializeLengthDelimited are built on it.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto {

	[global::System.Serializable]
	public class MjtxFightStartReq: object {

		public MjtxFightStartReq() {
		}

		public static MjtxFightStartReq Deserialize(global::System.IO.Stream stream) {
			var instance = new MjtxFightStartReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static MjtxFightStartReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
			var instance = new MjtxFightStartReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static MjtxFightStartReq DeserializeLength(global::System.IO.Stream stream, int length) {
			var instance = new MjtxFightStartReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static MjtxFightStartReq Deserialize(byte[] buffer) {
			var instance = new MjtxFightStartReq();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static MjtxFightStartReq Deserialize(byte[] buffer, MjtxFightStartReq instance) {
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so everything left in the stream is treated as one
		/// message. Fields absent from the data keep the values the supplied instance already had.
		/// If a key appears twice, the last value wins.
		/// </summary>
		public static MjtxFightStartReq Deserialize(global::System.IO.Stream stream, MjtxFightStartReq instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// A key byte is the field number shifted left three bits, OR'd with the wire
					// type. So 8 is field 1 as a varint (1<<3|0), and 16 is field 2 as a varint.
					case 8:
						instance.PosId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.FriendId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Any other key, including multi-byte keys for field numbers above 15, is
					// decoded by ReadKey starting from the byte already read. Field 0 cannot occur
					// in valid data and aborts decoding. Every other unknown field is skipped
					// according to its wire type, so messages carrying extra fields still decode.
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}

		public static MjtxFightStartReq DeserializeLengthDelimited(global::System.IO.Stream stream, MjtxFightStartReq instance) {
			// The varint prefix gives the body size, and limit is an absolute position, so the
			// stream must support Position. Reaching the limit exactly ends the loop. Passing it,
			// because a field straddled the boundary, throws. Hitting end of stream first throws
			// EndOfStreamException.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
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
					case 8:
						instance.PosId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.FriendId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			return instance;
		}

		public static MjtxFightStartReq DeserializeLength(global::System.IO.Stream stream, int length, MjtxFightStartReq instance) {
			// Same bounded loop as DeserializeLengthDelimited, except the caller supplies the body
			// length instead of it being read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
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
					case 8:
						instance.PosId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.FriendId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			return instance;
		}

		/// <summary>
		/// Both fields are always written, even when zero. Example: PosId 3 and FriendId 300 give
		/// the bytes 08 03 10 AC 02. The value 300 becomes the varint AC 02: its low seven bits
		/// 0x2C with the continuation bit set, then 2.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, MjtxFightStartReq instance) {
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  instance.PosId);
			
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream,  instance.FriendId);
			
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(MjtxFightStartReq instance) {
			using(var ms = new global::System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Serializes to a byte array first, so the body length is known before the varint prefix
		/// is written. With the example above, the output is 05 followed by those five bytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, MjtxFightStartReq instance) {
			var data = SerializeToBytes( instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


		#region Properties

		public uint PosId { get; set; }

		public ulong FriendId { get; set; }

		#endregion


	}

}

#pragma warning restore CS1591, CS0612, CS3021
