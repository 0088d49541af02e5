/*
 * Reads and writes a request message with two unsigned 32-bit fields in protocol buffer wire
 * format: Kind as field 1 and Id as field 2. The Deserialize overloads either create a new
 * instance or fill a given one. They differ only in where the message ends: at end of stream,
 * after a varint length prefix, or after a byte count the caller gives. Serialize writes both
 * fields every time, and the byte-array and length-prefixed variants build on it.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class RetrivalRewardReq
	{
		public RetrivalRewardReq()
		{
		}
		public uint Kind
		{
			get;
			set;
		}
		public uint Id
		{
			get;
			set;
		}
		/// <summary>
		/// Standard MessageSerializer function
		/// </summary>
		public static RetrivalRewardReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new RetrivalRewardReq();
			Deserialize(stream, instance);
			return instance;
		}
		public static RetrivalRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new RetrivalRewardReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static RetrivalRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new RetrivalRewardReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static RetrivalRewardReq Deserialize(byte[] buffer)
		{
			var instance = new RetrivalRewardReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static RetrivalRewardReq Deserialize(byte[] buffer, RetrivalRewardReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte returns -1, so any trailing bytes of another message would be
		/// parsed as part of this one. A repeated field overwrites the earlier value, and a missing
		/// field keeps what the instance already held.
		/// </summary>
		public static RetrivalRewardReq Deserialize(global::System.IO.Stream stream, RetrivalRewardReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8 and 16 are the single-byte tags for fields 1 and 2 as varints. The value
					// that follows is also a varint, so Kind 150 arrives as 08 96 01.
					case 8:
						instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// Tags not matched above are decoded fully, and then their payload is
						// skipped by wire type. A field number of 0 stops parsing with an
						// exception.
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		public static RetrivalRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, RetrivalRewardReq instance)
		{
			// The length prefix counts the bytes after itself, so the limit is the position once
			// the prefix is read plus that count.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// In a bounded message, running out of bytes before the limit is an error. In the
				// unbounded Deserialize, end of stream simply ends the message.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// Catches a varint that ran past the limit and left Position beyond it.
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static RetrivalRewardReq DeserializeLength(global::System.IO.Stream stream, int length, RetrivalRewardReq instance)
		{
			// The caller supplies the length, so no prefix is read; a length of 0 returns the
			// instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, RetrivalRewardReq instance)
		{
			var msField = pb::ProtocolParser.Stack.Pop();
			// With Kind 1 and Id 2 the output is 08 01 10 02. A pair of zeros still takes four
			// bytes because no field is ever omitted.
			stream.WriteByte(0x8);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
			stream.WriteByte(0x10);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			pb::ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(RetrivalRewardReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, not the stream's whole internal buffer.
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, RetrivalRewardReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
#pragma warning restore 1591, 0612, 3021
