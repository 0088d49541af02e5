/*
 * Encodes and decodes one ranking entry: a nested PlayerBaseInfo message in field 1 and a 32-bit
 * Num in field 2. The decoding overloads create or fill an instance and differ only in how the end
 * of the message is found. MjtxRankRes decodes its entries through DeserializeLengthDelimited and
 * encodes them through Serialize. Serialize writes the nested message via a borrowed scratch
 * stream so that its length can be written first.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto {

	[global::System.Serializable]
	public class MjtxRankInfo: object {

		public MjtxRankInfo() {
		}

		public static MjtxRankInfo Deserialize(global::System.IO.Stream stream) {
			var instance = new MjtxRankInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static MjtxRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
			var instance = new MjtxRankInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static MjtxRankInfo DeserializeLength(global::System.IO.Stream stream, int length) {
			var instance = new MjtxRankInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static MjtxRankInfo Deserialize(byte[] buffer) {
			var instance = new MjtxRankInfo();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static MjtxRankInfo Deserialize(byte[] buffer, MjtxRankInfo instance) {
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Runs until end of stream. Fields absent from the data leave the instance's existing
		/// values untouched.
		/// </summary>
		public static MjtxRankInfo Deserialize(global::System.IO.Stream stream, MjtxRankInfo instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 10 is field 1 with wire type 2. If BaseInfo already exists, the bytes are
					// decoded into that same object instead of a new one. So a second occurrence
					// of field 1 updates the existing PlayerBaseInfo.
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							 PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					// 16 is field 2 as a varint. A repeat overwrites Num.
					case 16:
						instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// Multi-byte or unrecognised keys are decoded and skipped. Only field 0 is
						// rejected.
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

		public static MjtxRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream, MjtxRankInfo instance) {
			// The length prefix sets an absolute end position. Ending exactly there is success and
			// passing it throws. Reaching end of stream before it throws EndOfStreamException.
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
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							 PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 16:
						instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

		public static MjtxRankInfo DeserializeLength(global::System.IO.Stream stream, int length, MjtxRankInfo instance) {
			// Same bounded loop, but the caller supplies the body length instead of a prefix being
			// read.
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
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							 PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 16:
						instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		/// BaseInfo is written only when set, while Num is always written, even as 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, MjtxRankInfo instance) {
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if(instance.BaseInfo != null) {
				stream.WriteByte(10);
				// The borrowed stream is cleared before use, since it may still hold bytes from an
				// earlier message.
				msField.SetLength(0);
				PlayerBaseInfo.Serialize(msField, instance.BaseInfo);
				uint length_temp = (uint)msField.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  length_temp);
				// Only the first length_temp bytes of the backing array are valid. Example: a
				// 12-byte PlayerBaseInfo with Num 5 gives 0A 0C, the 12 bytes, then 10 05.
				stream.Write(msField.GetBuffer(), 0, (int)length_temp);
			}
			
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  instance.Num);
			
			// Returns the scratch stream to the Stack so the number of pooled streams stays the
			// same.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(MjtxRankInfo instance) {
			using(var ms = new global::System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Builds the full message first so its byte count can precede it as a varint.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, MjtxRankInfo instance) {
			var data = SerializeToBytes( instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


		#region Properties

		public PlayerBaseInfo BaseInfo { get; set; }

		public uint Num { get; set; }

		#endregion


	}

}

#pragma warning restore CS1591, CS0612, CS3021
