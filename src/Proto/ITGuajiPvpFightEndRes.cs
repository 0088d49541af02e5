/*
 * Encodes and decodes a protocol-buffer response with four scalar values, an optional nested
 * PlayerBaseInfo named Target and an optional string ReportId. Each deserializer matches the
 * single-byte keys of fields 1 to 5 and 7 and reads those values directly. It skips every other
 * key after rejecting field number 0, and the three loops differ only in where reading stops.
 * Serialize always writes the four scalars but writes Target and ReportId only when they are
 * non-null. It sizes Target in a MemoryStream borrowed from ProtocolParser.Stack and returns that
 * stream at the end.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class ITGuajiPvpFightEndRes
	{
		public ITGuajiPvpFightEndRes()
		{
		}
		public static ITGuajiPvpFightEndRes Deserialize(Stream stream)
		{
			ITGuajiPvpFightEndRes instance = new ITGuajiPvpFightEndRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static ITGuajiPvpFightEndRes DeserializeLengthDelimited(Stream stream)
		{
			ITGuajiPvpFightEndRes instance = new ITGuajiPvpFightEndRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ITGuajiPvpFightEndRes DeserializeLength(Stream stream, int length)
		{
			ITGuajiPvpFightEndRes instance = new ITGuajiPvpFightEndRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ITGuajiPvpFightEndRes Deserialize(byte[] buffer)
		{
			ITGuajiPvpFightEndRes instance = new ITGuajiPvpFightEndRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ITGuajiPvpFightEndRes Deserialize(byte[] buffer, ITGuajiPvpFightEndRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ITGuajiPvpFightEndRes Deserialize(Stream stream, ITGuajiPvpFightEndRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// 24 is field 3 as a varint, 42 is field 5 length-delimited (5*8+2) and 58 is
				// field 7 length-delimited (7*8+2). Field 6 has no case, so it is skipped like any
				// unknown field.
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Result = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.StealItemId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.StealCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						// An existing Target on a reused instance is passed to the nested reader
						// instead of being replaced with a new object.
						if(instance.Target == null)
							instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					case 58:
						// ReadString reads a varint byte count and then that many bytes, the
						// counterpart of the UTF-8 bytes written by Serialize.
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ITGuajiPvpFightEndRes DeserializeLengthDelimited(Stream stream, ITGuajiPvpFightEndRes instance)
		{
			// The limit is an absolute offset: the prefixed length plus Position after the prefix.
			// For example, a 20-byte body starting at 3 must end at 23.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// Ending exactly on the limit completes the message. Being past it means the
					// last value crossed the declared length.
					if(stream.Position == limit)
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
						instance.Result = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.StealItemId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.StealCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						if(instance.Target == null)
							instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					case 58:
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ITGuajiPvpFightEndRes DeserializeLength(Stream stream, int length, ITGuajiPvpFightEndRes instance)
		{
			// Here the caller, not a prefix in the stream, sets how many bytes belong to this
			// message.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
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
						instance.Result = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.StealItemId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.StealCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						if(instance.Target == null)
							instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					case 58:
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, ITGuajiPvpFightEndRes instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			// PlayerId and the next three scalars are written even when 0, so a decoder always
			// receives fields 1 to 4.
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Result);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.StealItemId);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.StealCount);
			// A null Target is omitted from the output, so decoding into a fresh instance leaves
			// it null.
			if (instance.Target != null)
			{
				stream.WriteByte(42);
				// The nested message goes into the cleared pooled buffer first, because its length
				// prefix must be written before its bytes.
				ms.SetLength(0);
				PlayerBaseInfo.Serialize(ms, instance.Target);

				uint sizeOfTarget = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, sizeOfTarget);
				// Only sizeOfTarget bytes are copied, since GetBuffer can return an array longer
				// than the data.
				stream.Write(ms.GetBuffer(), 0, (int)sizeOfTarget);
			}
			// A null ReportId is omitted, while an empty string is still written as key 58
			// followed by a zero length.
			if (instance.ReportId != null)
			{
				stream.WriteByte(58);
				// The prefix counts UTF-8 bytes, which can exceed the character count for
				// non-ASCII text.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ReportId));
			}
		// Returns the borrowed stream so the shared stack keeps the same number of entries after
		// each call.
		ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(ITGuajiPvpFightEndRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, unlike GetBuffer.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ITGuajiPvpFightEndRes instance)
		{
			// The body is encoded first so its exact byte count can be written as the varint
			// prefix ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public ulong PlayerId { get; set; }
		
		public uint Result { get; set; }
		
		public uint StealItemId { get; set; }
		
		public uint StealCount { get; set; }
		
		public PlayerBaseInfo Target { get; set; }
		
		public string ReportId { get; set; }
	}
	
}
