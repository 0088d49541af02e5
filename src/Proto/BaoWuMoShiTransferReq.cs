/*
 * Encodes and decodes a three-field protocol buffer message: a 64-bit From and 32-bit To and Num
 * values, all as varints. The overloads that return a new instance delegate to the ones that fill
 * a given instance. Those in turn use either an until-end-of-stream loop or a loop bounded by a
 * byte count. Output always carries all three keys, so even an all-zero message is six bytes: 08
 * 00 10 00 18 00.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class BaoWuMoShiTransferReq
	{
		public BaoWuMoShiTransferReq()
		{
		}
		
		public static BaoWuMoShiTransferReq Deserialize(Stream stream)
		{
			BaoWuMoShiTransferReq instance = new BaoWuMoShiTransferReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuMoShiTransferReq DeserializeLengthDelimited(Stream stream)
		{
			BaoWuMoShiTransferReq instance = new BaoWuMoShiTransferReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuMoShiTransferReq DeserializeLength(Stream stream, int length)
		{
			BaoWuMoShiTransferReq instance = new BaoWuMoShiTransferReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuMoShiTransferReq Deserialize(byte[] buffer)
		{
			BaoWuMoShiTransferReq instance = new BaoWuMoShiTransferReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance, so any field missing from the buffer keeps whatever it
		/// held before.
		/// </summary>
		public static BaoWuMoShiTransferReq Deserialize(byte[] buffer, BaoWuMoShiTransferReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Stream exhaustion ends the loop quietly, so an empty stream yields an instance that
		/// keeps all its previous values.
		/// </summary>
		public static BaoWuMoShiTransferReq Deserialize(Stream stream, BaoWuMoShiTransferReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key 8 is field 1 with wire type 0, which here holds a 64-bit value. Keys 16 and
				// 24 are fields 2 and 3 as 32-bit varints.
				switch (keyByte)
				{

					case 8:
						instance.From = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.To = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Keys not listed above, including keys longer than one byte, are parsed whole. A
				// field number of 0 is rejected, and otherwise the value is skipped according to
				// its wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
		
		public static BaoWuMoShiTransferReq DeserializeLengthDelimited(Stream stream, BaoWuMoShiTransferReq instance)
		{
			// The prefix is a varint read as uint32 and cast to int before it is used as the byte
			// limit.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static BaoWuMoShiTransferReq DeserializeLength(Stream stream, int length, BaoWuMoShiTransferReq instance)
		{
			// The limit is absolute, so the stream position must be readable.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Stopping exactly at the limit is success. Going past it means the last value
					// crossed the message boundary.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				// Inside a bounded message, running out of bytes before the limit is an error
				// rather than the end of the message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{

					case 8:
						instance.From = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.To = ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(Stream stream, BaoWuMoShiTransferReq instance)
		{
			var ms = ProtocolParser.Stack.Pop();

			// Each value is written after its one-byte key, in field order 1, 2, 3.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.From);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.To);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Num);

		    ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(BaoWuMoShiTransferReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuMoShiTransferReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// For example, a 6-byte body is written as 06 followed by those six bytes.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
	
	
	
	
	
		
		//optional uint64 From = 1
		public ulong From { get; set; }
		
		//optional uint32 To = 2
		public uint To { get; set; }
		
		//optional uint32 Num = 3
		public uint Num { get; set; }
	}
		
}
