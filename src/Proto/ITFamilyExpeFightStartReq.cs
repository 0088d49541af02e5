/*
 * Encodes and decodes a protocol-buffer message holding three 64-bit ids (PlayerId, EnemyId,
 * FamilyId), a kill count and a repeated list of nested BattlePlayer messages (Bps). Every reader
 * creates the Bps list if missing, then loops over key bytes, storing known fields and skipping
 * unknown ones; they differ only in how the end of the message is found. Serialize emits the
 * fields in field-number order, with each BattlePlayer measured in a pooled scratch stream so its
 * length can precede it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class ITFamilyExpeFightStartReq
	{
		public ITFamilyExpeFightStartReq ()
		{
		}
//Field
		public ulong PlayerId{ get; set; }
		public ulong EnemyId{ get; set; }
		public ulong FamilyId{ get; set; }
		/// <summary>
		/// Field 4, repeated; each occurrence on the wire adds one BattlePlayer, and readers never
		/// empty the list.
		/// </summary>
		public List<BattlePlayer> Bps{ get; set; }

		/// <summary>
		/// Field 5, a varint narrowed to 32 bits by the reader.
		/// </summary>
		public uint KillCount{ get; set; }
//Method
		public static ITFamilyExpeFightStartReq Deserialize(Stream stream)
		{
			ITFamilyExpeFightStartReq instance = new ITFamilyExpeFightStartReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static ITFamilyExpeFightStartReq DeserializeLengthDelimited(Stream stream)
		{
			ITFamilyExpeFightStartReq instance = new ITFamilyExpeFightStartReq();
			ITFamilyExpeFightStartReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ITFamilyExpeFightStartReq DeserializeLength(Stream stream, int length)
		{
			ITFamilyExpeFightStartReq instance = new ITFamilyExpeFightStartReq();
			ITFamilyExpeFightStartReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// For a buffer holding one bare message; the reader stops at the array's end.
		/// </summary>
		public static ITFamilyExpeFightStartReq Deserialize(byte[] buffer)
		{
			ITFamilyExpeFightStartReq instance = new ITFamilyExpeFightStartReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance, so scalar fields are overwritten when present and Bps
		/// grows.
		/// </summary>
		public static ITFamilyExpeFightStartReq Deserialize(byte[] buffer, ITFamilyExpeFightStartReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ITFamilyExpeFightStartReq Deserialize(Stream stream, ITFamilyExpeFightStartReq instance)
		{
			// Created here so the Add in case 34 works; nothing is removed from an existing list.
			if(instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			while (true)
			{
				// End of stream is the only stop condition for this overload.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					// 34 = (4 << 3) | 2: field 4 as a length-delimited nested BattlePlayer, read
					// with its own length prefix.
					case 34:
						instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					// 40 = (5 << 3) | 0; if the field appears twice, the last value wins.
					case 40:
						instance.KillCount = ProtocolParser.ReadUInt32(stream);
						continue;

					default:
						// Field numbers above 15 need multi-byte keys and arrive here; they are
						// decoded, rejected if the field is 0, or skipped whole.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static ITFamilyExpeFightStartReq DeserializeLengthDelimited(Stream stream, ITFamilyExpeFightStartReq instance)
		{
			if(instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			// The prefix counts bytes after itself, so the end is computed relative to the
			// position after reading it.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				// A stream that ends before the limit is treated as truncated and throws.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.KillCount = ProtocolParser.ReadUInt32(stream);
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

		public static ITFamilyExpeFightStartReq DeserializeLength(Stream stream, int length, ITFamilyExpeFightStartReq instance)
		{
			if(instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			// Same loop bounded by a caller-given length; a length of 0 returns immediately with
			// the instance unchanged apart from the list.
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
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.KillCount = ProtocolParser.ReadUInt32(stream);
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

		public static void Serialize(Stream stream, ITFamilyExpeFightStartReq instance)
		{
			// Scratch stream taken from the shared stack and pushed back once all elements are
			// written.
			var ms = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.EnemyId);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, instance.FamilyId);
			// A null list writes nothing for field 4; an empty list does the same.
			if(instance.Bps != null)
				foreach(var elem in instance.Bps)
				{
					stream.WriteByte(34);
					// Reset per element; the nested body is written after its varint size, and
					// only protosize bytes of the possibly larger internal buffer are copied.
					ms.SetLength(0);
					BattlePlayer.Serialize(ms, elem);
					uint protosize = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, protosize);
					stream.Write(ms.GetBuffer(), 0, (int)protosize);
				}
			// Written after the list, so KillCount follows every BattlePlayer in the output.
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.KillCount);
			ProtocolParser.Stack.Push(ms);
		}

		/// <summary>
		/// Writes through Serialize into a fresh MemoryStream and returns a copy of just the
		/// written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(ITFamilyExpeFightStartReq instance)
		{
			using (var ms = new MemoryStream())
			{
				ITFamilyExpeFightStartReq.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ITFamilyExpeFightStartReq instance)
		{
			// The whole message is built before anything reaches the target stream so its size can
			// be written first as a varint.
			byte[] protobuf = ITFamilyExpeFightStartReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
}
