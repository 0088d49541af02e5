/*
 * Converts a response holding one list, Res, of nested Reward messages to and from the protocol
 * buffer wire format. Each read loop makes sure Res exists, then appends one Reward per key 10 by
 * letting Reward's length-delimited reader consume the element, and skips any other field.
 * Serialize encodes each Reward into a scratch MemoryStream popped from ProtocolParser.Stack, so
 * that the element's size can be written before its bytes, and then pushes the stream back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class RecycleEquipDecomposeRes
	{
		public static RecycleEquipDecomposeRes Deserialize(Stream stream)
		{
			RecycleEquipDecomposeRes instance = new RecycleEquipDecomposeRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static RecycleEquipDecomposeRes DeserializeLengthDelimited(Stream stream)
		{
			RecycleEquipDecomposeRes instance = new RecycleEquipDecomposeRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static RecycleEquipDecomposeRes DeserializeLength(Stream stream, int length)
		{
			RecycleEquipDecomposeRes instance = new RecycleEquipDecomposeRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static RecycleEquipDecomposeRes Deserialize(byte[] buffer)
		{
			RecycleEquipDecomposeRes instance = new RecycleEquipDecomposeRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Rewards read from the buffer are appended after any already in the given instance's Res
		/// list.
		/// </summary>
		public static RecycleEquipDecomposeRes Deserialize(byte[] buffer, RecycleEquipDecomposeRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to the end of the stream, so an empty stream yields an instance with an empty Res
		/// list.
		/// </summary>
		public static RecycleEquipDecomposeRes Deserialize(Stream stream, RecycleEquipDecomposeRes instance)
		{
			if(instance.Res == null)
				instance.Res = new List<Reward>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch(keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited). Each occurrence
					// appends, so three keys 10 give three rewards in stream order.
					case 10:
						instance.Res.Add(Reward.DeserializeLengthDelimited(stream));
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

		public static RecycleEquipDecomposeRes DeserializeLengthDelimited(Stream stream, RecycleEquipDecomposeRes instance)
		{
			if(instance.Res == null)
				instance.Res = new List<Reward>();
			// The prefix value is added to the position after the prefix, so prefix 0A read at
			// position 0 makes the limit 11.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// A Reward that reads past the outer limit leaves Position beyond it, and that
				// throws.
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
					case 10:
						instance.Res.Add(Reward.DeserializeLengthDelimited(stream));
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

		public static RecycleEquipDecomposeRes DeserializeLength(Stream stream, int length, RecycleEquipDecomposeRes instance)
		{
			if(instance.Res == null)
				instance.Res = new List<Reward>();
			// The caller-given length is counted from the current Position, and no prefix is read.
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
					case 10:
						instance.Res.Add(Reward.DeserializeLengthDelimited(stream));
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
		/// A null or empty Res writes zero bytes, which every reader turns back into an empty list.
		/// </summary>
		public static void Serialize(Stream stream, RecycleEquipDecomposeRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Res != null)
			{
				foreach(var entry in instance.Res)
				{
					stream.WriteByte(10);
					// Resetting the length before each Reward keeps the bytes of the previous
					// element out of this one.
					msField.SetLength(0L);
					Reward.Serialize(msField, entry);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer can be larger than the data, so only the first length bytes are
					// copied after the key byte 0A and the length varint.
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			// Returning the scratch stream to the shared stack makes it available to the next
			// Serialize call.
			ProtocolParser.Stack.Push(msField);
		}


		public static byte[] SerializeToBytes(RecycleEquipDecomposeRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// A 12-byte encoded message goes out as 0C followed by those 12 bytes, the form
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, RecycleEquipDecomposeRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public List<Reward> Res { get; set; }
	}
}
