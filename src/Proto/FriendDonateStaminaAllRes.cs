/*
 * Defines a response message with one repeated unsigned 64-bit field, Donatedids, read and written
 * through the SilentOrbit ProtocolParser. Every Deserialize overload ends in one of three loops:
 * to end of stream, to a varint length prefix, or to a caller-given length. Each loop appends
 * every value found under key byte 8 to the list and skips other fields. Serialize writes each
 * list entry as its own key byte 8 followed by a varint, and the length-delimited writer puts the
 * buffer's byte count in front.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class FriendDonateStaminaAllRes
	{
		public FriendDonateStaminaAllRes()
		{
		}
		
		public static FriendDonateStaminaAllRes Deserialize(Stream stream)
		{
			var instance = new FriendDonateStaminaAllRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FriendDonateStaminaAllRes DeserializeLengthDelimited(Stream stream)
		{
			FriendDonateStaminaAllRes instance = new FriendDonateStaminaAllRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FriendDonateStaminaAllRes DeserializeLength(Stream stream, int length)
		{
			FriendDonateStaminaAllRes instance = new FriendDonateStaminaAllRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FriendDonateStaminaAllRes Deserialize(byte[] buffer)
		{
			var instance = new FriendDonateStaminaAllRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendDonateStaminaAllRes Deserialize(byte[] buffer, FriendDonateStaminaAllRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Deserializing into an existing instance appends to its list rather than replacing it, so
		/// a list holding 5 that is fed one entry of 7 ends as 5, 7. A null list is first replaced
		/// with an empty one, so the property is never null afterwards.
		/// </summary>
		public static FriendDonateStaminaAllRes Deserialize(Stream stream, FriendDonateStaminaAllRes instance)
		{
			if (instance.Donatedids == null)
				instance.Donatedids = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0). Each occurrence
					// adds one element, so duplicates are kept. Field 1 arriving under any other
					// key byte falls to the default branch and is skipped.
					case 8:
						instance.Donatedids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// Keys not matched as a single byte are decoded fully here, which may read
						// more bytes for larger field numbers, and are then skipped by wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static FriendDonateStaminaAllRes DeserializeLengthDelimited(Stream stream, FriendDonateStaminaAllRes instance)
		{
			if (instance.Donatedids == null)
				instance.Donatedids = new List<ulong>();
			// The varint prefix sets the end position and the loop stays within it, so
			// stream.Position must be available.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Donatedids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Rejects a field that ran past the limit, such as a multi-byte varint that starts at
			// the last byte inside it.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			
			return instance;		
		}

		/// <summary>
		/// Works like the length-delimited reader with the byte count passed in. A length of 0
		/// reads nothing and leaves the list as it was, or empty if it was null.
		/// </summary>
		public static FriendDonateStaminaAllRes DeserializeLength(Stream stream, int length, FriendDonateStaminaAllRes instance)
		{
			if (instance.Donatedids == null)
				instance.Donatedids = new List<ulong>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Donatedids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			
			return instance;		
		}
		
		public static void Serialize(Stream stream, FriendDonateStaminaAllRes instance)
		{
			// The pooled stream taken from ProtocolParser.Stack is pushed back at the end, so the
			// pop and the push must stay paired.
			global::System.IO.MemoryStream ms = ProtocolParser.Stack.Pop();
			// A null list and an empty list both write nothing, so both decode to an empty list.
			// For entries 1 and 300 the bytes are 08 01 08 AC 02.
			if (instance.Donatedids != null) {
				foreach (ulong i in instance.Donatedids)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, i);
				}
			}
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(FriendDonateStaminaAllRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FriendDonateStaminaAllRes instance)
		{
			// The payload is built first so its length can be written as the varint prefix. With
			// entries 1 and 300 the output is 05 08 01 08 AC 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		/// <summary>
		/// Element order is kept on both write and read.
		/// </summary>
		public List<ulong> Donatedids { get; set; }
	
	}
	
}
