/*
 * Encodes and decodes a message holding a single boolean, Lock, as Protocol Buffers field 1 with
 * varint encoding. Construction helpers hand a new or existing instance, or a byte array wrapped
 * in a MemoryStream, to one of three parsing loops. These are bounded by end of stream, a leading
 * varint length, or a length the caller gives, and Serialize and SerializeLengthDelimited produce
 * the matching output.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class YunBiaoLockReq 
	{
		public YunBiaoLockReq() {}
		public static YunBiaoLockReq Deserialize(Stream stream)
		{
			var instance = new YunBiaoLockReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static YunBiaoLockReq DeserializeLengthDelimited(Stream stream)
		{
			YunBiaoLockReq instance = new YunBiaoLockReq();
			YunBiaoLockReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static YunBiaoLockReq DeserializeLength(Stream stream, int length)
		{
			YunBiaoLockReq instance = new YunBiaoLockReq();
			YunBiaoLockReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static YunBiaoLockReq Deserialize(byte[] buffer)
		{
			var instance = new YunBiaoLockReq();
			using (var ms = new MemoryStream(buffer))
				YunBiaoLockReq.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance, so Lock keeps its previous value when the buffer has no field
		/// 1.
		/// </summary>
		public static YunBiaoLockReq Deserialize(byte[] buffer, YunBiaoLockReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				YunBiaoLockReq.Deserialize(ms, instance);
			return instance;
		}

		public static YunBiaoLockReq Deserialize(Stream stream, YunBiaoLockReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					case 8:
						// Key 8 is field 1, wire type 0; the varint that follows is read as a
						// boolean.
						instance.Lock = ProtocolParser.ReadBool(stream);
						continue;
				}
				// Unknown keys, single or multi-byte, are decoded and their values skipped; field
				// 0 is rejected as a sign of misaligned input.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
            }
			return instance;	
		}

		public static YunBiaoLockReq DeserializeLengthDelimited(Stream stream, YunBiaoLockReq instance)
		{
			// The varint prefix is the body length; adding Position gives the offset where this
			// message ends.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Overshooting the limit means a value straddled the message boundary.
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
						instance.Lock = ProtocolParser.ReadBool(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
            }
			return instance;	
		}

		public static YunBiaoLockReq DeserializeLength(Stream stream, int length, YunBiaoLockReq instance)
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
				// Within a known length, hitting end of stream means the data was truncated.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.Lock = ProtocolParser.ReadBool(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
            }
			return instance;	
		}

		public static void Serialize(Stream stream, YunBiaoLockReq instance)
		{
			MemoryStream memStream = ProtocolParser.Stack.Pop();
			// Lock is always written, false included; true gives 08 01.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.Lock);
			
			ProtocolParser.Stack.Push(memStream);
		}
		
		public static byte[] SerializeToBytes(YunBiaoLockReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, YunBiaoLockReq instance)
		{
			// With Lock = true the two body bytes get a prefix of 02, giving 02 08 01.
			var data = SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

			/// <summary>
			/// Defaults to false, which is also what Serialize writes when it was never set.
			/// </summary>
			public bool Lock { get; set; }

	}
	
}
