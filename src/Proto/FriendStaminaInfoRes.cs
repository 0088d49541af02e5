/*
 * Reads and writes a protocol buffer message holding a repeated 64-bit id list, two 32-bit counts,
 * and two repeated nested FriendStaminaInfo lists under fields 4 and 5. The three stream readers
 * share one switch on the raw key byte and differ only in where they stop. Nested entries are read
 * through FriendStaminaInfo.DeserializeLengthDelimited. Serialize writes the fields in number
 * order. It encodes each nested entry into a scratch stream borrowed from ProtocolParser.Stack so
 * the entry's length can be written ahead of it, then returns that stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class FriendStaminaInfoRes
	{
		public FriendStaminaInfoRes() {}

		public static FriendStaminaInfoRes Deserialize(Stream stream)
		{
			var instance = new FriendStaminaInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static FriendStaminaInfoRes DeserializeLengthDelimited(Stream stream)
		{
			FriendStaminaInfoRes instance = new FriendStaminaInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FriendStaminaInfoRes DeserializeLength(Stream stream, int length)
		{
			FriendStaminaInfoRes instance = new FriendStaminaInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FriendStaminaInfoRes Deserialize(byte[] buffer)
		{
			FriendStaminaInfoRes instance = new FriendStaminaInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendStaminaInfoRes Deserialize(byte[] buffer, FriendStaminaInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Lists are created only when null. An instance that already holds entries therefore gets
		/// new ones appended while the counts are overwritten, so reading two messages into one
		/// instance merges their lists.
		/// </summary>
		public static FriendStaminaInfoRes Deserialize(Stream stream, FriendStaminaInfoRes instance)
		{
			if(instance.Donatetoids == null)
				instance.Donatetoids = new List<ulong>();
			if(instance.Donatedallids == null)
				instance.Donatedallids = new List<FriendStaminaInfo>();
			if(instance.Donatedids == null)
				instance.Donatedids = new List<FriendStaminaInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// Matching the raw byte works because every key here fits in one byte: the field
				// number shifted left three bits plus the wire type. So 8 is field 1 varint, 16
				// and 24 are fields 2 and 3 varint, and 34 and 42 are fields 4 and 5
				// length-delimited.
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Each id arrives under its own key 8, so three ids take three key-value
					// pairs. Keys for this field in any other form fall to default and are
					// skipped.
					case 8:
						instance.Donatetoids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Donatedallcount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Donatedgotcount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						// The nested reader consumes its own length prefix and stops at its end,
						// leaving the stream on the next key of this message.
						instance.Donatedallids.Add(FriendStaminaInfo.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.Donatedids.Add(FriendStaminaInfo.DeserializeLengthDelimited(stream));
						continue;
				}
			}



			return instance;
		}

		public static FriendStaminaInfoRes DeserializeLengthDelimited(Stream stream, FriendStaminaInfoRes instance)
		{
			if(instance.Donatetoids == null)
				instance.Donatetoids = new List<ulong>();
			if(instance.Donatedallids == null)
				instance.Donatedallids = new List<FriendStaminaInfo>();
			if(instance.Donatedids == null)
				instance.Donatedids = new List<FriendStaminaInfo>();
			// Same switch as Deserialize, but bounded by an absolute end offset: the varint prefix
			// plus the current position.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Donatetoids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Donatedallcount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Donatedgotcount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Donatedallids.Add(FriendStaminaInfo.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.Donatedids.Add(FriendStaminaInfo.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");


			return instance;
		}

		public static FriendStaminaInfoRes DeserializeLength(Stream stream, int length, FriendStaminaInfoRes instance)
		{
			if(instance.Donatetoids == null)
				instance.Donatetoids = new List<ulong>();
			if(instance.Donatedallids == null)
				instance.Donatedallids = new List<FriendStaminaInfo>();
			if(instance.Donatedids == null)
				instance.Donatedids = new List<FriendStaminaInfo>();
			// The caller supplies the byte count, so no prefix is read and reading stops at
			// Position plus length.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Donatetoids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Donatedallcount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Donatedgotcount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Donatedallids.Add(FriendStaminaInfo.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.Donatedids.Add(FriendStaminaInfo.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");


			return instance;
		}
		public static void Serialize(Stream stream, FriendStaminaInfoRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// A null list and an empty list both write nothing, so both read back as an empty
			// list.
			if (instance.Donatetoids != null)
			{
				foreach (var item in instance.Donatetoids)
				{
					stream.WriteByte((byte)8);
					ProtocolParser.WriteUInt64(stream, item);
				}
			}
			// Both counts are written even when zero. A count of 300 becomes key 16 followed by
			// the varint bytes 0xAC 0x02.
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt32(stream, instance.Donatedallcount);
			stream.WriteByte((byte)24);
			ProtocolParser.WriteUInt32(stream, instance.Donatedgotcount);
			if (instance.Donatedallids != null)
			{
				foreach (var item in instance.Donatedallids)
				{
					stream.WriteByte(34);
					// Truncating the shared scratch stream before each entry keeps the previous
					// entry's bytes out of this one. An entry that serializes to 5 bytes is
					// written as 34, 5, then those 5 bytes.
					msField.SetLength(0);
					FriendStaminaInfo.Serialize(msField, item);
					var data = msField.ToArray();
					uint length = (uint)data.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(data, 0, data.Length);
				}
			}
			if (instance.Donatedids != null)
			{
				foreach (var item in instance.Donatedids)
				{
					stream.WriteByte(42);
					msField.SetLength(0);
					FriendStaminaInfo.Serialize(msField, item);
					var data = msField.ToArray();
					uint length = (uint)data.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(data, 0, data.Length);
				}
			}
			// Returns the scratch stream to ProtocolParser.Stack, balancing the Pop at the start.
			ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FriendStaminaInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole body is built in memory first because its length must be known before the
		/// prefix can be written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, FriendStaminaInfoRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		#region Properties
		public List<ulong> Donatetoids{ get; set; }

		public uint Donatedallcount{ get; set; }

		public uint Donatedgotcount{ get; set; }

		public List<FriendStaminaInfo> Donatedallids{ get; set; }

		public List<FriendStaminaInfo> Donatedids{ get; set; }
		#endregion
	}
}
