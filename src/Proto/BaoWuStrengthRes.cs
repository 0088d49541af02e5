/*
 * Converts a response between object form and the protocol buffer wire format. The response holds
 * one BaoWu record, Info, and a repeated list of unsigned 64-bit Cost values. Info is field 1, a
 * length-prefixed nested message. Each Cost value is field 2, written with its own key and varint.
 * The three readers share one dispatch and differ only in how they find the end of the message.
 * Serialize refuses an instance whose Info is null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class BaoWuStrengthRes
	{
		public BaoWuStrengthRes()
		{
		}
		public static BaoWuStrengthRes Deserialize(Stream stream)
		{
			BaoWuStrengthRes instance = new BaoWuStrengthRes();
			BaoWuStrengthRes.Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuStrengthRes DeserializeLengthDelimited(Stream stream)
		{
			BaoWuStrengthRes instance = new BaoWuStrengthRes();
			BaoWuStrengthRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuStrengthRes DeserializeLength(Stream stream, int length)
		{
			BaoWuStrengthRes instance = new BaoWuStrengthRes();
			BaoWuStrengthRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuStrengthRes Deserialize(byte[] buffer)
		{
			BaoWuStrengthRes instance = new BaoWuStrengthRes();
			using (var ms = new MemoryStream(buffer))
				BaoWuStrengthRes.Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuStrengthRes Deserialize(byte[] buffer, BaoWuStrengthRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				BaoWuStrengthRes.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// A missing Cost list is created and values are appended to it. On an empty stream the
		/// result has a null Info and an empty Cost.
		/// </summary>
		public static BaoWuStrengthRes Deserialize(Stream stream, BaoWuStrengthRes instance)
		{
			if(instance.Cost == null)
				instance.Cost = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					// A repeated field 1 is merged into the existing Info instead of replacing it,
					// so later occurrences update the same object.
					case 10:
						if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					// Key 16 is field 2 as a varint, with one key per value. A field 2 key with
					// another wire type falls through to the skip branch.
					case 16:
						instance.Cost.Add(ProtocolParser.ReadUInt64(stream));
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static BaoWuStrengthRes DeserializeLengthDelimited(Stream stream, BaoWuStrengthRes instance)
		{
			if(instance.Cost == null)
				instance.Cost = new List<ulong>();
			// The prefix gives the body size after the prefix itself; adding Position turns it
			// into an absolute end offset.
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
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.Cost.Add(ProtocolParser.ReadUInt64(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static BaoWuStrengthRes DeserializeLength(Stream stream, int length, BaoWuStrengthRes instance)
		{
			if(instance.Cost == null)
				instance.Cost = new List<ulong>();
			// The caller supplies the length, so no prefix is consumed here.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.Cost.Add(ProtocolParser.ReadUInt64(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuStrengthRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			// Info must be present. The exception is thrown before any byte reaches the output
			// stream.
			if(instance.Info == null)
				throw new ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			// Info's body is built in the cleared scratch so its length can be written first. For
			// example, a 12-byte body emits 10, 12, then those 12 bytes.
			msField.SetLength(0);
			BaoWu.Serialize(msField, instance.Info);
			var lengthInfo = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, lengthInfo);
			// Only the measured length is copied from the scratch's internal array.
			stream.Write(msField.GetBuffer(), 0, (int)lengthInfo);

			if(instance.Cost != null)
			{
				foreach(var instanceCostItem in instance.Cost)
				{
					// Each Cost value is emitted as key 16 plus a varint. For example, 300 becomes
					// the bytes 16, 172, 2.
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, instanceCostItem);
				}
			}

			// Returning the scratch to the shared stack lets later serializations take it again.
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BaoWuStrengthRes instance)
		{
			using (var ms = new MemoryStream())
			{
				BaoWuStrengthRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuStrengthRes instance)
		{
			// SerializeToBytes runs Serialize, so a missing Info throws here too, before the
			// length prefix is written.
			byte[] buffer = BaoWuStrengthRes.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public BaoWu Info { get; set; }
		public List<ulong> Cost { get; set; }
	}
	
}
