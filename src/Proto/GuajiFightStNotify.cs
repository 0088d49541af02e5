/*
 * Encodes and decodes a one-field message holding the IsFight flag as protocol buffer field 1, a
 * varint. The plain Deserialize overloads read until the stream ends. The length-delimited one
 * reads a varint length prefix first, and DeserializeLength takes the length from the caller. Both
 * of these stop at the computed end offset and throw if a field ran past it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [System.Serializable]
	public class GuajiFightStNotify
	{
		public GuajiFightStNotify()
		{}
	
		/// <summary>
		/// Serialize writes this unconditionally: true encodes as bytes 8, 1 and false as 8, 0.
		/// </summary>
		public bool IsFight { get; set;}
	

		public static GuajiFightStNotify Deserialize(Stream stream)
		{
			GuajiFightStNotify instance = new GuajiFightStNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static GuajiFightStNotify DeserializeLengthDelimited(Stream stream)
		{
			GuajiFightStNotify instance = new GuajiFightStNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GuajiFightStNotify DeserializeLength(Stream stream, int length)
		{
			GuajiFightStNotify instance = new GuajiFightStNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GuajiFightStNotify Deserialize(byte[] buffer)
		{
			GuajiFightStNotify instance = new GuajiFightStNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GuajiFightStNotify Deserialize(byte[] buffer, GuajiFightStNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GuajiFightStNotify Deserialize(Stream stream, GuajiFightStNotify instance)
		{
			// The loop ends only at end of stream, and a repeated field 1 overwrites IsFight, so
			// the last occurrence wins.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
                        // Unknown fields and multi-byte keys are decoded here and skipped by wire
                        // type. A field number of 0 cannot appear in valid data and aborts the
                        // read.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;

					// 8 is field 1 with wire type 0 (1 << 3 | 0), a varint.
					case 8:
						instance.IsFight = ProtocolParser.ReadBool(stream);
						continue;
				}

			}



			
			return instance;
		}
	
		public static GuajiFightStNotify DeserializeLengthDelimited(Stream stream, GuajiFightStNotify instance)
		{
			// The prefix is a length, turned into an absolute end offset by adding the current
			// Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;

					case 8:
						instance.IsFight = ProtocolParser.ReadBool(stream);
						continue;
				}

			}

		// This also fires when a skipped or decoded value crossed the limit, which would otherwise
		// eat bytes from the next message.
		if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");





			
			return instance;
		}

		public static GuajiFightStNotify DeserializeLength(Stream stream, int length, GuajiFightStNotify instance)
		{
			// No prefix is read here; with length 0 the loop is skipped and the instance is
			// returned unchanged.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;

					case 8:
						instance.IsFight = ProtocolParser.ReadBool(stream);
						continue;
				}

			}

		if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");





			
			return instance;
		}
		
		public static void Serialize(Stream stream, GuajiFightStNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.IsFight);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(GuajiFightStNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GuajiFightStNotify instance)
		{
			// A message with IsFight true is 2 bytes, so this writes 2, 8, 1.
			byte[] buffer = GuajiFightStNotify.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
