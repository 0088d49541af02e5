/*
 * Converts a record of three unsigned integers and one string to and from the protocol buffer wire
 * format. The readers share one key dispatch and differ only in where they stop: at end of stream,
 * at a varint length prefix read first, or at a length given by the caller. Serialize writes the
 * fields in id order. The two wrappers turn its output into a byte array or into a length-prefixed
 * block that DeserializeLengthDelimited reads back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class StaticTuanGouRewardModel
	{
		public StaticTuanGouRewardModel() {}
		
		public uint Version { get; set; } // (field id 1)
		public uint Id { get; set; } // (field id 2)
		public uint NeedScore { get; set; } // (field id 3)
		public string Reward { get; set; } // (field id 4)
		
		public static StaticTuanGouRewardModel Deserialize(System.IO.Stream stream)
		{
			var instance = new StaticTuanGouRewardModel();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static StaticTuanGouRewardModel DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new StaticTuanGouRewardModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static StaticTuanGouRewardModel DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new StaticTuanGouRewardModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static StaticTuanGouRewardModel Deserialize(byte[] buffer)
		{
			var instance = new StaticTuanGouRewardModel();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance: fields present in the buffer overwrite, and absent fields
		/// keep their earlier values.
		/// </summary>
		public static StaticTuanGouRewardModel Deserialize(byte[] buffer, StaticTuanGouRewardModel instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so any bytes after the message are parsed as more
		/// fields.
		/// </summary>
		public static StaticTuanGouRewardModel Deserialize(System.IO.Stream stream, StaticTuanGouRewardModel instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				// Key bytes are (field id << 3) | wire type: 8, 16 and 24 are fields 1 to 3 as
				// varints, and 34 is field 4 as a length-delimited string.
				switch(keyByte)
				{
					case 8:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.NeedScore = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Reward = ProtocolParser.ReadString(stream);
						continue;
					default:
						// Other keys are decoded here and skipped by their wire type. These
						// include ids above 15 and Reward sent with a non-string wire type, such
						// as 32. Field id 0 is rejected as corrupt input.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						continue;
				}
			}
			return instance;
		}
		
		public static StaticTuanGouRewardModel DeserializeLengthDelimited(System.IO.Stream stream, StaticTuanGouRewardModel instance)
		{
			// Adding the current Position to the varint byte count gives an absolute end, so the
			// stream must support Position. For example, prefix 0A read ending at position 3 gives
			// limit 13.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Stopping exactly on the limit is the only clean exit. Overshooting means a field
				// ran past the declared length, and reaching end of stream before the limit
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
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.NeedScore = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Reward = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						continue;
				}
			}
			return instance;
		}
		
		public static StaticTuanGouRewardModel DeserializeLength(System.IO.Stream stream, int length, StaticTuanGouRewardModel instance)
		{
			// No prefix is read here; the caller's length is added to the current position.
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
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.NeedScore = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Reward = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						continue;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// The three integers are always written, even when zero, and Reward only when non-null, as
		/// UTF-8 bytes after their varint byte count. For example, Version 1, Id 2, NeedScore 0 and
		/// a null Reward give 08 01 10 02 18 00.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, StaticTuanGouRewardModel instance)
		{
			var msTmp = ProtocolParser.Stack.Pop();
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Version);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			stream.WriteByte((byte)24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.NeedScore);
			if(instance.Reward != null)
			{
				stream.WriteByte((byte)34);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Reward));
			}
			ProtocolParser.Stack.Push(msTmp);
		}
		
		/// <summary>
		/// Builds the message in a fresh MemoryStream; ToArray returns only the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(StaticTuanGouRewardModel instance)
		{
			using(var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes first so that the varint byte count can precede the body, the layout
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, StaticTuanGouRewardModel instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
