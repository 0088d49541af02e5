/*
 * Holds a decoded cheer-info response, made of a list of CrossArenaCheerInfo entries and two
 * unsigned counters, and converts it to and from protocol buffer wire bytes. Every Deserialize
 * overload ends in one of three loops that read a key byte, handle the known keys and skip unknown
 * fields. The loops differ only in where reading stops: at end of stream, after a varint length
 * prefix, or after a byte count the caller gives. Serialize writes the fields in field-number
 * order and stages each list entry in a scratch stream borrowed from ProtocolParser.Stack, so the
 * entry's length can be written before its bytes.
 */
namespace Proto {
	[global::System.Serializable]
	public class CrossArenaCheerInfoRes
	{
		public CrossArenaCheerInfoRes() { }

		/// <summary>
		/// Null on a new instance. Each stream-based Deserialize overload creates it when it is
		/// missing, and Serialize writes nothing for it while it is null.
		/// </summary>
		private System.Collections.Generic.List<Proto.CrossArenaCheerInfo> _CheerInfos;
		public System.Collections.Generic.List<Proto.CrossArenaCheerInfo> CheerInfos
		{
			get { return _CheerInfos; }
			set { _CheerInfos = value; }
		}

		private uint _MyCheerExp = default(uint);
		public uint MyCheerExp
		{
			get { return _MyCheerExp; }
			set { _MyCheerExp = value; }
		}

		private uint _ResidualTimes = default(uint);
		public uint ResidualTimes
		{
			get { return _ResidualTimes; }
			set { _ResidualTimes = value; }
		}

		/// <summary>
		/// Reads fields until the stream reports end of data, so any bytes after this message in
		/// the stream would be read as more of its fields.
		/// </summary>
		public static CrossArenaCheerInfoRes Deserialize(System.IO.Stream stream)
		{
			CrossArenaCheerInfoRes instance = new CrossArenaCheerInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CrossArenaCheerInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CrossArenaCheerInfoRes instance = new CrossArenaCheerInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CrossArenaCheerInfoRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CrossArenaCheerInfoRes instance = new CrossArenaCheerInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CrossArenaCheerInfoRes Deserialize(byte[] buffer)
		{
			CrossArenaCheerInfoRes instance = new CrossArenaCheerInfoRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance rather than a new one. Scalar fields found in the buffer
		/// overwrite its values, and list entries are appended after any it already holds.
		/// </summary>
		public static CrossArenaCheerInfoRes Deserialize(byte[] buffer, CrossArenaCheerInfoRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CrossArenaCheerInfoRes Deserialize(System.IO.Stream stream, CrossArenaCheerInfoRes instance)
		{
			// Creating the list here lets the key-10 case call Add without a null check. An
			// existing list is kept, so decoding into a reused instance appends to it.
			if(instance.CheerInfos == null)
				instance.CheerInfos = new System.Collections.Generic.List<Proto.CrossArenaCheerInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2, a length-prefixed nested message, so
					// each occurrence adds one entry. Keys 16 and 24 are fields 2 and 3 as
					// varints, and a repeat of either overwrites the earlier value.
					case 10:
						instance.CheerInfos.Add(Proto.CrossArenaCheerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.MyCheerExp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ResidualTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Any other key byte may be only the first byte of a multi-byte varint key, so
				// ReadKey finishes decoding it. Field number 0 is rejected as corrupt data, and
				// other unknown fields are skipped according to their wire type.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CrossArenaCheerInfoRes DeserializeLengthDelimited(System.IO.Stream stream, CrossArenaCheerInfoRes instance)
		{
			if(instance.CheerInfos == null)
				instance.CheerInfos = new System.Collections.Generic.List<Proto.CrossArenaCheerInfo>();
			// The prefix counts bytes from the end of the prefix, so adding Position makes it
			// absolute. For example, a prefix of 6 read from offset 0 leaves Position at 1 and
			// gives a limit of 7. The stream must report its Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Unlike the unbounded loop, running out of data before the limit is an error
				// here.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.CheerInfos.Add(Proto.CrossArenaCheerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.MyCheerExp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ResidualTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// A field that started before the limit but ended past it leaves Position beyond the
			// limit, and that case is rejected.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CrossArenaCheerInfoRes DeserializeLength(System.IO.Stream stream, int length, CrossArenaCheerInfoRes instance)
		{
			if(instance.CheerInfos == null)
				instance.CheerInfos = new System.Collections.Generic.List<Proto.CrossArenaCheerInfo>();
			// Works like the length-delimited form, but the caller supplies the byte count instead
			// of a varint prefix. With a length of 0 no bytes are read and only the empty list is
			// created.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.CheerInfos.Add(Proto.CrossArenaCheerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.MyCheerExp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ResidualTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

		public static void Serialize(System.IO.Stream stream, CrossArenaCheerInfoRes instance)
		{
			// One borrowed scratch stream is reused for every list entry and pushed back once all
			// fields are written.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.CheerInfos != null)
			{
				foreach (var element in instance.CheerInfos)
				{
					stream.WriteByte(10);
					// Each entry is first written into the emptied scratch stream, because its
					// byte length must come before its bytes. GetBuffer exposes the stream's
					// underlying array, whose valid bytes run from 0 up to Length.
					msField.SetLength(0);
					Proto.CrossArenaCheerInfo.Serialize(msField, element);
					uint field_length = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field_length);
					stream.Write(msField.GetBuffer(), 0, (int)field_length);
				}
			}
			// Both counters are written even when they are 0, so the output always ends with keys
			// 16 and 24.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MyCheerExp);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ResidualTimes);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CrossArenaCheerInfoRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CrossArenaCheerInfoRes instance)
		{
			// The whole message is serialized once to learn its length. That length is then
			// written as a varint ahead of the bytes.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
