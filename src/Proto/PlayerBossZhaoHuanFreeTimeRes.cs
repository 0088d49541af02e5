/*
 * Decodes and encodes a message carrying one unsigned 32-bit value, FreeTime, stored as field 1
 * with varint wire type, through the SilentOrbit protocol buffer parser. The three Deserialize
 * loops share one scheme: a key byte of 8 is read straight into FreeTime, and any other key is
 * decoded by ReadKey and skipped. They differ only in where the message stops: at end of stream,
 * after a varint length prefix, or after a length the caller gives. Serialize always writes the
 * key and the value, so a FreeTime of 0 still takes two bytes.
 */
#pragma warning disable CS0169, CS0649, CS1572, IDE1006

namespace Proto
{
	[global::System.Serializable]
	public class PlayerBossZhaoHuanFreeTimeRes
	{
		public PlayerBossZhaoHuanFreeTimeRes() { }
		public static PlayerBossZhaoHuanFreeTimeRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new PlayerBossZhaoHuanFreeTimeRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new PlayerBossZhaoHuanFreeTimeRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new PlayerBossZhaoHuanFreeTimeRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeRes Deserialize(byte[] buffer)
		{
			var instance = new PlayerBossZhaoHuanFreeTimeRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeRes Deserialize(byte[] buffer, PlayerBossZhaoHuanFreeTimeRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeRes Deserialize(global::System.IO.Stream stream, PlayerBossZhaoHuanFreeTimeRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key byte 8 is field 1 shifted left by three with wire type 0 (varint), so a
				// single-byte match avoids decoding the key for the only known field.
				switch (keyByte)
				{
					case 8:
						// Assignment overwrites, so if field 1 appears more than once, the last
						// value wins.
						instance.FreeTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Any other byte begins the key of some other field or wire type; it is decoded in
				// full and its value skipped, so unknown fields do not stop decoding.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
	
		public static PlayerBossZhaoHuanFreeTimeRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerBossZhaoHuanFreeTimeRes instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Example: a prefix of 3 read with the stream then at position 10 gives a limit of 13,
			// and the loop ends when Position reaches exactly 13.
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
						instance.FreeTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static PlayerBossZhaoHuanFreeTimeRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerBossZhaoHuanFreeTimeRes instance)
		{
			// The length comes from the caller instead of a prefix in the stream; otherwise this
			// matches the length-delimited loop.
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
						instance.FreeTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, PlayerBossZhaoHuanFreeTimeRes instance)
		{
			// The shared scratch stream is borrowed and returned unchanged, as this message has no
			// nested message to encode.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			//field and value
			stream.WriteByte((byte)8);
			// Example: FreeTime 300 is written as the varint bytes 0xAC 0x02 after key 0x08, three
			// bytes in all.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FreeTime);
		
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PlayerBossZhaoHuanFreeTimeRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerBossZhaoHuanFreeTimeRes instance)
		{
			// The body is encoded first to learn its size; for FreeTime 300 that size is 3, so the
			// output is 0x03 0x08 0xAC 0x02.
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		/// <summary>
		/// Set from field 1 when decoding; stays 0 on a new instance when the field is absent.
		/// </summary>
		public uint FreeTime { get; set; }
	
	}
	
}
#pragma warning restore CS0169, CS0649, CS1572, IDE1006
