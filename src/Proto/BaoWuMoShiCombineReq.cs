/*
 * Reads and writes a message of three unsigned varint fields in protocol buffer wire format. Every
 * reader ends in one of two loops: one reads until the stream runs out, the other stops at a byte
 * limit so that several messages can share one stream. Serialize writes all three fields, zeros
 * included. SerializeLengthDelimited adds a varint byte-count prefix, which
 * DeserializeLengthDelimited reads back to find where the message ends.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class BaoWuMoShiCombineReq
	{
		public BaoWuMoShiCombineReq()
		{
		}
		
		public static BaoWuMoShiCombineReq Deserialize(Stream stream)
		{
			BaoWuMoShiCombineReq instance = new BaoWuMoShiCombineReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuMoShiCombineReq DeserializeLengthDelimited(Stream stream)
		{
			BaoWuMoShiCombineReq instance = new BaoWuMoShiCombineReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuMoShiCombineReq DeserializeLength(Stream stream, int length)
		{
			BaoWuMoShiCombineReq instance = new BaoWuMoShiCombineReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuMoShiCombineReq Deserialize(byte[] buffer)
		{
			BaoWuMoShiCombineReq instance = new BaoWuMoShiCombineReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance rather than a new one, so any field absent from the buffer
		/// keeps its earlier value.
		/// </summary>
		public static BaoWuMoShiCombineReq Deserialize(byte[] buffer, BaoWuMoShiCombineReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reaching the end of the stream between fields is a normal finish here. A field that
		/// appears twice ends up with its last value.
		/// </summary>
		public static BaoWuMoShiCombineReq Deserialize(Stream stream, BaoWuMoShiCombineReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each case is a one-byte key: the field number shifted left by three, plus wire
				// type 0 for varint. So 8, 16 and 24 are fields 1, 2 and 3.
				switch (keyByte)
				{

					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Material = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Any other byte starts a key that may span several bytes. It is decoded in full
				// and checked, and its value is skipped so that unknown fields do not stop the
				// read.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static BaoWuMoShiCombineReq DeserializeLengthDelimited(Stream stream, BaoWuMoShiCombineReq instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static BaoWuMoShiCombineReq DeserializeLength(Stream stream, int length, BaoWuMoShiCombineReq instance)
		{
			// Relies on stream.Position, so the stream must support it. With a length of 0 the
			// loop exits at once and the instance is left unchanged.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing exactly on the limit ends the message. Overshooting means a value
					// ran past the declared length.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{

					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Material = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuMoShiCombineReq instance)
		{
			var ms = ProtocolParser.Stack.Pop();

			// For example, Id 5, Material 300 and Num 1 encode as 08 05 10 AC 02 18 01, seven
			// bytes in all, because 300 takes two varint bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.Material);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Num);

		    ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(BaoWuMoShiCombineReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuMoShiCombineReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
	
	
	
	
	
		
		//optional uint32 Id = 1
		public uint Id { get; set; }
		
		//optional uint64 Material = 2
		public ulong Material { get; set; }
		
		//optional uint32 Num = 3
		public uint Num { get; set; }
	}
		
}
