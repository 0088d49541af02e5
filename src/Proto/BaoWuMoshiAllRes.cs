/*
 * Encodes and decodes a message whose only field is a list of Proto.Reward values, each stored as
 * a length-delimited submessage. Reading appends one element per key byte 10 and hands each
 * element's bytes to Reward.DeserializeLengthDelimited. Writing borrows a MemoryStream from
 * ProtocolParser.Stack, serializes each element into it, then copies its length and bytes into the
 * output. The borrowed stream is pushed back afterwards.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class BaoWuMoshiAllRes
	{
		public BaoWuMoshiAllRes()
		{
		}
		
		public static BaoWuMoshiAllRes Deserialize(Stream stream)
		{
			BaoWuMoshiAllRes instance = new BaoWuMoshiAllRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuMoshiAllRes DeserializeLengthDelimited(Stream stream)
		{
			BaoWuMoshiAllRes instance = new BaoWuMoshiAllRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuMoshiAllRes DeserializeLength(Stream stream, int length)
		{
			BaoWuMoshiAllRes instance = new BaoWuMoshiAllRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuMoshiAllRes Deserialize(byte[] buffer)
		{
			BaoWuMoshiAllRes instance = new BaoWuMoshiAllRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BaoWuMoshiAllRes Deserialize(byte[] buffer, BaoWuMoshiAllRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BaoWuMoshiAllRes Deserialize(Stream stream, BaoWuMoshiAllRes instance)
		{
			// The list is created only if missing, so filling an existing instance adds to its
			// current rewards.
			if (instance.Reward == null)
				instance.Reward = new List<Proto.Reward>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{

					// 10 is field 1 with wire type 2, length-delimited. The element reads its own
					// length prefix and stops at that boundary.
					case 10:
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
				}
				
				// Other keys, including multi-byte ones, are decoded and their values skipped, so
				// unknown fields are tolerated. Field 0 throws.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static BaoWuMoshiAllRes DeserializeLengthDelimited(Stream stream, BaoWuMoshiAllRes instance)
		{
			if (instance.Reward == null)
				instance.Reward = new List<Proto.Reward>();
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static BaoWuMoshiAllRes DeserializeLength(Stream stream, int length, BaoWuMoshiAllRes instance)
		{
			if (instance.Reward == null)
				instance.Reward = new List<Proto.Reward>();
			// The end offset is computed from the current position, so the stream must report
			// Position.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Only an exact match with the limit finishes the message; overshooting
					// throws.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// Inside a bounded message, reaching the end of the stream before the limit
				// throws.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{

					case 10:
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuMoshiAllRes instance)
		{
			var ms = ProtocolParser.Stack.Pop();

			if (instance.Reward != null)
			{
				foreach (var element in instance.Reward)
				{
					stream.WriteByte(10);
					// Clears the scratch stream so that each element's bytes start at offset 0 and
					// earlier elements do not leak into its length.
					ms.SetLength(0);
					Proto.Reward.Serialize(ms, element);
				    // The element's size must be known before it is written, because the varint
				    // length precedes the bytes. A 5-byte reward becomes 0A 05 plus those five
				    // bytes.
				    uint num1 = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, num1);
					// GetBuffer can return more bytes than were written, so only the first num1
					// bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)num1);
				}
			}

		    // Returns the scratch stream so that later serializers can borrow it.
		    ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(BaoWuMoshiAllRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuMoshiAllRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
	
	
	
	
	
		
		//repeated Reward Reward = 1
		public List<Proto.Reward> Reward { get; set; }
	}
		
}
