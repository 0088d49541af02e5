/*
 * Holds one honor-hall player entry: a nested PlayerBaseInfo as field 1, plus Rank and Country as
 * varint fields 2 and 3. It converts the entry to and from protocol buffer wire bytes.
 * CrossArenaHonorHallRes decodes each of its list entries through DeserializeLengthDelimited here
 * and encodes them through Serialize. The three decoding loops share one key dispatch and differ
 * only in where they stop. Serialize treats BaseInfo as required, so every entry it encodes starts
 * with key 10.
 */
namespace Proto {
	[global::System.Serializable]
	public class CrossArenaHonorPlayerInfo
	{
		public CrossArenaHonorPlayerInfo() { }

		/// <summary>
		/// Null until it is decoded or set. Serialize throws while it is still null.
		/// </summary>
		private Proto.PlayerBaseInfo _BaseInfo;
		public Proto.PlayerBaseInfo BaseInfo
		{
			get { return _BaseInfo; }
			set { _BaseInfo = value; }
		}

		private uint _Rank = default(uint);
		public uint Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}

		private uint _Country = default(uint);
		public uint Country
		{
			get { return _Country; }
			set { _Country = value; }
		}

		public static CrossArenaHonorPlayerInfo Deserialize(System.IO.Stream stream)
		{
			CrossArenaHonorPlayerInfo instance = new CrossArenaHonorPlayerInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static CrossArenaHonorPlayerInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CrossArenaHonorPlayerInfo instance = new CrossArenaHonorPlayerInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CrossArenaHonorPlayerInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			CrossArenaHonorPlayerInfo instance = new CrossArenaHonorPlayerInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CrossArenaHonorPlayerInfo Deserialize(byte[] buffer)
		{
			CrossArenaHonorPlayerInfo instance = new CrossArenaHonorPlayerInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into the given instance. Rank and Country are overwritten only when their keys
		/// appear in the buffer.
		/// </summary>
		public static CrossArenaHonorPlayerInfo Deserialize(byte[] buffer, CrossArenaHonorPlayerInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CrossArenaHonorPlayerInfo Deserialize(System.IO.Stream stream, CrossArenaHonorPlayerInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1, length-delimited. When BaseInfo already exists, the
					// nested bytes are passed to the decoder together with that object, so no new
					// one is built. Keys 16 and 24 are Rank and Country as varints, and the last
					// value wins.
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 16:
						instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Country = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Unmatched key bytes are completed into a full key by ReadKey. Field 0 is
				// rejected as corrupt and any other field is skipped.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CrossArenaHonorPlayerInfo DeserializeLengthDelimited(System.IO.Stream stream, CrossArenaHonorPlayerInfo instance)
		{
			// The varint prefix gives the body length, and adding Position turns it into an end
			// offset. For example, a prefix of 12 read from offset 4 leaves Position at 5 and
			// gives a limit of 17.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Data that ends before the limit is an error here, whereas the unbounded loop
				// treats end of stream as the normal end of the message.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 16:
						instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Country = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Throws when the last field overran the limit.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CrossArenaHonorPlayerInfo DeserializeLength(System.IO.Stream stream, int length, CrossArenaHonorPlayerInfo instance)
		{
			// The caller gives the byte count directly, so no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 16:
						instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Country = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

		public static void Serialize(System.IO.Stream stream, CrossArenaHonorPlayerInfo instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// BaseInfo must be set. The check runs before any byte is written, so a failing call
			// writes nothing to the output stream.
			if (instance.BaseInfo == null)
				throw new global::System.ArgumentNullException("BaseInfo", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is written into the emptied scratch stream first, because its
			// length must be written before its bytes.
			msField.SetLength(0);
			Proto.PlayerBaseInfo.Serialize(msField, instance.BaseInfo);
			uint field_length = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field_length);
			stream.Write(msField.GetBuffer(), 0, (int)field_length);

			// Rank and Country are written even when they are 0.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Country);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CrossArenaHonorPlayerInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CrossArenaHonorPlayerInfo instance)
		{
			// The entry is encoded once into an array, and the array's length is written as a
			// varint ahead of its bytes.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
