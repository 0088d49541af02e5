/*
 * Converts a battle player (a 64-bit id plus a repeated list of SimpleBattleHero entries) to and
 * from the Protocol Buffers wire format. Deserialization follows the same path as the hero type:
 * an entry point, then either the to-end-of-stream loop or ReadUntil. ReadField dispatches on the
 * key byte, and each hero is decoded as a nested length-delimited message. Serialize writes the
 * id, then each hero through a scratch MemoryStream borrowed from ProtocolParser.Stack, so each
 * hero's length can be written before its bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace Proto
{
	[global::System.Serializable]
	public class SimpleBattlePlayer
	{
		public SimpleBattlePlayer() {}

		public static SimpleBattlePlayer Deserialize(global::System.IO.Stream stream)
		{
			SimpleBattlePlayer instance = new SimpleBattlePlayer();
			Deserialize(stream, instance);
			return instance;
		}

		public static SimpleBattlePlayer DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			SimpleBattlePlayer instance = new SimpleBattlePlayer();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static SimpleBattlePlayer DeserializeLength(global::System.IO.Stream stream, int length)
		{
			SimpleBattlePlayer instance = new SimpleBattlePlayer();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SimpleBattlePlayer Deserialize(byte[] buffer)
		{
			SimpleBattlePlayer instance = new SimpleBattlePlayer();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SimpleBattlePlayer Deserialize(byte[] buffer, SimpleBattlePlayer instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The list is created only when null. Decoding into an instance that already has heroes
		/// therefore appends to them rather than replacing them.
		/// </summary>
		public static SimpleBattlePlayer Deserialize(global::System.IO.Stream stream, SimpleBattlePlayer instance)
		{
			if (instance.HeroInfos == null)
				instance.HeroInfos = new global::System.Collections.Generic.List<Proto.SimpleBattleHero>();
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

		public static SimpleBattlePlayer DeserializeLengthDelimited(global::System.IO.Stream stream, SimpleBattlePlayer instance)
		{
			if (instance.HeroInfos == null)
				instance.HeroInfos = new global::System.Collections.Generic.List<Proto.SimpleBattleHero>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static SimpleBattlePlayer DeserializeLength(global::System.IO.Stream stream, int length, SimpleBattlePlayer instance)
		{
			if (instance.HeroInfos == null)
				instance.HeroInfos = new global::System.Collections.Generic.List<Proto.SimpleBattleHero>();
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		private static SimpleBattlePlayer ReadUntil(global::System.IO.Stream stream, long limit, SimpleBattlePlayer instance)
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
		/// Key 8 is field 1 as a varint. Key 18 is field 2 with wire type 2 (length-delimited), and
		/// each occurrence appends one hero.
		/// </summary>
		private static bool ReadField(global::System.IO.Stream stream, int keyByte, SimpleBattlePlayer instance)
		{
			switch (keyByte)
			{
				case 8:
					instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					return true;
				case 18:
					// The nested hero reads its own length prefix and stops at its own limit, so
					// the outer loop resumes right after that hero.
					instance.HeroInfos.Add(Proto.SimpleBattleHero.DeserializeLengthDelimited(stream));
					return true;
				default:
					return false;
			}
		}

		private static void SkipUnknown(global::System.IO.Stream stream, int keyByte)
		{
			global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}

		/// <summary>
		/// The scratch stream is popped from the shared stack and pushed back at the end.
		/// SimpleBattleHero.Serialize pops its own stream, so writing into msField does not disturb
		/// it.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, SimpleBattlePlayer instance)
		{
			global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			// A null list writes no field 2 at all, which decodes back as an empty list, not null.
			if (instance.HeroInfos != null)
			{
				foreach (Proto.SimpleBattleHero hero in instance.HeroInfos)
				{
					stream.WriteByte(18);
					// Resets the scratch stream so each hero's length counts only its own bytes,
					// not those of the previous hero.
					msField.SetLength(0);
					Proto.SimpleBattleHero.Serialize(msField, hero);
					uint length = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the whole internal array, which can be longer than the
					// data, so the write is bounded by the measured length.
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(SimpleBattlePlayer instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, SimpleBattlePlayer instance)
		{
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public ulong Id { get; set; }
		
		public global::System.Collections.Generic.List<Proto.SimpleBattleHero> HeroInfos { get; set; }
		
	}
	
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
