/*
 * Holds an honor-hall response with four fields: CaNum, a list of CrossArenaHonorPlayerInfo
 * entries, StartStamp and LatestCaNum, numbered 1 to 4. It converts the response to and from
 * protocol buffer wire bytes. Decoding uses one key-dispatch loop in three forms that stop at end
 * of stream, at a varint-prefixed length or at a caller-given length, and each player entry is
 * decoded by CrossArenaHonorPlayerInfo.DeserializeLengthDelimited. Serialize writes fields 1 to 4
 * in order and stages each entry in a scratch stream to learn its length. Because
 * CrossArenaHonorPlayerInfo.Serialize throws for an entry without BaseInfo, such an entry makes
 * serializing this response throw as well.
 */
namespace Proto {
	[global::System.Serializable]
	public class CrossArenaHonorHallRes
	{
		public CrossArenaHonorHallRes() { }

		private uint _CaNum = default(uint);
		public uint CaNum
		{
			get { return _CaNum; }
			set { _CaNum = value; }
		}

		/// <summary>
		/// Null until it is set or until a stream-based Deserialize call creates it. Entries keep
		/// the order in which they appear on the wire.
		/// </summary>
		private System.Collections.Generic.List<Proto.CrossArenaHonorPlayerInfo> _Infos;
		public System.Collections.Generic.List<Proto.CrossArenaHonorPlayerInfo> Infos
		{
			get { return _Infos; }
			set { _Infos = value; }
		}

		private uint _StartStamp = default(uint);
		public uint StartStamp
		{
			get { return _StartStamp; }
			set { _StartStamp = value; }
		}

		private uint _LatestCaNum = default(uint);
		public uint LatestCaNum
		{
			get { return _LatestCaNum; }
			set { _LatestCaNum = value; }
		}

		public static CrossArenaHonorHallRes Deserialize(System.IO.Stream stream)
		{
			CrossArenaHonorHallRes instance = new CrossArenaHonorHallRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CrossArenaHonorHallRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CrossArenaHonorHallRes instance = new CrossArenaHonorHallRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CrossArenaHonorHallRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CrossArenaHonorHallRes instance = new CrossArenaHonorHallRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CrossArenaHonorHallRes Deserialize(byte[] buffer)
		{
			CrossArenaHonorHallRes instance = new CrossArenaHonorHallRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance. Infos entries from the buffer are appended to those
		/// already present, and the three scalar fields are overwritten only when their keys
		/// appear.
		/// </summary>
		public static CrossArenaHonorHallRes Deserialize(byte[] buffer, CrossArenaHonorHallRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CrossArenaHonorHallRes Deserialize(System.IO.Stream stream, CrossArenaHonorHallRes instance)
		{
			// The list is created before the loop so that key 18 can always call Add. An existing
			// list is kept.
			if(instance.Infos == null)
				instance.Infos = new System.Collections.Generic.List<Proto.CrossArenaHonorPlayerInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Keys 8, 24 and 32 are fields 1, 3 and 4 as varints. Key 18 is field 2,
					// length-delimited, so each occurrence is one player entry, and the nested
					// call consumes that entry's own length prefix.
					case 8:
						instance.CaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Infos.Add(Proto.CrossArenaHonorPlayerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.LatestCaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// A key byte not matched above may begin a longer varint key, so ReadKey reads the
				// rest of it. Field 0 is rejected and any other unknown field is skipped.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CrossArenaHonorHallRes DeserializeLengthDelimited(System.IO.Stream stream, CrossArenaHonorHallRes instance)
		{
			if(instance.Infos == null)
				instance.Infos = new System.Collections.Generic.List<Proto.CrossArenaHonorPlayerInfo>();
			// Turns the relative byte count into an absolute stream position. For example, a
			// prefix of 20 read from offset 0 gives a limit of 21.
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
					case 18:
						instance.Infos.Add(Proto.CrossArenaHonorPlayerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.LatestCaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Rejects a message whose last field overran the declared length.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CrossArenaHonorHallRes DeserializeLength(System.IO.Stream stream, int length, CrossArenaHonorHallRes instance)
		{
			if(instance.Infos == null)
				instance.Infos = new System.Collections.Generic.List<Proto.CrossArenaHonorPlayerInfo>();
			// A length of 0 reads nothing and returns the instance with only an empty Infos list
			// created.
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
					case 18:
						instance.Infos.Add(Proto.CrossArenaHonorPlayerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.LatestCaNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

		public static void Serialize(System.IO.Stream stream, CrossArenaHonorHallRes instance)
		{
			// The borrowed scratch stream is shared by every Infos entry and returned after field
			// 4 is written.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CaNum);
			// A null list writes no key 18 at all. It reads back as an empty list rather than
			// null, because Deserialize creates the list.
			if (instance.Infos != null)
			{
				foreach (var element in instance.Infos)
				{
					stream.WriteByte(18);
					// SetLength(0) discards the previous entry's bytes, so field_length counts
					// only the entry being written.
					msField.SetLength(0);
					Proto.CrossArenaHonorPlayerInfo.Serialize(msField, element);
					uint field_length = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field_length);
					stream.Write(msField.GetBuffer(), 0, (int)field_length);
				}
			}
			// StartStamp and LatestCaNum are written even when they are 0, so they are always
			// present in the output.
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StartStamp);
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LatestCaNum);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CrossArenaHonorHallRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CrossArenaHonorHallRes instance)
		{
			// The body is encoded once into an array so that its length can be written as a varint
			// before it.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
