/*
 * Reads and writes a protocol buffers message with two unsigned varint fields, Id as field 1 and
 * Place as field 2. Each static Deserialize overload fills a new or given instance through one of
 * three loops: read until end of stream, read up to a varint length prefix, or read up to a
 * caller-given length. Serialize writes both fields, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class BaoWuFumo
	{
		public BaoWuFumo () {}
		
		public static BaoWuFumo Deserialize(Stream stream)
		{
			var instance = new BaoWuFumo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuFumo DeserializeLengthDelimited(Stream stream)
		{
			var instance = new BaoWuFumo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuFumo DeserializeLength(Stream stream, int length)
		{
			var instance = new BaoWuFumo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuFumo Deserialize(byte[] buffer)
		{
			var instance = new BaoWuFumo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance rather than a new one, so fields present in the buffer
		/// overwrite its values and absent ones keep theirs.
		/// </summary>
		public static BaoWuFumo Deserialize(byte[] buffer, BaoWuFumo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public uint Id { get; set; }

		public uint Place { get; set; }
	
		/// <summary>
		/// Reads until ReadByte reports end of stream, so the message must be the last thing in the
		/// stream.
		/// </summary>
		public static BaoWuFumo Deserialize(Stream stream, BaoWuFumo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// Key byte 8 is field 1 with wire type 0 (varint), and 16 below is field 2
					// varint. Matching these single-byte keys directly skips full key decoding in
					// the common case.
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Place = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Any other byte starts a key that may span several bytes, so ReadKey finishes
				// decoding it. SkipKey then discards that field's value, so unknown fields are
				// tolerated.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static BaoWuFumo DeserializeLengthDelimited(Stream stream, BaoWuFumo instance)
		{
			// Example: a prefix of 04 read at position 0 leaves Position at 1, so the limit is 5
			// and the loop reads exactly four body bytes.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Place = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static BaoWuFumo DeserializeLength(Stream stream, int length, BaoWuFumo instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Place = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuFumo instance)
		{
			// The pooled stream taken from ProtocolParser.Stack is never written here. It is
			// pushed back at the end so the pool stays the same size.
			var msField = ProtocolParser.Stack.Pop();
			// Both fields are written even when zero, so Id=1 and Place=2 produce 08 01 10 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Place);
			ProtocolParser.Stack.Push(msField);
		}
		
				
		public static byte[] SerializeToBytes(BaoWuFumo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuFumo instance)
		{
			// Serializing to an array first gives the byte count needed for the varint prefix. The
			// four bytes above come out as 04 08 01 10 02.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
