/*
 * Carries two 64-bit ids and three 32-bit counters and moves them to and from protocol buffer
 * bytes through ProtocolParser. The static entry points either build a new instance or fill a
 * given one, then run one of three field loops. One ends at end of stream, one at a varint length
 * prefix, and one at a caller-given length. Known keys for fields 1 to 5 are handled inline and
 * other keys are skipped. Serialize emits every field in order, and the byte-array and
 * length-prefixed writers build on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	/// <summary>
	/// Keys 8 to 40 in steps of 8 are fields 1 to 5 with the varint wire type.
	/// </summary>
	[global::System.Serializable]
	public class EquipStrengthRes
	{
		
		public EquipStrengthRes() {}
		
		public static EquipStrengthRes Deserialize(Stream stream)
		{
			EquipStrengthRes instance = new EquipStrengthRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static EquipStrengthRes DeserializeLengthDelimited(Stream stream)
		{
			EquipStrengthRes instance = new EquipStrengthRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static EquipStrengthRes DeserializeLength(Stream stream, int length)
		{
			EquipStrengthRes instance = new EquipStrengthRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static EquipStrengthRes Deserialize(byte[] buffer)
		{
			EquipStrengthRes instance = new EquipStrengthRes();
			// The whole array is read as a single message until its last byte.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the passed instance in place and returns it, so fields not in the buffer keep
		/// their current values.
		/// </summary>
		public static EquipStrengthRes Deserialize(byte[] buffer, EquipStrengthRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static EquipStrengthRes Deserialize(Stream stream, EquipStrengthRes instance)
		{
			// The loop consumes the stream to its end; without a length bound, two messages back
			// to back would merge into one.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Keys outside 8 to 40 in steps of 8, including these fields sent with a different
				// wire type, fall through to the generic path below.
				switch (keyByte)
				{
					case 8:
						instance.HeroId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EquipId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.StrnId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.StrnCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.CritCount = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// ReadKey rebuilds the full key from this first byte and any following bytes, and
				// SkipKey then discards the value by its wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field 0 never occurs in valid protobuf, so the stream is treated as corrupt.
					case 0: 
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static EquipStrengthRes DeserializeLengthDelimited(Stream stream, EquipStrengthRes instance)
		{
			// The length is relative to the byte after the prefix: a prefix 0A read at offset 0
			// leaves Position 1, so reading must stop at offset 11.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true) {
				// The message is complete only when the position equals the end exactly; passing
				// it throws.
				if (stream.Position >= length){
					if (stream.Position == length)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// A stream that ends before the declared length is reported as
				// EndOfStreamException.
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
						instance.StrnId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.StrnCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.CritCount = ProtocolParser.ReadUInt32(stream);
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
		
		public static EquipStrengthRes DeserializeLength(Stream stream, int length, EquipStrengthRes instance)
		{
			// The caller gives the length directly, so no prefix is read; a negative length puts
			// the limit behind Position and throws at once.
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
						instance.StrnId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.StrnCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.CritCount = ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(Stream stream, EquipStrengthRes instance)
		{
			// The item popped from ProtocolParser.Stack is pushed back after the last write.
			var msField = ProtocolParser.Stack.Pop();
			
			// Defaults are written too, so an all-zero instance still yields ten bytes, a key and
			// a 00 for each field.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream,instance.HeroId);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream,instance.EquipId);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream,instance.StrnId);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream,instance.StrnCount);
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream,instance.CritCount);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(EquipStrengthRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies exactly the bytes written by Serialize.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, EquipStrengthRes instance)
		{
			// Example: HeroId 7, EquipId 9, StrnId 2, StrnCount 3 and CritCount 1 encode as 08 07
			// 10 09 18 02 20 03 28 01, ten bytes, so 0A is written as the prefix.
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
		public uint StrnId { get; set; }
		
		public uint StrnCount { get; set; }
		
		/// <summary>
		/// Field 5, a 32-bit varint, written last.
		/// </summary>
		public uint CritCount { get; set; }
	}
	
}
