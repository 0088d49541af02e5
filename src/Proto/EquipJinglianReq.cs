/*
 * Holds two 64-bit ids and two 32-bit numbers and reads or writes them as protocol buffer messages
 * through ProtocolParser. Every reader dispatches on the key byte of fields 1 to 4 and skips
 * unknown fields. The unbounded reader stops at end of stream, and the other two stop at a
 * computed end offset that must be hit exactly. Serialize emits the four fields in field order,
 * and the byte-array and length-prefixed writers wrap it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	/// <summary>
	/// Key bytes 8, 16, 24 and 32 stand for fields 1 to 4, each with the varint wire type.
	/// </summary>
	[global::System.Serializable]
	public class EquipJinglianReq
	{
		
		public EquipJinglianReq() {}
		
		public static EquipJinglianReq Deserialize(Stream stream)
		{
			EquipJinglianReq instance = new EquipJinglianReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static EquipJinglianReq DeserializeLengthDelimited(Stream stream)
		{
			EquipJinglianReq instance = new EquipJinglianReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static EquipJinglianReq DeserializeLength(Stream stream, int length)
		{
			EquipJinglianReq instance = new EquipJinglianReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static EquipJinglianReq Deserialize(byte[] buffer)
		{
			EquipJinglianReq instance = new EquipJinglianReq();
			// The MemoryStream spans the whole array, so the entire buffer is treated as one
			// message.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance without resetting it; values not present in the buffer
		/// survive from before.
		/// </summary>
		public static EquipJinglianReq Deserialize(byte[] buffer, EquipJinglianReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static EquipJinglianReq Deserialize(Stream stream, EquipJinglianReq instance)
		{
			// The end of the stream is the only normal exit, so this reader cannot separate one
			// message from the next.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Repeated keys are allowed, and the last value read wins.
				switch (keyByte)
				{
					case 8:
						instance.HeroId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EquipId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ItemId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Keys of other fields, including multi-byte keys, are decoded here only so that
				// SkipKey knows how many bytes to pass over.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: 
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static EquipJinglianReq DeserializeLengthDelimited(Stream stream, EquipJinglianReq instance)
		{
			// The prefix is a varint, and the end offset is measured from just after it; a prefix
			// of 9 read at offset 4 moves Position to 5 and sets the end to 14.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true) {
				// Overshooting the end means a value straddled the boundary, which is reported
				// rather than silently accepted.
				if (stream.Position >= length){
					if (stream.Position == length)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// The stream ended before the declared length was consumed.
				if (keyByte == -1){
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.HeroId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EquipId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ItemId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: 
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static EquipJinglianReq DeserializeLength(Stream stream, int length, EquipJinglianReq instance)
		{
			// With a length of 0 the loop exits at once and the instance is returned unchanged.
			long limit = stream.Position + length;
			while (true) {
				if (stream.Position >= limit){
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1){
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.HeroId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EquipId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ItemId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: 
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, EquipJinglianReq instance)
		{
			// Whatever is popped from ProtocolParser.Stack is pushed back after the last field.
			var msField = ProtocolParser.Stack.Pop();
			
			// No field is skipped for a default value, so an all-zero instance still serializes to
			// eight bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream,instance.HeroId);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream,instance.EquipId);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream,instance.ItemId);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream,instance.Count);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(EquipJinglianReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns only the bytes written, not the stream's spare capacity.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, EquipJinglianReq instance)
		{
			// Example: HeroId 300, EquipId 2, ItemId 3 and Count 1 encode as 08 AC 02 10 02 18 03
			// 20 01. 300 needs two varint bytes, so the body is nine bytes and the prefix 09 comes
			// first.
			byte[] msgBytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)msgBytes.Length);
			stream.Write(msgBytes, 0, msgBytes.Length);
		}
		
	
		/// <summary>
		/// Field 1, a 64-bit varint.
		/// </summary>
		public ulong HeroId { get; set; }
		
		public ulong EquipId { get; set; }
		
		/// <summary>
		/// Field 3, a 32-bit varint.
		/// </summary>
		public uint ItemId { get; set; }
		
		public uint Count { get; set; }
	}
	
}
