/*
 * Encodes and decodes a two-field protocol buffer message, an unsigned level (field 1) and a
 * boolean (field 2), with the SilentOrbit ProtocolParser helpers. The Deserialize overloads that
 * create an instance hand it to the ones that fill an instance in place. Those share one loop: it
 * reads a key byte, decodes the two known fields directly, and skips other fields. The loop ends
 * at end of stream, at a varint length prefix, or at a length the caller gives. Serialize always
 * writes both fields, and SerializeLengthDelimited adds a length prefix.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;


namespace Proto
{
	[System.Serializable]
	public class XunleiJinzuanInfoNotify
	{
		
		
		public XunleiJinzuanInfoNotify()
		{
		}
		
		public static XunleiJinzuanInfoNotify Deserialize(System.IO.Stream stream)
		{
			XunleiJinzuanInfoNotify instance = new XunleiJinzuanInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static XunleiJinzuanInfoNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			XunleiJinzuanInfoNotify instance = new XunleiJinzuanInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static XunleiJinzuanInfoNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			XunleiJinzuanInfoNotify instance = new XunleiJinzuanInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static XunleiJinzuanInfoNotify Deserialize(byte[] buffer)
		{
			XunleiJinzuanInfoNotify instance = new XunleiJinzuanInfoNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance. A field absent from the buffer leaves its property unchanged.
		/// </summary>
		public static XunleiJinzuanInfoNotify Deserialize(byte[] buffer, XunleiJinzuanInfoNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to end of stream, so nothing else may follow the message in it.
		/// </summary>
		public static XunleiJinzuanInfoNotify Deserialize(System.IO.Stream stream, XunleiJinzuanInfoNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					// Key 8 is field 1 as a varint, and key 16 is field 2 as a varint. A later
					// copy of a field replaces the earlier value.
					case 8:
						instance.Viplevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Canget = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Any other byte begins a key that can be longer than one byte. Field 0 is
				// rejected, and other values are skipped without being stored.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// The prefix plus the current Position sets the stop point, so the stream must support
		/// Position. Running out of data throws EndOfStreamException, and reading past the stop
		/// point throws afterwards.
		/// </summary>
		public static XunleiJinzuanInfoNotify DeserializeLengthDelimited(System.IO.Stream stream, XunleiJinzuanInfoNotify instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit) 
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.Viplevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Canget = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Uses the same bounded loop with a length supplied by the caller.
		/// </summary>
		public static XunleiJinzuanInfoNotify DeserializeLength(System.IO.Stream stream, int length, XunleiJinzuanInfoNotify instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit) 
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.Viplevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Canget = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes both fields even when they are zero or false. For example, Viplevel 5 and Canget
		/// true give 08 05 10 01, four bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, XunleiJinzuanInfoNotify instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Viplevel);
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.Canget);
			ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(XunleiJinzuanInfoNotify instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Builds the body first so that its size is known. The example above is written as 04 08
		/// 05 10 01.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, XunleiJinzuanInfoNotify instance)
		{
			var data = XunleiJinzuanInfoNotify.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		public uint Viplevel { get; set; }
	
		public bool Canget { get; set; }
	}
	
}
