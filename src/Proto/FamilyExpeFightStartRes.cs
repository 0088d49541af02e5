/*
 * Converts a message made of two repeated fields, a list of unsigned integers and a list of nested
 * BattlePlayer messages, to and from protocol buffer wire format. Each of the three read loops
 * first makes sure both lists exist, then appends one element per matching key until the stream
 * ends or a byte limit is reached. Nested players are read by
 * BattlePlayer.DeserializeLengthDelimited, which consumes its own size prefix. Serialize writes
 * every integer as its own key and value, then writes each player through a scratch MemoryStream
 * borrowed from ProtocolParser.Stack so that its size can be written ahead of it, and pushes the
 * scratch stream back at the end.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
	[global::System.Serializable]
	public class FamilyExpeFightStartRes
	{
		public FamilyExpeFightStartRes() {}
		public static FamilyExpeFightStartRes Deserialize(Stream stream)
		{
			FamilyExpeFightStartRes instance = new FamilyExpeFightStartRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyExpeFightStartRes DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeFightStartRes instance = new FamilyExpeFightStartRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyExpeFightStartRes DeserializeLength(Stream stream, int length)
		{
			FamilyExpeFightStartRes instance = new FamilyExpeFightStartRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyExpeFightStartRes Deserialize(byte[] buffer)
		{
			FamilyExpeFightStartRes instance = new FamilyExpeFightStartRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyExpeFightStartRes Deserialize(byte[] buffer, FamilyExpeFightStartRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyExpeFightStartRes Deserialize(Stream stream, FamilyExpeFightStartRes instance)
		{
			// Lists are created only when null, so reading into an instance that already has items
			// adds to them instead of replacing them.
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is field 1 as a single varint; every occurrence appends one value, so
					// N integers on the wire become N list entries in arrival order.
					case 8:
						instance.Random.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
					// Key 18 is field 2 with length-delimited wire type (2 << 3 | 2); each
					// occurrence is one BattlePlayer.
					case 18:
                                instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));

						continue;
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static FamilyExpeFightStartRes DeserializeLengthDelimited(Stream stream, FamilyExpeFightStartRes instance)
		{
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			// The limit is measured from just after the length prefix; the nested BattlePlayer
			// reads must finish inside it, or the next check throws.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				if(stream.Position == limit)
					break;
				else if(stream.Position > limit)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Random.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
					case 18:
                                instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));

						continue;
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static FamilyExpeFightStartRes DeserializeLength(Stream stream, int length, FamilyExpeFightStartRes instance)
		{
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			// The caller gives the length: 0 returns with the lists as they were, and a negative
			// value fails the first limit check.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position == limit)
					break;
				else if(stream.Position > limit)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Random.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
					case 18:
                                instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));

						continue;
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

			public static void Serialize(Stream stream, FamilyExpeFightStartRes instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Each integer gets its own key byte, so the list [1, 300] is written as 08 01 08 AC
			// 02; null and empty lists both produce no bytes for field 1.
			if(instance.Random != null)
			{
				foreach(var i in instance.Random)
				{
					stream.WriteByte(8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
				}
			}
			if(instance.Bps != null)
			{
				foreach(var i in instance.Bps)
				{
					stream.WriteByte(18);
					// The same scratch stream is reused, so it is cleared for each player. Its
					// Length becomes the size prefix, and only sizeI bytes of GetBuffer are copied
					// because the backing array may be larger than the content. Example: a player
					// of 5 bytes is written as 12 05 followed by those bytes.
					msField.SetLength(0);
					BattlePlayer.Serialize(msField, i);
					uint sizeI = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeI);
					stream.Write(msField.GetBuffer(), 0, (int)sizeI);
				}
			}
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FamilyExpeFightStartRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is buffered so its length can be written first, which is the layout
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, FamilyExpeFightStartRes instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Field 1, repeated unsigned integers; deserialization appends them in wire order.
		/// </summary>
		public List<uint> Random { get; set; }

		/// <summary>
		/// Field 2, repeated nested players; null here serializes the same as an empty list.
		/// </summary>
		public List<BattlePlayer> Bps { get; set; }

	}

}
