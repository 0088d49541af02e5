/*
 * Encodes and decodes a message holding a list of unsigned integers under field 1, in the protocol
 * buffers wire format. Each element goes on the wire as its own key 8 followed by a varint, and
 * each decoder appends one list entry per such key. The three stream decoders differ only in how
 * they find the end of input. The entry points without an instance create one and delegate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class BgGetTitleRewardInfoRes
	{
		public BgGetTitleRewardInfoRes() {}
		
		public global::System.Collections.Generic.List<uint> Ids
		{
			get;
			set;
		}

		public static BgGetTitleRewardInfoRes Deserialize(Stream stream)
		{
			BgGetTitleRewardInfoRes instance = new BgGetTitleRewardInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static BgGetTitleRewardInfoRes DeserializeLengthDelimited(Stream stream)
		{
			BgGetTitleRewardInfoRes instance = new BgGetTitleRewardInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgGetTitleRewardInfoRes DeserializeLength(Stream stream, int length)
		{
			BgGetTitleRewardInfoRes instance = new BgGetTitleRewardInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BgGetTitleRewardInfoRes Deserialize(byte[] buffer)
		{
			BgGetTitleRewardInfoRes instance = new BgGetTitleRewardInfoRes();
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static BgGetTitleRewardInfoRes Deserialize(byte[] buffer, BgGetTitleRewardInfoRes instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static BgGetTitleRewardInfoRes Deserialize(Stream stream, BgGetTitleRewardInfoRes instance)
		{
			// A missing list is created here, but an existing one is not cleared, so decoding into
			// a reused instance appends to the ids it already holds.
			if (instance.Ids == null)
				instance.Ids = new List<uint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				if (keyByte == 8)
				{
					// Entries keep wire order, and duplicate values stay as separate entries.
					instance.Ids.Add(pb.ProtocolParser.ReadUInt32(stream));
					continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BgGetTitleRewardInfoRes DeserializeLengthDelimited(Stream stream, BgGetTitleRewardInfoRes instance)
		{
			if (instance.Ids == null)
				instance.Ids = new List<uint>();
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new pb.ProtocolBufferException("Read past max limit");
				}
				// Inside a length-bounded read, end of stream before the limit means the input was
				// cut short. In the unbounded decoder above, the same -1 simply ends the message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				if (keyByte == 8)
				{
					instance.Ids.Add(pb.ProtocolParser.ReadUInt32(stream));
					continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BgGetTitleRewardInfoRes DeserializeLength(Stream stream, int length, BgGetTitleRewardInfoRes instance)
		{
			if (instance.Ids == null)
				instance.Ids = new List<uint>();
			// A length of 0 ends the loop before any byte is read, leaving Ids allocated but
			// otherwise untouched.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new pb.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				if (keyByte == 8)
				{
					instance.Ids.Add(pb.ProtocolParser.ReadUInt32(stream));
					continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, BgGetTitleRewardInfoRes instance)
		{
			MemoryStream msField = pb.ProtocolParser.Stack.Pop();
			// A null list writes nothing, and so does an empty one; both decode back to an empty,
			// non-null list. Ids 3 and 300 give 08 03 08 AC 02.
			if (instance.Ids != null)
			{
				foreach (uint id in instance.Ids)
				{
					stream.WriteByte(8);
					pb.ProtocolParser.WriteUInt32(stream, id);
				}
			}
			pb.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BgGetTitleRewardInfoRes instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgGetTitleRewardInfoRes instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The prefix counts bytes, not entries, so the two ids above get a prefix of 5.
			pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
