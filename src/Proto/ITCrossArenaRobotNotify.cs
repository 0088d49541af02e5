/*
 * Reads and writes a message holding a repeated list of PlayerBaseInfo entries in protocol buffer
 * wire format. Each Deserialize overload first makes sure Infos exists, then adds one entry per
 * field-1 record. The bytes of each entry are handed to PlayerBaseInfo.DeserializeLengthDelimited,
 * which reads that entry's own length prefix. Serialize works the other way. It encodes each entry
 * into a scratch MemoryStream borrowed from the parser's shared stack, so it knows the entry's
 * length before writing it out.
 */
#pragma warning disable CS1591, CS0612, NV1006
namespace Proto
{
	[global::System.Serializable]
	public class ITCrossArenaRobotNotify
	{
		public ITCrossArenaRobotNotify() {}
		
		/// <summary>
		/// Field 1, repeated and length-delimited. After any Deserialize call this is an empty list
		/// rather than null, even when no entries arrived.
		/// </summary>
		public global::System.Collections.Generic.List<PlayerBaseInfo> Infos { get; set; }

		public static ITCrossArenaRobotNotify Deserialize(global::System.IO.Stream stream)
		{
			ITCrossArenaRobotNotify instance = new ITCrossArenaRobotNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ITCrossArenaRobotNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ITCrossArenaRobotNotify instance = new ITCrossArenaRobotNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ITCrossArenaRobotNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ITCrossArenaRobotNotify instance = new ITCrossArenaRobotNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ITCrossArenaRobotNotify Deserialize(byte[] buffer)
		{
			ITCrossArenaRobotNotify instance = new ITCrossArenaRobotNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITCrossArenaRobotNotify Deserialize(byte[] buffer, ITCrossArenaRobotNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITCrossArenaRobotNotify Deserialize(global::System.IO.Stream stream, ITCrossArenaRobotNotify instance)
		{
			// Entries are appended. Reading into an instance whose list already has items keeps
			// those items and adds the new ones after them.
			if(instance.Infos == null)
				instance.Infos = new System.Collections.Generic.List<PlayerBaseInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2, that is (1 << 3) | 2. Each
					// occurrence is one list entry, so three records in the input give three Add
					// calls.
					case 10:
					{
						instance.Infos.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
						continue;
					}
					// Other keys are decoded in full and skipped according to their wire type.
					// Field 0 is never valid and aborts the read.
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		public static ITCrossArenaRobotNotify DeserializeLengthDelimited(global::System.IO.Stream stream, ITCrossArenaRobotNotify instance)
		{
			if(instance.Infos == null)
				instance.Infos = new System.Collections.Generic.List<PlayerBaseInfo>();
			// The limit is the prefix value plus the position just after the prefix. Reading stops
			// there, so the bytes that follow are left for the caller.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit means the message was truncated.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					{
						instance.Infos.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
						continue;
					}
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// An entry that ran past the declared size leaves Position beyond the limit and is
			// rejected here.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static ITCrossArenaRobotNotify DeserializeLength(global::System.IO.Stream stream, int length, ITCrossArenaRobotNotify instance)
		{
			if(instance.Infos == null)
				instance.Infos = new System.Collections.Generic.List<PlayerBaseInfo>();
			// The caller supplies the byte count, so no prefix is read. Otherwise this is the same
			// as the prefixed read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					{
						instance.Infos.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
						continue;
					}
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, ITCrossArenaRobotNotify instance)
		{
			// The scratch stream is taken from the parser's shared stack and pushed back at the
			// end, so later calls can reuse it.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null list writes nothing, and that reads back as an empty list. Null and empty
			// therefore cannot be told apart on the wire.
			if (instance.Infos != null)
				foreach (var infosItem in instance.Infos)
				{
					stream.WriteByte(10);
					// Resetting the length discards the previous entry's bytes before the next
					// entry is encoded.
					msField.SetLength(0);
					PlayerBaseInfo.Serialize(msField, infosItem);
					uint Infoskey = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Infoskey);
					// GetBuffer exposes the whole internal array, which can be longer than the
					// data, so only the first Infoskey bytes are copied. A 5-byte entry goes out
					// as 0A 05 followed by those 5 bytes.
					stream.Write(msField.GetBuffer(), 0, (int)Infoskey);
				}
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ITCrossArenaRobotNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITCrossArenaRobotNotify instance)
		{
			// The body is built first so that its length can be written as the prefix.
			var srlBuffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)srlBuffer.Length);
			stream.Write(srlBuffer, 0, srlBuffer.Length);
		}
	}
	
}

#pragma warning restore CS1591, CS0612, NV1006
