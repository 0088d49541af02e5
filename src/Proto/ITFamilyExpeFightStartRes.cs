/*
 * Converts a protocol-buffer message with three 64-bit ids (PlayerId, FamilyId, BtlId), a repeated
 * list of 32-bit numbers (Random) and a repeated list of nested BattlePlayer messages (Bps) to and
 * from bytes. Readers first make sure both lists exist, then read key bytes in a loop, appending
 * to the lists and overwriting scalars, and end at end of stream, at a varint length prefix or at
 * a caller-given length. Serialize writes the three ids, then each Random value with its own key,
 * then each BattlePlayer with a length prefix measured in a pooled scratch stream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class ITFamilyExpeFightStartRes
	{
		public ITFamilyExpeFightStartRes ()
		{
		}
//Field
		public ulong PlayerId{ get; set; }
		public ulong FamilyId{ get; set; }
		public ulong BtlId{ get; set; }
		/// <summary>
		/// Repeated field 4; each value is a separate varint with its own key, so a list [3, 7] is
		/// written as bytes 20 03 20 07 in hex.
		/// </summary>
		public List<uint> Random{ get; set; }
		/// <summary>
		/// Repeated field 5 of nested messages.
		/// </summary>
		public List<BattlePlayer> Bps{ get; set; }

//Method
		public static ITFamilyExpeFightStartRes Deserialize(Stream stream)
		{
			ITFamilyExpeFightStartRes instance = new ITFamilyExpeFightStartRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static ITFamilyExpeFightStartRes DeserializeLengthDelimited(Stream stream)
		{
			ITFamilyExpeFightStartRes instance = new ITFamilyExpeFightStartRes();
			ITFamilyExpeFightStartRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ITFamilyExpeFightStartRes DeserializeLength(Stream stream, int length)
		{
			ITFamilyExpeFightStartRes instance = new ITFamilyExpeFightStartRes();
			ITFamilyExpeFightStartRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The array is read as one message without a length prefix, up to its last byte.
		/// </summary>
		public static ITFamilyExpeFightStartRes Deserialize(byte[] buffer)
		{
			ITFamilyExpeFightStartRes instance = new ITFamilyExpeFightStartRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Items read from the buffer are added to whatever both lists of the given instance
		/// already hold.
		/// </summary>
		public static ITFamilyExpeFightStartRes Deserialize(byte[] buffer, ITFamilyExpeFightStartRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ITFamilyExpeFightStartRes Deserialize(Stream stream, ITFamilyExpeFightStartRes instance)
		{
			// Both lists are created before the loop because cases 32 and 42 call Add on them.
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			while (true)
			{
				// In this overload the message runs to the end of the stream.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.BtlId = ProtocolParser.ReadUInt64(stream);
						continue;
					// 32 = (4 << 3) | 0: one varint per key, appended in arrival order.
					case 32:
						instance.Random.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					// 42 = (5 << 3) | 2: one BattlePlayer read through its own length prefix.
					case 42:
						instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;

					default:
						// Any other key is decoded fully; field 0 is rejected, and other unknown
						// fields are skipped so the next key can be found.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static ITFamilyExpeFightStartRes DeserializeLengthDelimited(Stream stream, ITFamilyExpeFightStartRes instance)
		{
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			// Reads the varint byte count, then adds the position after it to get the end offset.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Equality ends the message; overshooting means a nested read went past the
				// declared size.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Before the limit, running out of data is a truncated message and throws.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.BtlId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Random.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 42:
						instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static ITFamilyExpeFightStartRes DeserializeLength(Stream stream, int length, ITFamilyExpeFightStartRes instance)
		{
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			// The caller gives the byte count; no prefix is consumed from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.BtlId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Random.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 42:
						instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(Stream stream, ITFamilyExpeFightStartRes instance)
		{
			// Pooled stream used to measure each BattlePlayer; it is pushed back at the end of the
			// method.
			var ms = ProtocolParser.Stack.Pop();
			// The three ids are always written, even when zero.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.FamilyId);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, instance.BtlId);
			// A null or empty Random writes nothing for field 4.
			if(instance.Random != null)
				foreach(var elem in instance.Random)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt32(stream, elem);
				}
			if(instance.Bps != null)
				foreach(var elem in instance.Bps)
				{
					stream.WriteByte(42);
					// Cleared so this element's size excludes earlier ones; only protosize bytes
					// of GetBuffer are copied.
					ms.SetLength(0);
					BattlePlayer.Serialize(ms, elem);
					uint protosize = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, protosize);
					stream.Write(ms.GetBuffer(), 0, (int)protosize);
				}
			ProtocolParser.Stack.Push(ms);
		}

		/// <summary>
		/// Serialize into a new MemoryStream; ToArray returns just the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(ITFamilyExpeFightStartRes instance)
		{
			using (var ms = new MemoryStream())
			{
				ITFamilyExpeFightStartRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ITFamilyExpeFightStartRes instance)
		{
			// Building the bytes first gives the size needed for the varint prefix written ahead
			// of them.
			byte[] protobuf = ITFamilyExpeFightStartRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
}
