/*
 * Reads and writes a protobuf response with four varint fields: a 64-bit player id and three
 * 32-bit values (BtlResult, ExpeCon, Coin) as fields 1 to 4. Both parsing loops use the same key
 * switch. One runs to the end of the stream, and the other runs up to an absolute position derived
 * from a length. Unknown fields are skipped and field number 0 is rejected. Serialization writes
 * all four fields in field order with no nested messages. The length-delimited variants prefix the
 * whole body with its varint byte count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class ITFamilyExpeFightEndRes
	{
		
		public ITFamilyExpeFightEndRes(){}
		
		public static ITFamilyExpeFightEndRes Deserialize(System.IO.Stream stream)
		{
			ITFamilyExpeFightEndRes instance = new ITFamilyExpeFightEndRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ITFamilyExpeFightEndRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ITFamilyExpeFightEndRes instance = new ITFamilyExpeFightEndRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ITFamilyExpeFightEndRes DeserializeLength(System.IO.Stream stream, int length)
		{
			ITFamilyExpeFightEndRes instance = new ITFamilyExpeFightEndRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ITFamilyExpeFightEndRes Deserialize(byte[] buffer)
		{
			ITFamilyExpeFightEndRes instance = new ITFamilyExpeFightEndRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITFamilyExpeFightEndRes Deserialize(byte[] buffer, ITFamilyExpeFightEndRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITFamilyExpeFightEndRes Deserialize(System.IO.Stream stream, ITFamilyExpeFightEndRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// With no bytes left the message is complete; absent fields keep whatever the
				// instance already held.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key bytes 8, 16, 24 and 32 are fields 1 to 4 shifted left by three with wire
					// type 0, so each value follows as a varint. A field seen twice keeps the
					// later value.
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.BtlResult = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ExpeCon = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Coin = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Keys not matched above are decoded fully and skipped. This includes a known
				// field number sent with another wire type, such as key 10 for field 1.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			
			return instance;
		}
		
		public static ITFamilyExpeFightEndRes DeserializeLengthDelimited(System.IO.Stream stream, ITFamilyExpeFightEndRes instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static ITFamilyExpeFightEndRes DeserializeLength(System.IO.Stream stream, int length, ITFamilyExpeFightEndRes instance)
		{
			// The limit is absolute, counted from where reading starts, so the stream must be able
			// to report Position.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Hitting end of input before the limit is an error here, unlike the unbounded
				// loop, which treats it as the end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.BtlResult = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ExpeCon = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Coin = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, ITFamilyExpeFightEndRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			// Every field is emitted, zeros included, in ascending field order. With all values
			// zero the output is exactly eight bytes: 08 00 10 00 18 00 20 00.
			stream.WriteByte(0x8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);

			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt32(stream, (uint)instance.BtlResult);

			stream.WriteByte(0x18);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ExpeCon);

			// Worked example: Coin = 300 encodes as 20 AC 02. The low seven bits of 300 (0x2C)
			// gain the continuation bit to become 0xAC, then 300 >> 7 = 2 follows.
			stream.WriteByte(0x20);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Coin);

			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(ITFamilyExpeFightEndRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
			  	return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, ITFamilyExpeFightEndRes instance)
		{
			// The body is serialized into its own array so its length is known for the varint
			// prefix, then copied after it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public ulong PlayerId { get; set; }
		public uint BtlResult { get; set; }
		public uint ExpeCon { get; set; }
		public uint Coin { get; set; }
	}
	
}
