/*
 * Reads and writes a message carrying one unsigned 32-bit Id as field 1 in protocol buffers wire
 * format. Each new-instance overload creates an empty object and defers to the instance-filling
 * overload with the same stopping rule: end of stream, a varint length prefix, or a length given
 * by the caller. Serialize writes the key and value straight to the stream, and SerializeToBytes
 * and SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class HeroSkinActiveReq
	{
		public HeroSkinActiveReq()
		{
		}
		
		public static HeroSkinActiveReq Deserialize(Stream stream)
		{
			var instance = new HeroSkinActiveReq();
			HeroSkinActiveReq.Deserialize(stream, instance);
			return instance;
		}

		public static HeroSkinActiveReq DeserializeLengthDelimited(Stream stream)
		{
			HeroSkinActiveReq instance = new HeroSkinActiveReq();
			HeroSkinActiveReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HeroSkinActiveReq DeserializeLength(Stream stream, int length)
		{
			HeroSkinActiveReq instance = new HeroSkinActiveReq();
			HeroSkinActiveReq.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static HeroSkinActiveReq Deserialize(byte[] buffer)
		{
			HeroSkinActiveReq instance = new HeroSkinActiveReq();
			using (var ms = new MemoryStream(buffer))
				HeroSkinActiveReq.Deserialize(ms, instance);
			return instance;
		}

		public static HeroSkinActiveReq Deserialize(byte[] buffer, HeroSkinActiveReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				HeroSkinActiveReq.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reading stops only at end of stream, so any bytes after this message would be parsed as
		/// more of its fields.
		/// </summary>
		public static HeroSkinActiveReq Deserialize(Stream stream, HeroSkinActiveReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (varint). If Id appears more than
					// once, the last value wins.
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					// Any other key is read in full, rejected if its field number is 0, and
					// otherwise skipped along with its value, so messages with extra fields still
					// parse.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static HeroSkinActiveReq DeserializeLengthDelimited(Stream stream, HeroSkinActiveReq instance)
		{
			// The prefix is added to the position after the prefix has been read, so limit marks
			// the first byte past this message.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Equality is required, not just reaching the limit: a skipped or varint field that
			// ends past the limit throws here.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static HeroSkinActiveReq DeserializeLength(Stream stream, int length, HeroSkinActiveReq instance)
		{
			// Unlike DeserializeLengthDelimited, the length comes from the caller and no prefix is
			// read from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, HeroSkinActiveReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Id is written even when it is 0, so the output is never empty. For example, Id 5
			// gives the two bytes 8 and 5.
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(HeroSkinActiveReq instance)
		{
			using (var ms = new MemoryStream())
			{
				HeroSkinActiveReq.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The length prefix is the byte count from SerializeToBytes, which matches the limit
		/// DeserializeLengthDelimited computes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, HeroSkinActiveReq instance)
		{
			var data = HeroSkinActiveReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public uint Id { get; set; }
	}

}
