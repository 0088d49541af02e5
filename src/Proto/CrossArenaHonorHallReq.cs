/*
 * Holds a request that carries one unsigned value, CaNum, as varint field 1, and converts it to
 * and from protocol buffer wire bytes. The Deserialize overloads differ only in where reading
 * stops: at end of stream, after a varint length prefix, or after a byte count the caller gives.
 * All of them skip unknown fields. Serialize always writes the field, so CaNum = 5 encodes as the
 * two bytes 8, 5, and SerializeLengthDelimited puts the length 2 in front of them.
 */
namespace Proto {
	[global::System.Serializable]
	public class CrossArenaHonorHallReq
	{
		public CrossArenaHonorHallReq() { }

		/// <summary>
		/// Defaults to 0, and stays 0 when the decoded bytes contain no key 8.
		/// </summary>
		private uint _CaNum = default(uint);
		public uint CaNum
		{
			get { return _CaNum; }
			set { _CaNum = value; }
		}

		public static CrossArenaHonorHallReq Deserialize(System.IO.Stream stream)
		{
			CrossArenaHonorHallReq instance = new CrossArenaHonorHallReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CrossArenaHonorHallReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CrossArenaHonorHallReq instance = new CrossArenaHonorHallReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CrossArenaHonorHallReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CrossArenaHonorHallReq instance = new CrossArenaHonorHallReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CrossArenaHonorHallReq Deserialize(byte[] buffer)
		{
			CrossArenaHonorHallReq instance = new CrossArenaHonorHallReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CrossArenaHonorHallReq Deserialize(byte[] buffer, CrossArenaHonorHallReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// This message has no list field, so nothing needs preparing before the loop. Reaching end
		/// of stream ends the message normally.
		/// </summary>
		public static CrossArenaHonorHallReq Deserialize(System.IO.Stream stream, CrossArenaHonorHallReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is field 1 with the varint wire type. If it appears more than once,
					// the last value wins.
					case 8:
						instance.CaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Keys not matched above are decoded in full by ReadKey, which may read more
				// bytes, and are then skipped by wire type. Field 0 is rejected.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CrossArenaHonorHallReq DeserializeLengthDelimited(System.IO.Stream stream, CrossArenaHonorHallReq instance)
		{
			// For the bytes 2, 8, 5 read from offset 0, Position becomes 1 after the prefix and
			// the limit becomes 3, which covers exactly the key and the value.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.CaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Reached when the last field read ran past the limit into the data that follows.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CrossArenaHonorHallReq DeserializeLength(System.IO.Stream stream, int length, CrossArenaHonorHallReq instance)
		{
			// The caller's length takes the place of the varint prefix. A negative length gives a
			// limit below Position, so the loop never runs and the final check throws. A length of
			// 0 returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.CaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CrossArenaHonorHallReq instance)
		{
			// The scratch stream is popped and pushed back without being used, because this
			// message has no nested field.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CaNum);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CrossArenaHonorHallReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CrossArenaHonorHallReq instance)
		{
			// SerializeToBytes encodes the body into a new array. The array's length is written as
			// a varint before the body.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
