/*
 * Reads and writes one protocol-buffer message of five scalar fields (FamilyId, PlayerId,
 * IsEscaped, PlayMode, BtlId) plus a repeated list of nested SkillTimePoint messages (Stp). The
 * three stream readers share one key-dispatch loop and differ only in where the message ends: at
 * end of stream, at a varint length prefix read first, or at a length the caller gives. The
 * convenience overloads wrap a new instance or a byte array and forward to those readers.
 * Serialize writes the fields in field-number order. SerializeToBytes and SerializeLengthDelimited
 * build on Serialize.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class ITFamilyExpeFightEndReq
	{
		public ITFamilyExpeFightEndReq ()
		{
		}
//Field
		public ulong FamilyId{ get; set; }
		public ulong PlayerId{ get; set; }
		public bool IsEscaped{ get; set; }
		public uint PlayMode{ get; set; }
		/// <summary>
		/// Repeated field 5; readers append one item per occurrence and never clear the list, so an
		/// instance reused for a second read accumulates items.
		/// </summary>
		public List<SkillTimePoint> Stp{ get; set; }

		/// <summary>
		/// Field 6; it is read like any other field wherever it appears, but Serialize writes it
		/// after every Stp entry.
		/// </summary>
		public ulong BtlId{ get; set; }
//Method
		public static ITFamilyExpeFightEndReq Deserialize(Stream stream)
		{
			ITFamilyExpeFightEndReq instance = new ITFamilyExpeFightEndReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static ITFamilyExpeFightEndReq DeserializeLengthDelimited(Stream stream)
		{
			ITFamilyExpeFightEndReq instance = new ITFamilyExpeFightEndReq();
			ITFamilyExpeFightEndReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ITFamilyExpeFightEndReq DeserializeLength(Stream stream, int length)
		{
			ITFamilyExpeFightEndReq instance = new ITFamilyExpeFightEndReq();
			ITFamilyExpeFightEndReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the whole array in a MemoryStream and reads to its end, so the array must hold
		/// exactly one message with no length prefix.
		/// </summary>
		public static ITFamilyExpeFightEndReq Deserialize(byte[] buffer)
		{
			ITFamilyExpeFightEndReq instance = new ITFamilyExpeFightEndReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the caller's instance: fields present in the buffer overwrite its values, absent
		/// ones keep them, and Stp items are added after existing ones.
		/// </summary>
		public static ITFamilyExpeFightEndReq Deserialize(byte[] buffer, ITFamilyExpeFightEndReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ITFamilyExpeFightEndReq Deserialize(Stream stream, ITFamilyExpeFightEndReq instance)
		{
			// Ensures case 42 can call Add; an existing list is kept as is.
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			while (true)
			{
				// A -1 from ReadByte is the normal end of the message here, so this reader
				// consumes everything left in the stream.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Each key byte is (field number << 3) | wire type; 8 is field 1 with wire
					// type 0 (varint), 16, 24, 32 and 48 are fields 2, 3, 4 and 6 the same way.
					case 8:
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.IsEscaped = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.PlayMode = ProtocolParser.ReadUInt32(stream);
						continue;
					// 42 is field 5 with wire type 2: a varint length followed by that many bytes
					// of one SkillTimePoint, which its own length-delimited reader consumes.
					case 42:
						instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						instance.BtlId = ProtocolParser.ReadUInt64(stream);
						continue;

					default:
						// Keys not matched above, including any field numbered 16 or higher whose
						// key takes more than one byte, are decoded in full; field 0 is never
						// valid, and any other unknown field is skipped according to its wire
						// type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static ITFamilyExpeFightEndReq DeserializeLengthDelimited(Stream stream, ITFamilyExpeFightEndReq instance)
		{
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			// Turns the varint prefix into an absolute end position: a prefix of 10 read so the
			// stream ends up at position 6 gives limit 16; Position must be available on the
			// stream.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; being past it means a field read
				// ran over the boundary, which throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of bytes means the data was cut short, so
				// this throws instead of returning.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.IsEscaped = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.PlayMode = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						instance.BtlId = ProtocolParser.ReadUInt64(stream);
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

		public static ITFamilyExpeFightEndReq DeserializeLength(Stream stream, int length, ITFamilyExpeFightEndReq instance)
		{
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			// No prefix is read; the caller supplies the byte count, and the limit is counted from
			// the current position.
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
						instance.FamilyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.IsEscaped = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.PlayMode = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						instance.BtlId = ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(Stream stream, ITFamilyExpeFightEndReq instance)
		{
			// Borrows a shared scratch stream used to measure each nested message; it goes back on
			// the stack at the end of the method.
			var ms = ProtocolParser.Stack.Pop();
			// Every scalar field is written even when it holds its default, so the output always
			// contains fields 1 to 4 and 6.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.FamilyId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream, instance.IsEscaped);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.PlayMode);
			if(instance.Stp != null)
				foreach(var elem in instance.Stp)
				{
					stream.WriteByte(42);
					// Cleared before each element so that its length equals just this
					// SkillTimePoint; GetBuffer can be longer than Length, hence only protosize
					// bytes are copied.
					ms.SetLength(0);
					SkillTimePoint.Serialize(ms, elem);
					uint protosize = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, protosize);
					stream.Write(ms.GetBuffer(), 0, (int)protosize);
				}
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, instance.BtlId);
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(ITFamilyExpeFightEndReq instance)
		{
			using (var ms = new MemoryStream())
			{
				ITFamilyExpeFightEndReq.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ITFamilyExpeFightEndReq instance)
		{
			// Serializes to a separate array first because the length prefix must be written
			// before the body and needs its size.
			byte[] protobuf = ITFamilyExpeFightEndReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
}
