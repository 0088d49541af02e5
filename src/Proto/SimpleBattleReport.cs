/*
 * Converts a battle report (two required players, Self and Target, plus a Kind enum) to and from
 * the Protocol Buffers wire format. Deserialization uses the same two loops as the other message
 * types, and each player is decoded as a nested length-delimited SimpleBattlePlayer. Serialize
 * checks each required player just before writing it, serializes it into a scratch MemoryStream
 * borrowed from ProtocolParser.Stack, and writes its length prefix and bytes. Kind is written last
 * as a varint.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace Proto
{
	[global::System.Serializable]
	public class SimpleBattleReport
	{
		public SimpleBattleReport() {}

		public static SimpleBattleReport Deserialize(global::System.IO.Stream stream)
		{
			SimpleBattleReport instance = new SimpleBattleReport();
			Deserialize(stream, instance);
			return instance;
		}

		public static SimpleBattleReport DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			SimpleBattleReport instance = new SimpleBattleReport();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static SimpleBattleReport DeserializeLength(global::System.IO.Stream stream, int length)
		{
			SimpleBattleReport instance = new SimpleBattleReport();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SimpleBattleReport Deserialize(byte[] buffer)
		{
			SimpleBattleReport instance = new SimpleBattleReport();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SimpleBattleReport Deserialize(byte[] buffer, SimpleBattleReport instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SimpleBattleReport Deserialize(global::System.IO.Stream stream, SimpleBattleReport instance)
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

		public static SimpleBattleReport DeserializeLengthDelimited(global::System.IO.Stream stream, SimpleBattleReport instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static SimpleBattleReport DeserializeLength(global::System.IO.Stream stream, int length, SimpleBattleReport instance)
		{
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		private static SimpleBattleReport ReadUntil(global::System.IO.Stream stream, long limit, SimpleBattleReport instance)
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
		/// Key 10 is field 1 and key 18 is field 2, both length-delimited. Key 24 is field 3 as a
		/// varint.
		/// </summary>
		private static bool ReadField(global::System.IO.Stream stream, int keyByte, SimpleBattleReport instance)
		{
			switch (keyByte)
			{
				case 10:
					// A second occurrence of the same field is merged into the existing player
					// instead of replacing it. Because SimpleBattlePlayer appends to HeroInfos,
					// the heroes from both occurrences end up in one list.
					if (instance.Self == null)
						instance.Self = Proto.SimpleBattlePlayer.DeserializeLengthDelimited(stream);
					else
						Proto.SimpleBattlePlayer.DeserializeLengthDelimited(stream, instance.Self);
					return true;
				case 18:
					if (instance.Target == null)
						instance.Target = Proto.SimpleBattlePlayer.DeserializeLengthDelimited(stream);
					else
						Proto.SimpleBattlePlayer.DeserializeLengthDelimited(stream, instance.Target);
					return true;
				case 24:
					// The varint is narrowed to int and cast to the enum without a range check. An
					// unknown numeric value is kept as is rather than rejected.
					instance.Kind = (Proto.SBRKIND)(int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(global::System.IO.Stream stream, SimpleBattleReport instance)
		{
			global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Self is checked before anything is written. A missing Self therefore leaves the
			// output stream untouched.
			if (instance.Self == null)
				throw new global::System.ArgumentNullException("Self", "Required by proto specification.");
			stream.WriteByte(10);
			msField.SetLength(0);
			Proto.SimpleBattlePlayer.Serialize(msField, instance.Self);
			uint selfLength = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, selfLength);
			stream.Write(msField.GetBuffer(), 0, (int)selfLength);
			// Target is checked only after field 1 has been written. If Target is null, the Self
			// bytes are already on the stream when the exception is thrown.
			if (instance.Target == null)
				throw new global::System.ArgumentNullException("Target", "Required by proto specification.");
			stream.WriteByte(18);
			// Clears the scratch stream left over from Self, so Target's length counts only its
			// own bytes.
			msField.SetLength(0);
			Proto.SimpleBattlePlayer.Serialize(msField, instance.Target);
			uint targetLength = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, targetLength);
			stream.Write(msField.GetBuffer(), 0, (int)targetLength);
			stream.WriteByte(24);
			// The enum is widened through int, so a negative value is sign-extended to a 10-byte
			// varint. ReadField's (int) narrowing then recovers the original value.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)(int)instance.Kind);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(SimpleBattleReport instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The length prefix covers the whole report, including both nested players and their own
		/// prefixes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, SimpleBattleReport instance)
		{
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public Proto.SimpleBattlePlayer Self { get; set; }
		
		public Proto.SimpleBattlePlayer Target { get; set; }
		
		public Proto.SBRKIND Kind { get; set; }
		
	}
	
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
