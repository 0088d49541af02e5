/*
 * Reads and writes a protocol-buffers message with two unsigned 64-bit varint fields: AtkFamilyId
 * as field 1 and DefFamilyId as field 2. A repeated field 3 of 64-bit varints is collected into
 * DefUids. The Deserialize variants share one key loop and differ only in how the end is found:
 * end of stream, a varint length prefix, or a length passed in. Serialize writes all three fields
 * straight to the target stream, one key byte per value.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

	[global::System.Serializable]
	public class ITFamilyExpeGetEnemyReq
	{
		public ITFamilyExpeGetEnemyReq() {}

		public static ITFamilyExpeGetEnemyReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new ITFamilyExpeGetEnemyReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static ITFamilyExpeGetEnemyReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new ITFamilyExpeGetEnemyReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ITFamilyExpeGetEnemyReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new ITFamilyExpeGetEnemyReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ITFamilyExpeGetEnemyReq Deserialize(byte[] buffer)
		{
			var instance = new ITFamilyExpeGetEnemyReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITFamilyExpeGetEnemyReq Deserialize(byte[] buffer, ITFamilyExpeGetEnemyReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to the end of the stream. Scalar fields keep the last value seen. A field that is
		/// missing leaves its property unchanged, which is 0 on a new instance. DefUids values are
		/// appended to any list the instance already holds.
		/// </summary>
		public static ITFamilyExpeGetEnemyReq Deserialize(global::System.IO.Stream stream, ITFamilyExpeGetEnemyReq instance)
		{
			if(instance.DefUids == null)
				instance.DefUids = new global::System.Collections.Generic.List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint), each computed
					// as (field << 3) | 0.
					case 8:
						instance.AtkFamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.DefFamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Each field-3 key carries exactly one value, so the list grows by one per
					// key, in wire order.
					case 24:
						instance.DefUids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				// Keys not matched above, including multi-byte keys, are decoded fully here. Field
				// 0 is rejected as a sign of a corrupt stream, and any other field is skipped
				// according to its wire type.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static ITFamilyExpeGetEnemyReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITFamilyExpeGetEnemyReq instance)
		{
			if(instance.DefUids == null)
				instance.DefUids = new global::System.Collections.Generic.List<ulong>();
			// The limit becomes an absolute stream offset: the prefix length plus the Position
			// just after the prefix.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				// Hitting end of stream before the limit means the message was truncated.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.AtkFamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.DefFamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.DefUids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A Position past the limit means the last field ran beyond the declared length.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static ITFamilyExpeGetEnemyReq DeserializeLength(global::System.IO.Stream stream, int length, ITFamilyExpeGetEnemyReq instance)
		{
			if(instance.DefUids == null)
				instance.DefUids = new global::System.Collections.Generic.List<ulong>();
			// The caller gives the body length, so no prefix is read. The rest matches the
			// length-delimited variant.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.AtkFamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.DefFamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.DefUids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, ITFamilyExpeGetEnemyReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Both IDs are written on every call, even when they are 0, so a reader always
			// receives fields 1 and 2.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.AtkFamilyId);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.DefFamilyId);
			// Each ID gets its own key byte. For example, DefUids [5, 300] encodes as hex 18 05 18
			// AC 02, because 300 needs two varint bytes. A null list writes nothing.
			if(instance.DefUids != null)
			{
				foreach(var defUids in instance.DefUids)
				{
					stream.WriteByte(24);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, defUids);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of only the written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(ITFamilyExpeGetEnemyReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the byte count as a varint prefix and then the body, which is the layout
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITFamilyExpeGetEnemyReq instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public ulong AtkFamilyId { get; set; }

		public ulong DefFamilyId { get; set; }

		/// <summary>
		/// Stays null until a Deserialize call creates it, and Serialize treats null the same as an
		/// empty list.
		/// </summary>
		public global::System.Collections.Generic.List<ulong> DefUids { get; set; }

	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
