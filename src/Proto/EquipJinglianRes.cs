/*
 * Stores two 64-bit ids and two 32-bit values and converts them between objects and protocol
 * buffer bytes using ProtocolParser. Parsing goes through one of three loops that differ only in
 * where they stop: at end of stream, after a length read from a varint prefix, or after a length
 * the caller passes in. Known one-byte keys for fields 1 to 4 are decoded inline, and any other
 * key is decoded and skipped. Writing always emits all four fields in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	/// <summary>
	/// Fields 1 and 2 are 64-bit varints, and fields 3 and 4 are 32-bit varints; their keys are 8,
	/// 16, 24 and 32.
	/// </summary>
	[global::System.Serializable]
	public class EquipJinglianRes
	{
		
		public EquipJinglianRes() {}
		
		public static EquipJinglianRes Deserialize(Stream stream)
		{
			EquipJinglianRes instance = new EquipJinglianRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static EquipJinglianRes DeserializeLengthDelimited(Stream stream)
		{
			EquipJinglianRes instance = new EquipJinglianRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static EquipJinglianRes DeserializeLength(Stream stream, int length)
		{
			EquipJinglianRes instance = new EquipJinglianRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static EquipJinglianRes Deserialize(byte[] buffer)
		{
			EquipJinglianRes instance = new EquipJinglianRes();
			// An empty buffer ends the loop at once and yields an instance with every property at
			// its default.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Properties not found in the buffer keep whatever the caller's instance already held.
		/// </summary>
		public static EquipJinglianRes Deserialize(byte[] buffer, EquipJinglianRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static EquipJinglianRes Deserialize(Stream stream, EquipJinglianRes instance)
		{
			while (true)
			{
				// A -1 from ReadByte is the normal end of the message here, not an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Values are stored as they arrive, so a duplicate field replaces the earlier
				// value.
				switch (keyByte)
				{
					case 8:
						instance.HeroId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EquipId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Exp = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Reached only for bytes that are not one of the four known keys; the unknown
				// field's value is skipped according to its wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// A key with field number 0 is rejected because protobuf never assigns it.
					case 0: 
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static EquipJinglianRes DeserializeLengthDelimited(Stream stream, EquipJinglianRes instance)
		{
			// Reads the byte count first, then turns it into an absolute end offset by adding the
			// position just after the prefix.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true) {
				// The check runs before each key, so the message ends only when the last value
				// finishes exactly at the end offset.
				if (stream.Position >= length){
					if (stream.Position == length)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Hitting end of stream inside the declared length throws instead of returning a
				// partly filled message.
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
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Exp = ProtocolParser.ReadUInt32(stream);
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
		
		public static EquipJinglianRes DeserializeLength(Stream stream, int length, EquipJinglianRes instance)
		{
			// The limit is computed from the current Position, so the caller must have placed the
			// stream at the first key.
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
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Exp = ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(Stream stream, EquipJinglianRes instance)
		{
			// The popped stack item is returned to ProtocolParser.Stack once all fields are
			// written.
			var msField = ProtocolParser.Stack.Pop();
			
			// Zero values are written too, so a reader always receives all four fields.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream,instance.HeroId);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream,instance.EquipId);
			
			// A 32-bit value of 127 or less fits in one varint byte; 128 takes two, 80 01.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream,instance.Id);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream,instance.Exp);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(EquipJinglianRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, EquipJinglianRes instance)
		{
			// Example: HeroId 1, EquipId 1, Id 5 and Exp 128 give 08 01 10 01 18 05 20 80 01, nine
			// bytes, so the prefix 09 is written before them.
			byte[] msgBytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)msgBytes.Length);
			stream.Write(msgBytes, 0, msgBytes.Length);
		}
		
	
		/// <summary>
		/// Field 1, varint.
		/// </summary>
		public ulong HeroId { get; set; }
		
		public ulong EquipId { get; set; }
		
		public uint Id { get; set; }
		
		/// <summary>
		/// Field 4, varint; read as a 32-bit value.
		/// </summary>
		public uint Exp { get; set; }
	}
	
}
