/*
 * Encodes and decodes a message holding one unsigned integer, Stated, as Protocol Buffers field 1
 * with varint encoding. Byte arrays and fresh instances are routed to three parsing loops. These
 * end at end of stream, at an end offset taken from a leading varint length, or at a length the
 * caller gives, and the serializers produce the matching raw and length-prefixed forms.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class GetYunBiaoStateRes 
	{
		public GetYunBiaoStateRes() {}
		/// <summary>
		/// Reads to end of stream, so the stream must hold only this message.
		/// </summary>
		public static GetYunBiaoStateRes Deserialize(Stream stream)
		{
			var instance = new GetYunBiaoStateRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static GetYunBiaoStateRes DeserializeLengthDelimited(Stream stream)
		{
			GetYunBiaoStateRes instance = new GetYunBiaoStateRes();
			GetYunBiaoStateRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GetYunBiaoStateRes DeserializeLength(Stream stream, int length)
		{
			GetYunBiaoStateRes instance = new GetYunBiaoStateRes();
			GetYunBiaoStateRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GetYunBiaoStateRes Deserialize(byte[] buffer)
		{
			var instance = new GetYunBiaoStateRes();
			using (var ms = new MemoryStream(buffer))
				GetYunBiaoStateRes.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields not present in the buffer leave the instance's existing value untouched.
		/// </summary>
		public static GetYunBiaoStateRes Deserialize(byte[] buffer, GetYunBiaoStateRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				GetYunBiaoStateRes.Deserialize(ms, instance);
			return instance;
		}

		public static GetYunBiaoStateRes Deserialize(Stream stream, GetYunBiaoStateRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					// Key byte 8 is field 1 as a varint; if it repeats, the last value wins.
					case 8:
						instance.Stated = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Keys not handled above, including those needing more than one byte, are parsed
				// and their values skipped; a field number of 0 is rejected.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
            }
			return instance;	
		}

		public static GetYunBiaoStateRes DeserializeLengthDelimited(Stream stream, GetYunBiaoStateRes instance)
		{
			// The limit starts as the body length and becomes an absolute position; for a prefix
			// of 2 whose read ends at position 1, parsing stops at position 3.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Reading beyond the limit means a value crossed the message boundary, which is
				// treated as corrupt input.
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
						instance.Stated = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
            }
			return instance;	
		}

		public static GetYunBiaoStateRes DeserializeLength(Stream stream, int length, GetYunBiaoStateRes instance)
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
				// Running out of stream before the limit is an error here, unlike the unbounded
				// loop, where end of stream is the normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.Stated = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
            }
			return instance;	
		}

		public static void Serialize(Stream stream, GetYunBiaoStateRes instance)
		{
			MemoryStream memStream = ProtocolParser.Stack.Pop();
			// Stated is always written; Stated = 1 gives 08 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Stated);
			
			ProtocolParser.Stack.Push(memStream);
		}
		
		public static byte[] SerializeToBytes(GetYunBiaoStateRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GetYunBiaoStateRes instance)
		{
			// The body is built in full first so its length is known for the varint prefix.
			var data = SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

			public uint Stated { get; set; }

	}
	
}
