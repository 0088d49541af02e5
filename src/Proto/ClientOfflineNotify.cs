/*
 * Reads and writes a message with one unsigned 64-bit field, Id, in protocol buffer wire format
 * using the SilentOrbit ProtocolParser. Every Deserialize overload ends in one of three loops. The
 * plain stream loop reads until end of stream, the length-delimited loop first reads a varint byte
 * count, and the length loop takes that count from the caller. Serialize writes the key and value,
 * SerializeToBytes runs it into a MemoryStream, and SerializeLengthDelimited puts the varint
 * length of those bytes in front of them.
 */
#pragma warning disable CS1591, CS0612, NV1006
namespace Proto
{
	[global::System.Serializable]
	public class ClientOfflineNotify
	{
		public ClientOfflineNotify() {}
		
		/// <summary>
		/// Field 1, a varint. Serialize writes it even when it is zero, so Id 0 still produces the
		/// two bytes 08 00.
		/// </summary>
		public ulong Id { get; set; }

		public static ClientOfflineNotify Deserialize(global::System.IO.Stream stream)
		{
			ClientOfflineNotify instance = new ClientOfflineNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ClientOfflineNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ClientOfflineNotify instance = new ClientOfflineNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ClientOfflineNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ClientOfflineNotify instance = new ClientOfflineNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ClientOfflineNotify Deserialize(byte[] buffer)
		{
			ClientOfflineNotify instance = new ClientOfflineNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ClientOfflineNotify Deserialize(byte[] buffer, ClientOfflineNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Everything up to end of stream is treated as one message. If Id appears twice, the later
		/// value overwrites the earlier one.
		/// </summary>
		public static ClientOfflineNotify Deserialize(global::System.IO.Stream stream, ClientOfflineNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0, that is (1 << 3) | 0, so a one-byte
					// key can be matched without decoding it.
					case 8:
					{
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					// Any other key, including multi-byte ones, is decoded starting from this byte
					// and skipped according to its wire type. Field 0 never occurs in valid data
					// and stops the read.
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
		
		public static ClientOfflineNotify DeserializeLengthDelimited(global::System.IO.Stream stream, ClientOfflineNotify instance)
		{
			// The prefix counts bytes from just after itself, so the stream must support Position.
			// For example, prefix 2 read ending at position 10 gives a limit of 12.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// End of stream before the limit means the message was cut short, unlike the
				// open-ended loop where it ends the read normally.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					{
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
			
			// A value that ran across the limit leaves Position beyond it. This check rejects that
			// case instead of silently eating into the next message.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static ClientOfflineNotify DeserializeLength(global::System.IO.Stream stream, int length, ClientOfflineNotify instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					{
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, ClientOfflineNotify instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			// Id 300 is written as 08 AC 02: the key byte, then the low seven bits with the
			// continuation bit set, then the remaining bits.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ClientOfflineNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ClientOfflineNotify instance)
		{
			// The body must be complete before its length can be written. Id 1 gives the body 08
			// 01 and the output 02 08 01.
			var srlBuffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)srlBuffer.Length);
			stream.Write(srlBuffer, 0, srlBuffer.Length);
		}
	}
	
}

#pragma warning restore CS1591, CS0612, NV1006
