/*
 * Encodes and decodes a protocol-buffer message that has no fields, so every decode loop reads
 * keys only to skip them and Serialize writes nothing. The overloads create or wrap an instance
 * and pass it to a loop that stops at end of stream, at a varint length prefix, or at a length the
 * caller gives. Because of this, a peer that sends extra fields is still read in step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class SuperSaleInfoReq
	{

		static public SuperSaleInfoReq Deserialize(System.IO.Stream stream)
		{
			var instance = new SuperSaleInfoReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static SuperSaleInfoReq DeserializeLengthDelimited(Stream stream)
		{
			SuperSaleInfoReq instance = new SuperSaleInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SuperSaleInfoReq DeserializeLength(Stream stream, int length)
		{
			SuperSaleInfoReq instance = new SuperSaleInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SuperSaleInfoReq Deserialize(byte[] buffer)
		{
			var instance = new SuperSaleInfoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SuperSaleInfoReq Deserialize(byte[] buffer, SuperSaleInfoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SuperSaleInfoReq Deserialize(System.IO.Stream stream, SuperSaleInfoReq instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) { break; }
				
				// Every key goes through ReadKey because no field is known. Field 0 throws, and
				// anything else is skipped by its wire type; for example, key byte 8 makes SkipKey
				// read and discard one varint.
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

		public static SuperSaleInfoReq DeserializeLengthDelimited(Stream stream, SuperSaleInfoReq instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			// An empty request arrives as the single prefix byte 00. Length 0 makes the limit
			// equal the current position, so the loop exits at once.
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
		
	
		
		public static SuperSaleInfoReq DeserializeLength(Stream stream, int length, SuperSaleInfoReq instance)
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

		
		public static void Serialize(Stream stream, SuperSaleInfoReq instance)
		{
			// The stream is taken from ProtocolParser's shared MemoryStream stack and returned
			// with nothing written in between. Keep the pair balanced if fields are added.
			var msField = ProtocolParser.Stack.Pop();

		
			ProtocolParser.Stack.Push(msField);
			
		}
		
		public static byte[] SerializeToBytes(SuperSaleInfoReq instance)
		{
			using (var ms = new MemoryStream())
			{
				// Returns an empty array, since Serialize writes no bytes.
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		#region Convenience methods
		
	
		
		/// <summary>
		/// Helper method for the encode with length prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SuperSaleInfoReq instance)
		{
			var data = SerializeToBytes(instance);
			// Writes the single byte 00, the varint for length zero, followed by no data.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#endregion

	}
	
}
#pragma warning restore 0612, 1591
