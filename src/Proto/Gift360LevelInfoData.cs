/*
 * Reads and writes a message holding a list of unsigned levels, encoded as repeated protocol
 * buffer field 1. Each element gets its own key and varint; elements are not packed together.
 * Every reader first makes sure Levels exists and then appends, so reading into an instance that
 * already has entries adds to them. The readers stop at end of stream, at a varint length prefix,
 * or after a length the caller gives. The writers match the last two by buffering the message and
 * writing its size first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class Gift360LevelInfoData
	{
		public Gift360LevelInfoData() {}
		
		public List<uint> Levels { get; set; }
		
		public static Gift360LevelInfoData Deserialize(Stream stream)
		{
			Gift360LevelInfoData instance = new Gift360LevelInfoData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static Gift360LevelInfoData DeserializeLengthDelimited(Stream stream)
		{
			Gift360LevelInfoData instance = new Gift360LevelInfoData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Gift360LevelInfoData DeserializeLength(Stream stream, int length)
		{
			Gift360LevelInfoData instance = new Gift360LevelInfoData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static Gift360LevelInfoData Deserialize(byte[] buffer)
		{
			Gift360LevelInfoData instance = new Gift360LevelInfoData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		 
		/// <summary>
		/// Existing entries in the caller's Levels stay in place, and decoded values are appended
		/// after them.
		/// </summary>
		public static Gift360LevelInfoData Deserialize(byte[] buffer, Gift360LevelInfoData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static Gift360LevelInfoData Deserialize(Stream stream, Gift360LevelInfoData instance)
		{
			// The list is created up front so that a message with no level entries still gives an
			// empty list, not null.
			if(instance.Levels == null)
				instance.Levels = new List<uint>();
			while (true)
			{
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
					// Key 8 is field 1 with a varint. Each occurrence adds one element, so the
					// order on the wire is the order of the list.
					case 8:
						instance.Levels.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					// Unknown fields are skipped, and so is field 1 sent with another wire type,
					// such as a packed length-delimited block. Only field 0 stops decoding.
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
		}

		public static Gift360LevelInfoData DeserializeLengthDelimited(Stream stream, Gift360LevelInfoData instance)
		{
			if(instance.Levels == null)
				instance.Levels = new List<uint>();
			long len = ProtocolParser.ReadUInt32(stream);
			len += stream.Position;
			while (true)
			{
				// If a varint runs past the prefixed length, this raises an exception instead of
				// stopping quietly.
				if (stream.Position >= len)
				{
					if (stream.Position == len)
						break;
					
					throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				
				switch (key)
				{
					case 8:
						instance.Levels.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static Gift360LevelInfoData DeserializeLength(Stream stream, int length, Gift360LevelInfoData instance)
		{
			if(instance.Levels == null)
				instance.Levels = new List<uint>();
			// The limit is an absolute position. Starting at position 4 with length 6, reading
			// must end at exactly 10.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					
					throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				
				switch (key)
				{
					case 8:
						instance.Levels.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, Gift360LevelInfoData instance)
		{
			MemoryStream msField = ProtocolParser.Stack.Pop();
			// A null list writes nothing, the same as an empty list, so both read back as an empty
			// list.
			if(instance.Levels != null)
			{
				foreach (var i in instance.Levels)
				{
					// Each element has its own key byte, so [3, 300] becomes 08 03 08 AC 02.
					stream.WriteByte((byte)8);
					ProtocolParser.WriteUInt32(stream, i);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Gift360LevelInfoData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, Gift360LevelInfoData instance)
		{
			// For [3, 300] this writes the varint 05 followed by the five message bytes.
			byte[] packet = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)packet.Length);
			stream.Write(packet, 0, packet.Length);
		}
	}
}
