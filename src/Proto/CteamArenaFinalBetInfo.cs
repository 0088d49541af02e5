/*
 * Reads and writes a protocol buffer message with three varint fields: a 32-bit Index, a 64-bit
 * Team and a Reward flag. Every Deserialize overload ends in one of three stream loops. The loops
 * differ only in where reading stops: the end of the stream, a varint length prefix, or a length
 * the caller gives. Serialize writes the three keyed fields in a fixed order. SerializeToBytes
 * turns that output into an array, and SerializeLengthDelimited puts its length in front, which is
 * the framing DeserializeLengthDelimited expects.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto

{
	[global::System.Serializable]
	public class CteamArenaFinalBetInfo
	{
		public CteamArenaFinalBetInfo(){}
		public static Proto.CteamArenaFinalBetInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new Proto.CteamArenaFinalBetInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new Proto.CteamArenaFinalBetInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new Proto.CteamArenaFinalBetInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfo Deserialize(byte[] buffer)
		{
			var instance = new Proto.CteamArenaFinalBetInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfo Deserialize(byte[] buffer, Proto.CteamArenaFinalBetInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reading stops only when ReadByte returns -1, so the stream must hold this message and
		/// nothing after it. Fields missing from the input keep the instance's earlier values, and
		/// a key that appears twice overwrites the first value.
		/// </summary>
		public static Proto.CteamArenaFinalBetInfo Deserialize(System.IO.Stream stream, Proto.CteamArenaFinalBetInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

				// A single-byte key is (field << 3) | wire type, so 8, 16 and 24 are fields 1, 2
				// and 3, each encoded as a varint.
				switch (keyByte)
				{
					case 8:
						instance.Index = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Team = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Reward = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Any other byte starts a key that ReadKey decodes in full. Field 0 cannot occur
				// in valid data and throws; every other field is skipped instead of rejected.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static Proto.CteamArenaFinalBetInfo DeserializeLengthDelimited(System.IO.Stream stream, Proto.CteamArenaFinalBetInfo instance)
		{
			// The prefix counts the bytes that follow it, so it is added to the position reached
			// after reading it. A prefix of 6 that ends at position 10 gives a limit of 16. The
			// stream must support Position.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}

				switch (keyByte)
				{
					case 8:
						instance.Index = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Team = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Reward = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			// A value that runs over the limit leaves Position past it, and this check reports
			// that instead of leaving the caller misaligned.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfo DeserializeLength(System.IO.Stream stream, int length, Proto.CteamArenaFinalBetInfo instance)
		{
			// A length of 0 returns the instance unchanged. A negative length puts limit below
			// Position, so the loop is skipped and the check below throws.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}

				switch (keyByte)
				{
					case 8:
						instance.Index = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Team = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Reward = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, Proto.CteamArenaFinalBetInfo instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			//write Index
			stream.WriteByte((byte)8);
			// All three fields are written even when they are zero or false. Index 1, Team 2 and
			// Reward true encode as 08 01 10 02 18 01.
			ProtocolParser.WriteUInt32(stream, (uint)instance.Index);
			//write Team
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Team);
			//write Reward
			stream.WriteByte((byte)24);
			ProtocolParser.WriteBool(stream, (bool)instance.Reward);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(Proto.CteamArenaFinalBetInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);

				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.CteamArenaFinalBetInfo instance)
		{
			// Serializing to an array first gives the length for the prefix, so those six bytes go
			// out as 06 followed by them.
			byte[] protoBytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint)protoBytes.Length));
			stream.Write(protoBytes, 0, protoBytes.Length);
		}

		public uint Index { get; set; }

		public ulong Team { get; set; }

		public bool Reward { get; set; }
	}
	
}
