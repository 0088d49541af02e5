/*
 * Handles a protocol buffers message that declares no fields. Decoding consumes and discards every
 * field it finds, and encoding produces no bytes. The three decoding loops differ only in their
 * stopping rule: end of stream, a varint length prefix, or a caller-supplied length. The
 * byte-array overloads wrap the input in a MemoryStream and use the first of these.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CharmRankShopInfoReq
	{
		public CharmRankShopInfoReq() {}

		public static CharmRankShopInfoReq Deserialize(Stream stream)
		{
			CharmRankShopInfoReq instance = new CharmRankShopInfoReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CharmRankShopInfoReq DeserializeLengthDelimited(Stream stream)
		{
			CharmRankShopInfoReq instance = new CharmRankShopInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CharmRankShopInfoReq DeserializeLength(Stream stream, int length)
		{
			CharmRankShopInfoReq instance = new CharmRankShopInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CharmRankShopInfoReq Deserialize(byte[] buffer)
		{
            CharmRankShopInfoReq instance = new CharmRankShopInfoReq();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		public static CharmRankShopInfoReq Deserialize(byte[] buffer, CharmRankShopInfoReq instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		/// <summary>
		/// Returns the instance unchanged. An empty stream returns at once, and each field present
		/// is skipped.
		/// </summary>
		public static CharmRankShopInfoReq Deserialize(Stream stream, CharmRankShopInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				{
					// No key is expected, so there is no switch. Each field's key is decoded
					// starting from this byte and its value is passed over, and a field number of
					// 0 aborts the read.
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}
	
		public static CharmRankShopInfoReq DeserializeLengthDelimited(Stream stream, CharmRankShopInfoReq instance)
		{
			// This is typically the one-byte prefix 0 that SerializeLengthDelimited writes, which
			// makes the end equal the current position so the loop body never runs.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
				}
			}
			
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;   
		}
		
		public static CharmRankShopInfoReq DeserializeLength(Stream stream, int length, CharmRankShopInfoReq instance)
		{
			// The stream must report Position. With a length of 0, nothing is read.
			long max = stream.Position + length;
			while (stream.Position < max)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
				}
			}
			
			if (stream.Position != max)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// The buffer is taken from the shared pool and returned without use, and nothing is
		/// written to stream.
		/// </summary>
		public static void Serialize(Stream stream, CharmRankShopInfoReq instance)
		{
            MemoryStream ms = ProtocolParser.Stack.Pop();
            ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(CharmRankShopInfoReq instance)
		{
            using (var ms = new MemoryStream())
            {
				Serialize(ms, instance);
				return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, CharmRankShopInfoReq instance)
		{
			// The buffer is always empty, so only a single length byte of 0 is written.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
