/*
 * Reads and writes a protocol buffer message with eleven fields: five unsigned integers, three
 * repeated unsigned integer lists, a repeated list of nested ShopBuyInfo messages, a nested
 * BoolMap and a bool. Each deserializer first makes sure the four lists exist, then dispatches on
 * single-byte keys, appending repeated values and overwriting scalars. Nested messages are read by
 * their own type's length-delimited reader. Serialize writes fields in field-number order,
 * encoding each nested message into a scratch MemoryStream from ProtocolParser.Stack so its length
 * can be written before its bytes.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class ShopListRes {
		public ShopListRes() {
		}
		public static ShopListRes Deserialize(Stream stream)
		{
			var instance = new ShopListRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static ShopListRes DeserializeLengthDelimited(Stream stream)
		{
			ShopListRes instance = new ShopListRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShopListRes DeserializeLength(Stream stream, int length)
		{
			ShopListRes instance = new ShopListRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShopListRes Deserialize(byte[] buffer)
		{
			ShopListRes instance = new ShopListRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShopListRes Deserialize(byte[] buffer, ShopListRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Null lists are created here so the cases below can call Add, but lists that already hold
		/// items keep them, so reading into a reused instance appends rather than replaces.
		/// </summary>
		public static ShopListRes Deserialize(Stream stream, ShopListRes instance)
		{
			if(instance.Id == null)
				instance.Id = new List<uint>();
			if(instance.Info == null)
				instance.Info = new List<ShopBuyInfo>();
			if(instance.FreshBuy == null)
				instance.FreshBuy = new List<uint>();
			if(instance.LockFreshBuy == null)
				instance.LockFreshBuy = new List<uint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// A key is the field number shifted left three bits plus the wire type. Keys
					// 8, 16, 32, 40, 48, 56, 64, 80 and 88 are fields 1 to 8, 10 and 11 as
					// varints. Keys 26 and 74 are fields 3 and 9 with wire type 2, a
					// length-prefixed nested message.
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						// Each occurrence of key 16 adds one value, so hex bytes 10 07 10 09 leave
						// Id holding 7, then 9.
						instance.Id.Add(ProtocolParser.ReadUInt32(stream));
					continue;
					case 26:
						// ShopBuyInfo.DeserializeLengthDelimited reads the element's own length
						// prefix and stops exactly at its end, so this loop resumes at the next
						// key.
						instance.Info.Add(ShopBuyInfo.DeserializeLengthDelimited(stream));
					continue;
					case 32:
						instance.Time = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Fresh = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.FreshBuy.Add(ProtocolParser.ReadUInt32(stream));
					continue;
					case 56:
						instance.ConsumeNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Free = ProtocolParser.ReadUInt32(stream);
						continue;
					case 74:
						// If LockItem already exists, from a reused instance or an earlier field 9
						// in the stream, the new data is read into it instead of replacing it.
						if (instance.LockItem == null)
							instance.LockItem = BoolMap.DeserializeLengthDelimited(stream);
						else
							BoolMap.DeserializeLengthDelimited(stream, instance.LockItem);
						continue;
					case 80:
						instance.LockFreshBuy.Add(ProtocolParser.ReadUInt32(stream));
					continue;
					case 88:
						instance.FreshLockItem = ProtocolParser.ReadBool(stream);
						continue;

				}
				
				// Unknown fields and multi-byte keys land here: ReadKey decodes the full key
				// starting from this byte and SkipKey discards its value according to its wire
				// type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ShopListRes DeserializeLengthDelimited(Stream stream, ShopListRes instance)
		{
			if(instance.Id == null)
				instance.Id = new List<uint>();
			if(instance.Info == null)
				instance.Info = new List<ShopBuyInfo>();
			if(instance.FreshBuy == null)
				instance.FreshBuy = new List<uint>();
			if(instance.LockFreshBuy == null)
				instance.LockFreshBuy = new List<uint>();
			// Decodes the same way as the unbounded reader, but is bounded by a varint length
			// prefix added to Position. Stopping exactly on the limit ends the message,
			// overshooting it throws, and running out of bytes first throws EndOfStreamException.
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id.Add(ProtocolParser.ReadUInt32(stream));
					continue;
					case 26:
						instance.Info.Add(ShopBuyInfo.DeserializeLengthDelimited(stream));
					continue;
					case 32:
						instance.Time = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Fresh = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.FreshBuy.Add(ProtocolParser.ReadUInt32(stream));
					continue;
					case 56:
						instance.ConsumeNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Free = ProtocolParser.ReadUInt32(stream);
						continue;
					case 74:
						if (instance.LockItem == null)
							instance.LockItem = BoolMap.DeserializeLengthDelimited(stream);
						else
							BoolMap.DeserializeLengthDelimited(stream, instance.LockItem);
						continue;
					case 80:
						instance.LockFreshBuy.Add(ProtocolParser.ReadUInt32(stream));
					continue;
					case 88:
						instance.FreshLockItem = ProtocolParser.ReadBool(stream);
						continue;

				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ShopListRes DeserializeLength(Stream stream, int length, ShopListRes instance)
		{
			if(instance.Id == null)
				instance.Id = new List<uint>();
			if(instance.Info == null)
				instance.Info = new List<ShopBuyInfo>();
			if(instance.FreshBuy == null)
				instance.FreshBuy = new List<uint>();
			if(instance.LockFreshBuy == null)
				instance.LockFreshBuy = new List<uint>();
			// The caller supplies the byte count here instead of a prefix; with length 0 the loop
			// ends at once, and only the null lists get created.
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
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id.Add(ProtocolParser.ReadUInt32(stream));
					continue;
					case 26:
						instance.Info.Add(ShopBuyInfo.DeserializeLengthDelimited(stream));
					continue;
					case 32:
						instance.Time = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Fresh = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.FreshBuy.Add(ProtocolParser.ReadUInt32(stream));
					continue;
					case 56:
						instance.ConsumeNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Free = ProtocolParser.ReadUInt32(stream);
						continue;
					case 74:
						if (instance.LockItem == null)
							instance.LockItem = BoolMap.DeserializeLengthDelimited(stream);
						else
							BoolMap.DeserializeLengthDelimited(stream, instance.LockItem);
						continue;
					case 80:
						instance.LockFreshBuy.Add(ProtocolParser.ReadUInt32(stream));
					continue;
					case 88:
						instance.FreshLockItem = ProtocolParser.ReadBool(stream);
						continue;

				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, ShopListRes instance)
		{
			// A scratch MemoryStream is borrowed from the shared stack and pushed back at the end.
			// ShopBuyInfo.Serialize, called below, pops its own, so the nested call never writes
			// into this buffer.
			var msField = ProtocolParser.Stack.Pop ();
			// Scalars are always written, so Kind 0 still costs two bytes, hex 08 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			// A null list and an empty list both write nothing, so both read back as an empty
			// list.
			if(instance.Id != null)
			{
				foreach(var element in instance.Id)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			if(instance.Info != null)
			{
				foreach(var element in instance.Info)
				{
					stream.WriteByte(26);
					// The scratch buffer is reset for each element. Its length is written as a
					// varint, followed by only the first msLen bytes of GetBuffer, because the
					// underlying array can be longer than the data.
					msField.SetLength(0);
					ShopBuyInfo.Serialize(msField, element);
					var msLen = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					stream.Write(msField.GetBuffer(), 0, (int)msLen);
				}
			}
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Time);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.Fresh);
			if(instance.FreshBuy != null)
			{
				foreach(var element in instance.FreshBuy)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, instance.ConsumeNum);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt32(stream, instance.Free);
			// When LockItem is null nothing is written, so the deserialized copy keeps LockItem
			// null.
			if(instance.LockItem != null)
			{
				stream.WriteByte(74);
				msField.SetLength(0);
				BoolMap.Serialize(msField, instance.LockItem);
				var msLen = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, msLen);
				stream.Write(msField.GetBuffer(), 0, (int)msLen);
			}
			if(instance.LockFreshBuy != null)
			{
				foreach(var element in instance.LockFreshBuy)
				{
					stream.WriteByte(80);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			stream.WriteByte(88);
			ProtocolParser.WriteBool(stream, instance.FreshLockItem);
			ProtocolParser.Stack.Push (msField);
		}

		public static byte[] SerializeToBytes(ShopListRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ShopListRes instance)
		{
			// Serializes to a byte array first so the total length is known for the varint prefix
			// that DeserializeLengthDelimited reads back.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


		public uint Kind { get; set; }

		/// <summary>
		/// Values of field 2 in stream order; each deserializer creates this list when it is null.
		/// </summary>
		public List<uint> Id { get; set; }

		public List<ShopBuyInfo> Info { get; set; }

		public uint Time { get; set; }

		public uint Fresh { get; set; }

		public List<uint> FreshBuy { get; set; }

		public uint ConsumeNum { get; set; }

		public uint Free { get; set; }

		public global::Proto.BoolMap LockItem { get; set; }

		public List<uint> LockFreshBuy { get; set; }

		public bool FreshLockItem { get; set; }

	}
	
}
