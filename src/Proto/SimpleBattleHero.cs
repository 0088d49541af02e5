/*
 * Converts a battle hero record (an NPC id, a level and three HP values) to and from the Protocol
 * Buffers wire format, using the SilentOrbit ProtocolParser helpers for varints and keys. Every
 * Deserialize entry point creates or takes an instance and ends in one of two loops. One loop
 * reads to the end of the stream; the other, ReadUntil, stops at a computed byte limit. Both hand
 * each key byte to ReadField and pass anything it does not claim to SkipUnknown. Serialize writes
 * all five fields in field order. The byte-array and length-prefixed variants wrap it.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace Proto
{
	[global::System.Serializable]
	public class SimpleBattleHero
	{
		public SimpleBattleHero() {}

		public static SimpleBattleHero Deserialize(global::System.IO.Stream stream)
		{
			SimpleBattleHero instance = new SimpleBattleHero();
			Deserialize(stream, instance);
			return instance;
		}

		public static SimpleBattleHero DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			SimpleBattleHero instance = new SimpleBattleHero();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Unlike DeserializeLengthDelimited, the caller supplies the byte count, so no length
		/// prefix is read from the stream.
		/// </summary>
		public static SimpleBattleHero DeserializeLength(global::System.IO.Stream stream, int length)
		{
			SimpleBattleHero instance = new SimpleBattleHero();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SimpleBattleHero Deserialize(byte[] buffer)
		{
			SimpleBattleHero instance = new SimpleBattleHero();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SimpleBattleHero Deserialize(byte[] buffer, SimpleBattleHero instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes the stream to its end; a ReadByte result of -1 between fields is the normal
		/// stop. Calling this on a shared stream would therefore swallow any data that follows this
		/// message.
		/// </summary>
		public static SimpleBattleHero Deserialize(global::System.IO.Stream stream, SimpleBattleHero instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				if (ReadField(stream, keyByte, instance))
					continue;
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		/// <summary>
		/// The varint prefix gives the body length, and adding the position after the prefix gives
		/// the absolute end offset. For example, a prefix of 10 read when the position becomes 5
		/// yields a limit of 15. The stream must support Position.
		/// </summary>
		public static SimpleBattleHero DeserializeLengthDelimited(global::System.IO.Stream stream, SimpleBattleHero instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static SimpleBattleHero DeserializeLength(global::System.IO.Stream stream, int length, SimpleBattleHero instance)
		{
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		/// <summary>
		/// Stops cleanly only when the position lands exactly on the limit. Overshooting means a
		/// field ran across the message boundary and raises ProtocolBufferException. Running out of
		/// bytes before the limit raises EndOfStreamException.
		/// </summary>
		private static SimpleBattleHero ReadUntil(global::System.IO.Stream stream, long limit, SimpleBattleHero instance)
		{
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				if (ReadField(stream, keyByte, instance))
					continue;
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		/// <summary>
		/// Each key byte is (field number &lt;&lt; 3) | wire type, so 8, 16, 24, 32 and 40 are
		/// fields 1 to 5, all varints (wire type 0). Returns false for any other key so the caller
		/// can skip it.
		/// </summary>
		private static bool ReadField(global::System.IO.Stream stream, int keyByte, SimpleBattleHero instance)
		{
			switch (keyByte)
			{
				case 8:
					instance.NpcId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					return true;
				case 16:
					instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					return true;
				case 24:
					// The value is read as a 64-bit varint and truncated to int, which pairs with
					// the (ulong) cast in Serialize. A negative HP such as -1 is written as ulong
					// 0xFFFFFFFFFFFFFFFF and comes back as -1.
					instance.MaxHp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					return true;
				case 32:
					instance.InitHp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					return true;
				case 40:
					instance.RemainHp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// ReadKey can continue reading bytes for keys whose field number does not fit in one byte.
		/// Field 0 is never valid in protobuf, so it is treated as stream corruption rather than
		/// skipped.
		/// </summary>
		private static void SkipUnknown(global::System.IO.Stream stream, int keyByte)
		{
			global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}

		/// <summary>
		/// All five fields are written every time, even when zero, so a decoded copy always has
		/// them set.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, SimpleBattleHero instance)
		{
			global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NpcId);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxHp);
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.InitHp);
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RemainHp);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(SimpleBattleHero instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a temporary array first because the varint length prefix must precede the
		/// body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, SimpleBattleHero instance)
		{
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public uint NpcId { get; set; }
		
		public uint Level { get; set; }
		
		public int MaxHp { get; set; }
		
		public int InitHp { get; set; }
		
		public int RemainHp { get; set; }
		
	}
	
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
