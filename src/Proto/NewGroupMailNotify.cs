/*
 * Handles a protocol buffers message with no declared fields: reading checks and discards whatever
 * fields arrive, and writing emits nothing. Three loops share one skip step and differ only in
 * their end condition: end of stream, a varint length prefix added to Position, or an explicit
 * length. The byte-array overloads wrap the buffer in a MemoryStream that is disposed after
 * reading.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class NewGroupMailNotify
	{
		public NewGroupMailNotify () {}
		
		public static NewGroupMailNotify Deserialize(Stream stream)
		{
			var instance = new NewGroupMailNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static NewGroupMailNotify DeserializeLengthDelimited(Stream stream)
		{
			var instance = new NewGroupMailNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static NewGroupMailNotify DeserializeLength(Stream stream, int length)
		{
			var instance = new NewGroupMailNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static NewGroupMailNotify Deserialize(byte[] buffer)
		{
			var instance = new NewGroupMailNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The given instance is returned unchanged, since no field is stored.
		/// </summary>
		public static NewGroupMailNotify Deserialize(byte[] buffer, NewGroupMailNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static NewGroupMailNotify Deserialize(Stream stream, NewGroupMailNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// In this variant, end of stream is the normal end of a message, so an empty
				// stream returns at once.
				if (keyByte == -1)
					break;
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				// A key with field number 0 means the bytes are not a valid key, and reading stops
				// with an exception.
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static NewGroupMailNotify DeserializeLengthDelimited(Stream stream, NewGroupMailNotify instance)
		{
			// Example: for the bytes 02 08 05, Position is 1 after the prefix and the limit is 3.
			// The unknown varint field 1 (08 05) is skipped, and the loop ends exactly at 3.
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
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static NewGroupMailNotify DeserializeLength(Stream stream, int length, NewGroupMailNotify instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				// A Position beyond the limit means a skipped field ran past the given length.
				// That throws rather than reading on into the data that follows.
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
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, NewGroupMailNotify instance)
		{
			// The pop and push leave ProtocolParser.Stack as it was, and no bytes are written.
			var msField = ProtocolParser.Stack.Pop();
			ProtocolParser.Stack.Push(msField);
		}
		
				
		public static byte[] SerializeToBytes(NewGroupMailNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, NewGroupMailNotify instance)
		{
			// An empty message gives a zero-length array, so this writes only the varint 0 prefix
			// byte.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
