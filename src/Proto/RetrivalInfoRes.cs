/*
 * Reads and writes a message that holds three repeated fields, each element a length-prefixed
 * nested message. Field 1 holds MapKey32ValueReward elements; fields 2 and 3 hold MapKey32Value32
 * elements. Deserializing first replaces any null list with an empty one and then appends each
 * element as it is read, so reusing an instance adds to its existing lists. Serialize borrows a
 * scratch stream from ProtocolParser.Stack and encodes each element into it to learn its size. It
 * then writes the tag, the varint size and the bytes, and pushes the scratch stream back at the
 * end.
 */
#pragma warning disable 1591, 0612, 3021
using System.Collections.Generic;
using pb = global::SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class RetrivalInfoRes
	{
		public RetrivalInfoRes()
		{
		}
		/// <summary>
		/// Repeated field 1. A null list and an empty list both serialize to nothing, and
		/// deserializing always yields a list rather than null.
		/// </summary>
		public List<Proto.MapKey32ValueReward> Res
		{
			get;
			set;
		}
		public List<Proto.MapKey32Value32>NowNum
	{
			get;
			set;
		}
		public List<Proto.MapKey32Value32>Num
	{
			get;
			set;
		}
		/// <summary>
		/// Standard MessageSerializer function
		/// </summary>
		public static RetrivalInfoRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new RetrivalInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static RetrivalInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new RetrivalInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static RetrivalInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new RetrivalInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static RetrivalInfoRes Deserialize(byte[] buffer)
		{
			var instance = new RetrivalInfoRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static RetrivalInfoRes Deserialize(byte[] buffer, RetrivalInfoRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// The lists are prepared up front so the switch can append without checks. Elements from a
		/// repeated tag accumulate in arrival order.
		/// </summary>
		public static RetrivalInfoRes Deserialize(global::System.IO.Stream stream, RetrivalInfoRes instance)
		{
			if(instance.Res == null) 
				instance.Res = new List<Proto.MapKey32ValueReward>();
			if(instance.NowNum == null)
				instance.NowNum = new List<Proto.MapKey32Value32>();
			if(instance.Num == null)
				instance.Num = new List<Proto.MapKey32Value32>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Tags 10, 18 and 26 are fields 1, 2 and 3 with length-delimited wire type ((n
					// << 3) | 2). Each nested reader consumes its own varint length and stops
					// there, so the outer loop resumes at the next tag.
					case 10:
						instance.Res.Add(Proto.MapKey32ValueReward.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.NowNum.Add(Proto.MapKey32Value32.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.Num.Add(Proto.MapKey32Value32.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						// Unknown fields between elements are skipped, so the lists still fill
						// from the known tags.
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
		public static RetrivalInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, RetrivalInfoRes instance)
		{
			if(instance.Res == null) 
				instance.Res = new List<Proto.MapKey32ValueReward>();
			if(instance.NowNum == null)
				instance.NowNum = new List<Proto.MapKey32Value32>();
			if(instance.Num == null)
				instance.Num = new List<Proto.MapKey32Value32>();
			// The outer limit bounds the whole message, while nested elements carry their own
			// limits. An element that runs past the outer limit shows up in the position check
			// after the loop.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Res.Add(Proto.MapKey32ValueReward.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.NowNum.Add(Proto.MapKey32Value32.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.Num.Add(Proto.MapKey32Value32.DeserializeLengthDelimited(stream));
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
		public static RetrivalInfoRes DeserializeLength(global::System.IO.Stream stream, int length, RetrivalInfoRes instance)
		{
			if(instance.Res == null) 
				instance.Res = new List<Proto.MapKey32ValueReward>();
			if(instance.NowNum == null)
				instance.NowNum = new List<Proto.MapKey32Value32>();
			if(instance.Num == null)
				instance.Num = new List<Proto.MapKey32Value32>();
			// With a length of 0 the loop never runs, and the instance comes back with only its
			// lists initialised.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Res.Add(Proto.MapKey32ValueReward.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.NowNum.Add(Proto.MapKey32Value32.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.Num.Add(Proto.MapKey32Value32.DeserializeLengthDelimited(stream));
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
		public static void Serialize(global::System.IO.Stream stream, RetrivalInfoRes instance)
		{
			// Each call pops its own scratch stream rather than sharing one, because
			// MapKey32Value32.Serialize, called below, pops and pushes its own. This gives every
			// nesting level a distinct buffer.
			var msField = pb::ProtocolParser.Stack.Pop();
			if (instance.Res != null)
			{
				foreach (var element in instance.Res)
				{
					stream.WriteByte(0xa);
					// Resetting the length to zero discards the previous element, so the size
					// below counts only this one.
					msField.SetLength(0);
					Proto.MapKey32ValueReward.Serialize(msField, element);
					uint _size_ = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, _size_);
					// GetBuffer returns the underlying array, which can be longer than the data,
					// so only _size_ bytes are copied. For example, a 5-byte NowNum element is
					// written as 12 05 followed by those 5 bytes.
					stream.Write(msField.GetBuffer(), 0, (int)_size_);
				}
			}
			if (instance.NowNum != null)
			{
				foreach (var element in instance.NowNum)
				{
					stream.WriteByte(0x12);
					msField.SetLength(0);
					Proto.MapKey32Value32.Serialize(msField, element);
					uint _size_ = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, _size_);
					stream.Write(msField.GetBuffer(), 0, (int)_size_);
				}
			}
			if (instance.Num != null)
			{
				foreach (var element in instance.Num)
				{
					stream.WriteByte(0x1a);
					msField.SetLength(0);
					Proto.MapKey32Value32.Serialize(msField, element);
					uint _size_ = (uint)msField.Length;
					pb::ProtocolParser.WriteUInt32(stream, _size_);
					stream.Write(msField.GetBuffer(), 0, (int)_size_);
				}
			}
			// The push must follow the pop so the scratch stream is available again to later
			// Serialize calls.
			pb::ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(RetrivalInfoRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, RetrivalInfoRes instance)
		{
			// The message is built in full first because its byte count has to come before it.
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
#pragma warning restore 1591, 0612, 3021
