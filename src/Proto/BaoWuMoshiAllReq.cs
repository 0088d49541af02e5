/*
 * Converts a message with a repeated 32-bit field Kind, a 32-bit Level and a bool Confirm to and
 * from protocol buffer wire format. Each deserializer first makes sure Kind is a list, then
 * appends one entry per Kind key it meets. Scalar fields take the last value read. Serialize
 * writes one key byte and one varint for each Kind entry, followed by Level and Confirm, which are
 * always written.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class BaoWuMoshiAllReq
	{
		public BaoWuMoshiAllReq()
		{
		}
		
		public static BaoWuMoshiAllReq Deserialize(Stream stream)
		{
			BaoWuMoshiAllReq instance = new BaoWuMoshiAllReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuMoshiAllReq DeserializeLengthDelimited(Stream stream)
		{
			BaoWuMoshiAllReq instance = new BaoWuMoshiAllReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuMoshiAllReq DeserializeLength(Stream stream, int length)
		{
			BaoWuMoshiAllReq instance = new BaoWuMoshiAllReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuMoshiAllReq Deserialize(byte[] buffer)
		{
			BaoWuMoshiAllReq instance = new BaoWuMoshiAllReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BaoWuMoshiAllReq Deserialize(byte[] buffer, BaoWuMoshiAllReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Kind is created only when null, so deserializing into an existing instance appends to
		/// its list instead of replacing it.
		/// </summary>
		public static BaoWuMoshiAllReq Deserialize(Stream stream, BaoWuMoshiAllReq instance)
		{
			if (instance.Kind == null)
				instance.Kind = new List<uint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{

					// Only the unpacked form is matched: one key byte 8 per value. Kind values 3
					// and 7 arrive as 08 03 08 07. Any other key for field 1 goes to the skip
					// path.
					case 8:
						instance.Kind.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 16:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						// Key 24 is field 3 as a varint, read as a bool.
						instance.Confirm = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Unrecognised keys are parsed in full, field 0 is rejected, and the remaining
				// values are skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static BaoWuMoshiAllReq DeserializeLengthDelimited(Stream stream, BaoWuMoshiAllReq instance)
		{
			// Ensures the list exists before the bounded read appends to it, which
			// DeserializeLength also checks.
			if (instance.Kind == null)
				instance.Kind = new List<uint>();
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static BaoWuMoshiAllReq DeserializeLength(Stream stream, int length, BaoWuMoshiAllReq instance)
		{
			if (instance.Kind == null)
				instance.Kind = new List<uint>();
			// An absolute end offset, so the stream's position must be readable. A zero length
			// returns at once with Kind empty or unchanged.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// The read must end exactly on the limit; a position beyond it throws.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// Running out before the limit is an error here, unlike in the unbounded loop.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{

					case 8:
						instance.Kind.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 16:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Confirm = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuMoshiAllReq instance)
		{
			var ms = ProtocolParser.Stack.Pop();

			// A null Kind writes no entries, the same as an empty list.
			if (instance.Kind != null)
			{
				foreach (var element in instance.Kind)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			// Level and Confirm are written even when zero or false, and the readers do not check
			// whether they were present.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Level);
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream, instance.Confirm);

		    ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(BaoWuMoshiAllReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuMoshiAllReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
	
	
	
	
	
		
		//repeated uint32 Kind = 1
		public List<uint> Kind { get; set; }
		
		//required uint32 Level = 2
		public uint Level { get; set; }
		
		//required bool Confirm = 3
		public bool Confirm { get; set; }
	}
		
}
