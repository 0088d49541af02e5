/*
 * Handles wire conversion for a message carrying PlayerId, Ready and Kind, in that field order,
 * unlike the request types, where Kind comes first. PlayerId is field 1 (key 8), Ready is field 2
 * (key 16) and Kind is field 3 (key 24), all varints. Each reader loops over key bytes, assigns
 * the matching property and skips other fields. The three readers differ only in how they decide
 * the message has ended. Serialize emits all three fields in field-number order, and
 * SerializeLengthDelimited prefixes that output with its varint length.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{

	[global::System.Serializable]
	public class TeamReadyNotify
	{
		public static TeamReadyNotify Deserialize(global::System.IO.Stream stream)
		{
			var instance = new TeamReadyNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static TeamReadyNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new TeamReadyNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static TeamReadyNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new TeamReadyNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static TeamReadyNotify Deserialize(byte[] buffer)
		{
			var instance = new TeamReadyNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TeamReadyNotify Deserialize(byte[] buffer, TeamReadyNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TeamReadyNotify Deserialize(global::System.IO.Stream stream, TeamReadyNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Ready = ProtocolParser.ReadBool(stream);
						continue;
					// 24 is 3 << 3 | 0. A single key byte identifies field and wire type only
					// while field numbers stay below 16. Higher fields use two-byte keys, which
					// reach the default branch and are decoded by ReadKey.
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static TeamReadyNotify DeserializeLengthDelimited(global::System.IO.Stream stream, TeamReadyNotify instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			// Example: if Position is 1 after a one-byte prefix of 6, the end is 7, which fits
			// PlayerId 7, Ready true and Kind 1 encoded as hex 08 07 10 01 18 01.
			length += stream.Position;
			while (stream.Position < length)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Ready = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						uint field = k.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			
			// Fails when the last value read crossed the end computed from the prefix instead of
			// landing on it.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static TeamReadyNotify DeserializeLength(global::System.IO.Stream stream, int length, TeamReadyNotify instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Ready = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						uint field = k.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, TeamReadyNotify instance)
		{
			// The popped entry is pushed back after writing, leaving the shared stack as it was.
			var msField = ProtocolParser.Stack.Pop();
						// No field is left out for a default value, so a default instance still
						// yields keys 8, 16 and 24, each followed by a zero value.
						stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.Ready);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(TeamReadyNotify instance)
		{
			using (var stream = new global::System.IO.MemoryStream()) {
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamReadyNotify instance)
		{
			byte[] data = TeamReadyNotify.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Field 1, an unsigned varint; a value of 2^63 or more takes the full ten varint bytes.
		/// </summary>
		public ulong PlayerId { get; set; }
		public bool Ready { get; set; }
		public uint Kind { get; set; }
	}


}
