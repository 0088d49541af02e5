/*
 * Reads and writes a two-field protocol-buffer message: Id is field 1 and Status is field 2, both
 * unsigned varints. The overloads create or wrap an instance and pass it to one of three decode
 * loops, which stop at end of stream, at a varint length prefix, or at a length the caller gives.
 * Each loop matches the single-byte keys 8 and 16 directly and hands any other key to
 * ProtocolParser. Serialize always writes both fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class GeneralWalfareInfo
	{

		static public GeneralWalfareInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new GeneralWalfareInfo();
			// Reads until ReadByte returns -1, so the stream must hold only this message. An empty
			// stream yields Id and Status of 0.
			Deserialize(stream, instance);
			return instance;
		}

		public static GeneralWalfareInfo DeserializeLengthDelimited(Stream stream)
		{
			GeneralWalfareInfo instance = new GeneralWalfareInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GeneralWalfareInfo DeserializeLength(Stream stream, int length)
		{
			GeneralWalfareInfo instance = new GeneralWalfareInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GeneralWalfareInfo Deserialize(byte[] buffer)
		{
			var instance = new GeneralWalfareInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GeneralWalfareInfo Deserialize(byte[] buffer, GeneralWalfareInfo instance)
		{
			// Merges into the given instance: a field absent from the buffer keeps its current
			// value, and a field seen twice ends with its last value.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GeneralWalfareInfo Deserialize(System.IO.Stream stream, GeneralWalfareInfo instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) { break; }
				
				// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), and 16 is field 2 with wire
				// type 0, so a varint follows directly.
				switch(keyByte)
				{

					case 8: //Proto.GeneralWalfareInfo.id
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16: //Proto.GeneralWalfareInfo.status
						instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				// Other bytes may begin a multi-byte key, so ReadKey decodes the full key. Field 0
				// is invalid in protobuf, and unknown fields are skipped by wire type so later
				// fields still decode.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field)
				{
					default:
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static GeneralWalfareInfo DeserializeLengthDelimited(Stream stream, GeneralWalfareInfo instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			// The limit is an absolute position, so the stream must report Position. For example,
			// a prefix byte 05 read at position 0 leaves Position at 1, which sets the limit to 6.
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break; //exact limit reached
					
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				
					case 8: //Proto.GeneralWalfareInfo.id
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
						
					case 16: //Proto.GeneralWalfareInfo.status
						instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
	
		
		public static GeneralWalfareInfo DeserializeLength(Stream stream, int length, GeneralWalfareInfo instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break; //exact limit reached
					
					throw new ProtocolBufferException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{

					case 8: //Proto.GeneralWalfareInfo.id
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
						
					case 16: //Proto.GeneralWalfareInfo.status
						instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		
		public static void Serialize(Stream stream, GeneralWalfareInfo instance)
		{
			// Takes a scratch MemoryStream from ProtocolParser's shared stack and pushes it back
			// at the end. The two calls must stay paired so the pool is not drained.
			var msField = ProtocolParser.Stack.Pop();

			// Both fields are written even when zero. For example, Id 1 and Status 300 produce 08
			// 01 10 AC 02, because 300 needs two varint bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Status);
			

			ProtocolParser.Stack.Push(msField);
			
		}
		
		public static byte[] SerializeToBytes(GeneralWalfareInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		#region Convenience methods
		
	
		
		/// <summary>
		/// Helper method for the encode with length prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GeneralWalfareInfo instance)
		{
			// The message is buffered first because its byte count must come before it, so the
			// example above goes out as 05 followed by those five bytes.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#endregion


	public uint Id { get; set; }

	public uint Status { get; set; }
	}
	
}
#pragma warning restore 0612, 1591
