/*
 * Reads and writes a message carrying a repeated list of Reward entries under key 10 (field 1,
 * length-delimited), and hands each entry's bytes to Proto.Reward. Every deserialize path creates
 * the list if needed and appends to it, so decoding into a reused instance adds to the rewards it
 * already holds. Serialize borrows a scratch stream from ProtocolParser.Stack and writes each
 * reward into it in turn to learn its length. It pushes the stream back when done.
 */
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

	namespace Proto
	{

	[global::System.Serializable]
	public class GuajiRewardDispNotify
	{
		public GuajiRewardDispNotify() {}
		public static GuajiRewardDispNotify Deserialize(Stream stream)
		{
			var instance = new GuajiRewardDispNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GuajiRewardDispNotify DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GuajiRewardDispNotify();
			GuajiRewardDispNotify.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GuajiRewardDispNotify DeserializeLength(Stream stream, int length)
		{
			var instance = new GuajiRewardDispNotify();
			GuajiRewardDispNotify.DeserializeLength(stream, length, instance);
			return instance;
		}


		public static GuajiRewardDispNotify Deserialize(byte[] buffer)
		{
			var instance = new GuajiRewardDispNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GuajiRewardDispNotify Deserialize(byte[] buffer, GuajiRewardDispNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
			}

		
		public static GuajiRewardDispNotify Deserialize(Stream stream, GuajiRewardDispNotify instance)
		{
			// Creating the list first means a message with no rewards still returns a Reward list
			// that is empty rather than null.
			if(instance.Reward == null)
				instance.Reward = new List<Reward>();
			while (true)
			{
				var key = stream.ReadByte();
		        // A key byte of -1 marks end of stream, and this unbounded overload treats that as
		        // the end of the message.
		        if(key == -1)
		        {
          			break;
		        }
				switch (key)
				{
					case 10:
						// The type name is qualified with Proto because, inside this class's
						// members, the simple name Reward resolves to the List property and not to
						// the type.
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
				  	default:
				  	{
				        // Keys other than 10, including multi-byte keys, are decoded in full and
				        // their values skipped, so fields this class does not know do not stop
				        // parsing.
				        Key k = ProtocolParser.ReadKey((byte)key, stream);
				        if (k.Field == 0)
				          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				        ProtocolParser.SkipKey(stream, k);
				        continue;
				     }
				}
			}
		
			
			return instance;
		}
		
		
		public static GuajiRewardDispNotify DeserializeLengthDelimited(Stream stream, GuajiRewardDispNotify instance)
		{
			if(instance.Reward == null)
				instance.Reward = new List<Reward>();
			// A prefix of 20 read at position 0 ends at position 1, so the loop runs until
			// Position reaches 21.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
	        while(stream.Position < limit)
	        {
				var key = stream.ReadByte();
				// Here, end of stream before the limit means the message is truncated, and it is
				// treated as an error.
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 10:
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
				  	default:
				  	{
				        Key k = ProtocolParser.ReadKey((byte)key, stream);
				        if (k.Field == 0)
				          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				        ProtocolParser.SkipKey(stream, k);
				        continue;
				     }
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		
		public static GuajiRewardDispNotify DeserializeLength(Stream stream, int length, GuajiRewardDispNotify instance)
		{
			if(instance.Reward == null)
				instance.Reward = new List<Reward>();
			// The caller supplies the length directly, so no prefix is read and the limit is just
			// the current position plus the length.
			long limit = stream.Position + length;
	        while(stream.Position < limit)
	        {
				var key = stream.ReadByte();
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 10:
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
				  	default:
				  	{
				        Key k = ProtocolParser.ReadKey((byte)key, stream);
				        if (k.Field == 0)
				          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				        ProtocolParser.SkipKey(stream, k);
				        continue;
				     }
				}
			}
			// Overrunning the limit, for example through a nested Reward whose own length runs
			// past it, leaves Position beyond the limit and throws.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static void Serialize(Stream stream, GuajiRewardDispNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			if (instance.Reward != null)			{
				foreach(var element in instance.Reward)
				{
					stream.WriteByte(10);
					msField.SetLength(0);
					// Each reward is measured in the scratch stream before it is written so that
					// its length varint can come first: key 10, then the length, then the body
					// bytes.
					Proto.Reward.Serialize(msField, element);
					var __size = (uint) msField.Length;
					ProtocolParser.WriteUInt32(stream, __size);
					stream.Write(msField.GetBuffer(), 0, (int)__size);
				}
			}
		
		    // Returning the scratch stream lets later Serialize calls reuse it.
		    ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(GuajiRewardDispNotify instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GuajiRewardDispNotify instance)
		{
			var data = GuajiRewardDispNotify.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public List<Reward> Reward { get; set; }
		}
	}
