/*
 * Encodes and decodes a message carrying one unsigned integer, Id, in the Protocol Buffers wire
 * format as field 1 with varint encoding. The convenience overloads create an instance or wrap a
 * byte array, then hand off to one of three parsing loops. The loops differ only in where they
 * stop: at end of stream, at a varint length prefix read first, or at a byte count the caller
 * gives. Serialize emits the raw field, and SerializeLengthDelimited prefixes it with its byte
 * count so DeserializeLengthDelimited can read it back.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class ClothesActiveReq 
	{
		public ClothesActiveReq() {}
		/// <summary>
		/// Treats every remaining byte of the stream as this one message, so anything after it is
		/// parsed into the same instance.
		/// </summary>
		public static ClothesActiveReq Deserialize(Stream stream)
		{
			var instance = new ClothesActiveReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static ClothesActiveReq DeserializeLengthDelimited(Stream stream)
		{
			ClothesActiveReq instance = new ClothesActiveReq();
			ClothesActiveReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ClothesActiveReq DeserializeLength(Stream stream, int length)
		{
			ClothesActiveReq instance = new ClothesActiveReq();
			ClothesActiveReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ClothesActiveReq Deserialize(byte[] buffer)
		{
			var instance = new ClothesActiveReq();
			using (var ms = new MemoryStream(buffer))
				ClothesActiveReq.Deserialize(ms, instance);
			return instance;
		}

		public static ClothesActiveReq Deserialize(byte[] buffer, ClothesActiveReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				ClothesActiveReq.Deserialize(ms, instance);
			return instance;
		}

		public static ClothesActiveReq Deserialize(Stream stream, ClothesActiveReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (the field number shifted left three
					// bits, OR'd with the type), so a varint follows; a later duplicate overwrites
					// an earlier one.
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Any other key, including multi-byte keys for field numbers above 15, is decoded
				// in full and its value skipped, so unknown fields are tolerated.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
            }
			return instance;	
		}

		public static ClothesActiveReq DeserializeLengthDelimited(Stream stream, ClothesActiveReq instance)
		{
			// The prefix gives the body length, and adding the current position turns it into an
			// absolute end offset, which needs a stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit ends the message; landing beyond it means a field
				// ran over the declared length.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
            }
			return instance;	
		}

		public static ClothesActiveReq DeserializeLength(Stream stream, int length, ClothesActiveReq instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
            }
			return instance;	
		}

		public static void Serialize(Stream stream, ClothesActiveReq instance)
		{
			MemoryStream memStream = ProtocolParser.Stack.Pop();
			// Id is written even when zero; for Id = 300 the output is 08 AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			
			ProtocolParser.Stack.Push(memStream);
		}
		
		public static byte[] SerializeToBytes(ClothesActiveReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, ClothesActiveReq instance)
		{
			// For Id = 300 this writes 03 followed by 08 AC 02.
			var data = SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

			public uint Id { get; set; }

	}
	
}
