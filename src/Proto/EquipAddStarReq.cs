/*
 * Carries two 64-bit ids, two 32-bit numbers and a flag, and converts them to and from protocol
 * buffer wire bytes with ProtocolParser. The static factories create a fresh instance and pass it
 * to one of three readers. One reads until the stream ends, one first reads a varint length
 * prefix, and one takes the length from the caller. Each reader matches the one-byte keys of
 * fields 1 to 5 directly and skips any other field. Serialize writes all five fields in field
 * order, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	/// <summary>
	/// Every key byte used below is (field number &lt;&lt; 3) | 0, the varint wire type, so 8, 16,
	/// 24, 32 and 40 are fields 1 to 5.
	/// </summary>
	[global::System.Serializable]
	public class EquipAddStarReq
	{
		
		public EquipAddStarReq() {}
		
		public static EquipAddStarReq Deserialize(Stream stream)
		{
			EquipAddStarReq instance = new EquipAddStarReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static EquipAddStarReq DeserializeLengthDelimited(Stream stream)
		{
			EquipAddStarReq instance = new EquipAddStarReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static EquipAddStarReq DeserializeLength(Stream stream, int length)
		{
			EquipAddStarReq instance = new EquipAddStarReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static EquipAddStarReq Deserialize(byte[] buffer)
		{
			EquipAddStarReq instance = new EquipAddStarReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance, so properties whose fields are absent from the buffer keep
		/// their current values.
		/// </summary>
		public static EquipAddStarReq Deserialize(byte[] buffer, EquipAddStarReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static EquipAddStarReq Deserialize(Stream stream, EquipAddStarReq instance)
		{
			// The loop ends only when ReadByte returns -1, so the message must fill the rest of
			// the stream; any trailing bytes would be parsed as more fields.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// A field that appears twice is read twice, and the later value overwrites the
				// earlier one.
				switch (keyByte)
				{
					case 8:
						instance.HeroId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EquipId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Red = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.MaterialNo = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Any other byte starts the key of an unknown field or another wire type; ReadKey
				// decodes it, possibly reading more key bytes, so that SkipKey can pass over its
				// value.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 is not valid in protobuf, so reaching it means the input is
					// corrupt or out of step.
					case 0: 
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static EquipAddStarReq DeserializeLengthDelimited(Stream stream, EquipAddStarReq instance)
		{
			// The prefix counts only the bytes after itself, so the end offset is taken after
			// reading it: a one-byte prefix of 10 read at offset 0 gives an end of 11. The stream
			// must support Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true) {
				// Stopping exactly on the end completes the message; a value that ran past it
				// means the prefix and the content disagree.
				if (stream.Position >= length){
					if (stream.Position == length)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, running out of stream before the end is an error
				// here.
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
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Red = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.MaterialNo = ProtocolParser.ReadUInt32(stream);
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
		
		public static EquipAddStarReq DeserializeLength(Stream stream, int length, EquipAddStarReq instance)
		{
			// Same bounds checks as the length-delimited reader, but no prefix is read and the
			// caller supplies the length.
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
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Red = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.MaterialNo = ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(Stream stream, EquipAddStarReq instance)
		{
			// The item popped from the shared ProtocolParser.Stack is pushed back before
			// returning.
			var msField = ProtocolParser.Stack.Pop();
			
			// Fields are written even when they are zero or false, so a default instance still
			// takes ten bytes: each key followed by a one-byte varint 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream,instance.HeroId);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream,instance.EquipId);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream,instance.Count);
			
			stream.WriteByte(32);
			ProtocolParser.WriteBool(stream,instance.Red);
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream,instance.MaterialNo);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(EquipAddStarReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, EquipAddStarReq instance)
		{
			// Example: HeroId 1, EquipId 2, Count 3, Red true and MaterialNo 4 encode as 08 01 10
			// 02 18 03 20 01 28 04, ten bytes, so the prefix 0A is written first.
			byte[] msgBytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)msgBytes.Length);
			stream.Write(msgBytes, 0, msgBytes.Length);
		}
		
	
		/// <summary>
		/// Field 1, read and written as a varint of up to ten bytes.
		/// </summary>
		public ulong HeroId { get; set; }
		
		public ulong EquipId { get; set; }
		
		public uint Count { get; set; }
		
		/// <summary>
		/// Field 4, written as varint 1 or 0.
		/// </summary>
		public bool Red { get; set; }
		
		public uint MaterialNo { get; set; }
	}
	
}
