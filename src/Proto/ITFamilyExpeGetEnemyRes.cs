/*
 * Reads and writes a protocol-buffers message with AtkFamilyId and DefFamilyId as 64-bit varints
 * (fields 1 and 2) and a repeated field 3 whose entries are nested ITFamilyExpeDefPlayerInfo
 * messages. Decoding hands each field-3 entry to
 * ITFamilyExpeDefPlayerInfo.DeserializeLengthDelimited, which reads that entry's own length prefix
 * and stops at its end, so the outer loop resumes at the next key. Serialize writes each entry
 * into a MemoryStream borrowed from ProtocolParser.Stack to measure it. It then writes the length
 * prefix and bytes and returns the buffer.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

	[global::System.Serializable]
	public class ITFamilyExpeGetEnemyRes
	{
		public ITFamilyExpeGetEnemyRes() {}

		public static ITFamilyExpeGetEnemyRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new ITFamilyExpeGetEnemyRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static ITFamilyExpeGetEnemyRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new ITFamilyExpeGetEnemyRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ITFamilyExpeGetEnemyRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new ITFamilyExpeGetEnemyRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ITFamilyExpeGetEnemyRes Deserialize(byte[] buffer)
		{
			var instance = new ITFamilyExpeGetEnemyRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITFamilyExpeGetEnemyRes Deserialize(byte[] buffer, ITFamilyExpeGetEnemyRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends. The IDs keep the last value seen, and DefInfos entries are
		/// appended to any list the instance already holds.
		/// </summary>
		public static ITFamilyExpeGetEnemyRes Deserialize(global::System.IO.Stream stream, ITFamilyExpeGetEnemyRes instance)
		{
			if(instance.DefInfos == null)
				instance.DefInfos = new global::System.Collections.Generic.List<global::Proto.ITFamilyExpeDefPlayerInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.AtkFamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.DefFamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// 26 is field 3 with wire type 2, since (3 << 3) | 2 = 26, marking a
					// length-delimited nested message. Each key produces a new entry object.
					case 26:
						instance.DefInfos.Add(global::Proto.ITFamilyExpeDefPlayerInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				// Any other key, including a multi-byte one, is fully decoded. Field 0 throws as a
				// corrupt stream, and all other fields are skipped by wire type.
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
		public static ITFamilyExpeGetEnemyRes DeserializeLengthDelimited(global::System.IO.Stream stream, ITFamilyExpeGetEnemyRes instance)
		{
			if(instance.DefInfos == null)
				instance.DefInfos = new global::System.Collections.Generic.List<global::Proto.ITFamilyExpeDefPlayerInfo>();
			// The prefix length plus the Position after it gives the absolute offset where this
			// message ends.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// A stream that ends before the limit means the message is incomplete.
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
					case 26:
						instance.DefInfos.Add(global::Proto.ITFamilyExpeDefPlayerInfo.DeserializeLengthDelimited(stream));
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
			// A nested entry whose declared length overran this message leaves Position beyond the
			// limit, which is rejected here.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static ITFamilyExpeGetEnemyRes DeserializeLength(global::System.IO.Stream stream, int length, ITFamilyExpeGetEnemyRes instance)
		{
			if(instance.DefInfos == null)
				instance.DefInfos = new global::System.Collections.Generic.List<global::Proto.ITFamilyExpeDefPlayerInfo>();
			// Same as the length-delimited variant, except the body length comes from the caller.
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
					case 26:
						instance.DefInfos.Add(global::Proto.ITFamilyExpeDefPlayerInfo.DeserializeLengthDelimited(stream));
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
		public static void Serialize(global::System.IO.Stream stream, ITFamilyExpeGetEnemyRes instance)
		{
			// One borrowed stream serves all entries. It is cleared with SetLength(0) before each
			// entry so sizes do not accumulate.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.AtkFamilyId);
			// Both IDs are always written, including when they are 0.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.DefFamilyId);
			if(instance.DefInfos != null)
			{
				foreach(var defInfos in instance.DefInfos)
				{
					stream.WriteByte(26);
					msField.SetLength(0);
					// The nested Serialize throws ArgumentNullException if an entry's BaseInfo is
					// null. It also takes its own buffer from ProtocolParser.Stack for that
					// entry's nested fields, while msField serves only as its output.
					global::Proto.ITFamilyExpeDefPlayerInfo.Serialize(msField, defInfos);
					// For example, an entry that serializes to 40 bytes is written as 1A 28
					// followed by those 40 bytes.
					uint sizeField = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeField);
					stream.Write(msField.GetBuffer(), 0, (int)sizeField);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		/// <summary>
		/// Returns a copy of only the bytes Serialize wrote to a fresh MemoryStream.
		/// </summary>
		public static byte[] SerializeToBytes(ITFamilyExpeGetEnemyRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Prefixes the body with its varint byte count, the form that DeserializeLengthDelimited
		/// reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITFamilyExpeGetEnemyRes instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public ulong AtkFamilyId { get; set; }

		public ulong DefFamilyId { get; set; }

		/// <summary>
		/// Null until a Deserialize call creates it. Serialize writes nothing for a null list.
		/// </summary>
		public global::System.Collections.Generic.List<global::Proto.ITFamilyExpeDefPlayerInfo> DefInfos { get; set; }

	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
