/*
 * Reads and writes a message with a repeated list of PlayerBaseInfo entries and an unsigned 32-bit
 * OpenStamp, in protocol buffer wire format. Each Deserialize overload makes sure Infos exists and
 * then loops over keys. A field-1 record appends one entry, and a field-2 record overwrites
 * OpenStamp, so the two fields may arrive in any order or interleaved. Serialize writes all
 * entries first, each measured in a scratch stream borrowed from the parser's stack, and then
 * OpenStamp. SerializeToBytes and SerializeLengthDelimited build on Serialize.
 */
#pragma warning disable CS1591, CS0612, NV1006
namespace Proto
{
	[global::System.Serializable]
	public class ITGuajiPvpAddRobotNotify
	{
		public ITGuajiPvpAddRobotNotify() {}
		
		/// <summary>
		/// Field 1, repeated and length-delimited. A read that finds no entries leaves an empty
		/// list here.
		/// </summary>
		public global::System.Collections.Generic.List<PlayerBaseInfo> Infos { get; set; }
		/// <summary>
		/// Field 2, a varint. It is always written, so zero still costs the two bytes 10 00, and a
		/// message without field 2 also reads back as 0.
		/// </summary>
		public uint OpenStamp { get; set; }

		public static ITGuajiPvpAddRobotNotify Deserialize(global::System.IO.Stream stream)
		{
			ITGuajiPvpAddRobotNotify instance = new ITGuajiPvpAddRobotNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ITGuajiPvpAddRobotNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ITGuajiPvpAddRobotNotify instance = new ITGuajiPvpAddRobotNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ITGuajiPvpAddRobotNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ITGuajiPvpAddRobotNotify instance = new ITGuajiPvpAddRobotNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ITGuajiPvpAddRobotNotify Deserialize(byte[] buffer)
		{
			ITGuajiPvpAddRobotNotify instance = new ITGuajiPvpAddRobotNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITGuajiPvpAddRobotNotify Deserialize(byte[] buffer, ITGuajiPvpAddRobotNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITGuajiPvpAddRobotNotify Deserialize(global::System.IO.Stream stream, ITGuajiPvpAddRobotNotify instance)
		{
			// A list that already holds items keeps them, and newly read entries are added after
			// them.
			if(instance.Infos == null)
				instance.Infos = new System.Collections.Generic.List<PlayerBaseInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2. PlayerBaseInfo reads the entry's
					// length prefix itself and stops at its end.
					case 10:
					{
						instance.Infos.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
						continue;
					}
					// Key byte 16 is field 2 with wire type 0, that is (2 << 3) | 0. If field 2
					// repeats, only the last value remains.
					case 16:
					{
						instance.OpenStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					}
					// Other keys are decoded starting from this byte and skipped according to
					// their wire type. Field 0 is invalid and stops the read.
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
		
		public static ITGuajiPvpAddRobotNotify DeserializeLengthDelimited(global::System.IO.Stream stream, ITGuajiPvpAddRobotNotify instance)
		{
			if(instance.Infos == null)
				instance.Infos = new System.Collections.Generic.List<PlayerBaseInfo>();
			// The limit is the prefix plus the position after it. For example, prefix 7 read
			// ending at position 3 gives 10. The stream must support Position.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// End of stream before the limit means the message was truncated.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					{
						instance.Infos.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
						continue;
					}
					case 16:
					{
						instance.OpenStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
			
			// A Position beyond the limit means the last field overran the declared size, so the
			// read is rejected.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static ITGuajiPvpAddRobotNotify DeserializeLength(global::System.IO.Stream stream, int length, ITGuajiPvpAddRobotNotify instance)
		{
			if(instance.Infos == null)
				instance.Infos = new System.Collections.Generic.List<PlayerBaseInfo>();
			// The caller gives the byte count instead of a prefix. The loop is otherwise
			// identical.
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
					case 16:
					{
						instance.OpenStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(global::System.IO.Stream stream, ITGuajiPvpAddRobotNotify instance)
		{
			// The scratch stream is borrowed from the parser's shared stack and returned at the
			// end.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Infos != null)
				foreach (var infosItem in instance.Infos)
				{
					stream.WriteByte(10);
					// The stream is cleared before each entry so that one entry's length never
					// includes the previous entry's bytes.
					msField.SetLength(0);
					PlayerBaseInfo.Serialize(msField, infosItem);
					uint Infoskey = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Infoskey);
					// Only the first Infoskey bytes of the internal buffer hold this entry, so
					// only those are copied.
					stream.Write(msField.GetBuffer(), 0, (int)Infoskey);
				}
			// OpenStamp goes after every entry. A value of 300 is written as 10 AC 02.
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OpenStamp);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ITGuajiPvpAddRobotNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITGuajiPvpAddRobotNotify instance)
		{
			// The full body is built first because the length prefix must come before it.
			var srlBuffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)srlBuffer.Length);
			stream.Write(srlBuffer, 0, srlBuffer.Length);
		}
	}
	
}

#pragma warning restore CS1591, CS0612, NV1006
