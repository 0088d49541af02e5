/*
 * Converts a request carrying a list of unsigned 64-bit Id values and two flags, Confirm and Crit,
 * to and from the protocol buffer wire format through ProtocolParser. Three read loops share one
 * field switch and differ only in how they find the end of the message: the end of the stream, a
 * varint length prefix read first, or a byte count the caller passes. Serialize writes straight to
 * the target stream, and SerializeToBytes and SerializeLengthDelimited wrap it to produce a byte
 * array or a length-prefixed record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class RecycleEquipDecomposeReq
	{
		public static RecycleEquipDecomposeReq Deserialize(Stream stream)
		{
			RecycleEquipDecomposeReq instance = new RecycleEquipDecomposeReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static RecycleEquipDecomposeReq DeserializeLengthDelimited(Stream stream)
		{
			RecycleEquipDecomposeReq instance = new RecycleEquipDecomposeReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static RecycleEquipDecomposeReq DeserializeLength(Stream stream, int length)
		{
			RecycleEquipDecomposeReq instance = new RecycleEquipDecomposeReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static RecycleEquipDecomposeReq Deserialize(byte[] buffer)
		{
			RecycleEquipDecomposeReq instance = new RecycleEquipDecomposeReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: new Id values are appended to its list, while the
		/// flags are overwritten only when their fields appear.
		/// </summary>
		public static RecycleEquipDecomposeReq Deserialize(byte[] buffer, RecycleEquipDecomposeReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// An empty stream is valid here and yields an empty Id list with both flags false.
		/// </summary>
		public static RecycleEquipDecomposeReq Deserialize(Stream stream, RecycleEquipDecomposeReq instance)
		{
			if(instance.Id == null)
				instance.Id = new List<ulong>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch(keyByte)
				{
					// Key 8 is (1 << 3) | 0, meaning field 1 as a varint. Each occurrence appends
					// one Id, in stream order.
					case 8:
						instance.Id.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Confirm = ProtocolParser.ReadBool(stream);
						continue;
					// Key 24 is field 3 as a varint, read as a bool. If Confirm or Crit occurs
					// more than once, the last value read is kept.
					case 24:
						instance.Crit = ProtocolParser.ReadBool(stream);
						continue;
					// ReadKey completes keys of any length from this first byte, field 0 is
					// rejected, and any other field is skipped so that reading resumes at the next
					// key.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static RecycleEquipDecomposeReq DeserializeLengthDelimited(Stream stream, RecycleEquipDecomposeReq instance)
		{
			if(instance.Id == null)
				instance.Id = new List<ulong>();
			// A varint prefix of 06 read at position 0 leaves Position at 1, which makes the limit
			// 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Stopping exactly at the limit ends the message. Going past it means a value
				// crossed the prefixed length, and that throws.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of stream before the limit counts as an
				// error, not as the end of the message.
				if(keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.Id.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Confirm = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.Crit = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static RecycleEquipDecomposeReq DeserializeLength(Stream stream, int length, RecycleEquipDecomposeReq instance)
		{
			if(instance.Id == null)
				instance.Id = new List<ulong>();
			// The limit is counted from the current position, so a caller-given length of 4 at
			// Position 10 stops reading at 14.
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
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.Id.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Confirm = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.Crit = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Id entries are written unpacked, with one key 8 per value. Both flags always follow, so
		/// Id [300], Confirm false, Crit true gives 08 AC 02 10 00 18 01. A null Id writes nothing
		/// for field 1.
		/// </summary>
		public static void Serialize(Stream stream, RecycleEquipDecomposeReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Id != null)
			{
				foreach(var entry in instance.Id)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, entry);
				}
			}
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.Confirm);
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream, instance.Crit);
			ProtocolParser.Stack.Push(msField);
		}


		/// <summary>
		/// ToArray copies only the bytes written, so the array's length equals the encoded size.
		/// </summary>
		public static byte[] SerializeToBytes(RecycleEquipDecomposeReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The message is encoded first so that its size can go out as the varint prefix ahead of
		/// the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, RecycleEquipDecomposeReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public List<ulong> Id { get; set; }

		public bool Confirm { get; set; }

		public bool Crit { get; set; }
	}
}
