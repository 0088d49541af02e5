/*
 * Converts a request holding a list of unsigned 64-bit Id values, a Confirm flag and a Kind number
 * to and from the protocol buffer wire format, using ProtocolParser from
 * SilentOrbit.ProtocolBuffers. Every Deserialize overload creates or takes an instance and ends in
 * one of three read loops, which share one field switch. The loops differ only in where the
 * message ends: at the end of the stream, at a varint length prefix read first, or after a byte
 * count the caller passes. Serialize writes the fields, and SerializeToBytes and
 * SerializeLengthDelimited build on it to produce a byte array or a length-prefixed record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class RecycleBaowuDecomposeReq
	{
		public static RecycleBaowuDecomposeReq Deserialize(Stream stream)
		{
			RecycleBaowuDecomposeReq instance = new RecycleBaowuDecomposeReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static RecycleBaowuDecomposeReq DeserializeLengthDelimited(Stream stream)
		{
			RecycleBaowuDecomposeReq instance = new RecycleBaowuDecomposeReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static RecycleBaowuDecomposeReq DeserializeLength(Stream stream, int length)
		{
			RecycleBaowuDecomposeReq instance = new RecycleBaowuDecomposeReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static RecycleBaowuDecomposeReq Deserialize(byte[] buffer)
		{
			RecycleBaowuDecomposeReq instance = new RecycleBaowuDecomposeReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance instead of making a new one: Id values are appended to
		/// any list already there, and Confirm and Kind change only if their fields occur in the
		/// buffer.
		/// </summary>
		public static RecycleBaowuDecomposeReq Deserialize(byte[] buffer, RecycleBaowuDecomposeReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so every byte up to the end of the stream is taken as
		/// part of this one message.
		/// </summary>
		public static RecycleBaowuDecomposeReq Deserialize(Stream stream, RecycleBaowuDecomposeReq instance)
		{
			if(instance.Id == null)
				instance.Id = new List<ulong>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch(keyByte)
				{
					// A key byte is the field number shifted left by three, OR'd with wire type 0
					// (varint): 8 is field 1, 16 is field 2 and 24 is field 3. Each Id occurrence
					// adds one entry, so 08 05 08 07 yields Id [5, 7]. Only this unpacked form is
					// matched; a length-delimited field 1 (key 10) falls to the default branch and
					// is skipped.
					case 8:
						instance.Id.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Confirm = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					// Other keys, including multi-byte keys for field numbers above 15, are parsed
					// by ReadKey starting from this first byte. Field 0 can't occur in valid data,
					// and any other field is skipped by its wire type, which leaves the stream at
					// the next key.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static RecycleBaowuDecomposeReq DeserializeLengthDelimited(Stream stream, RecycleBaowuDecomposeReq instance)
		{
			if(instance.Id == null)
				instance.Id = new List<ulong>();
			// The limit is the prefix value plus the position after the prefix: a prefix 06 read
			// at position 0 leaves Position at 1, so the loop stops at 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on the limit ends the message. Being past it means the last
				// value ran over the prefixed length.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.Id.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Confirm = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static RecycleBaowuDecomposeReq DeserializeLength(Stream stream, int length, RecycleBaowuDecomposeReq instance)
		{
			if(instance.Id == null)
				instance.Id = new List<ulong>();
			// This is the same bounded loop, but the caller supplies the byte count, so no prefix
			// is read.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.Id.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.Confirm = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Fields are written in number order with no length prefix. Confirm and Kind are always
		/// written, even when false or 0, so Id [5], Confirm true, Kind 3 gives 08 05 10 01 18 03.
		/// A null Id writes nothing for field 1, and reading it back gives an empty list.
		/// </summary>
		public static void Serialize(Stream stream, RecycleBaowuDecomposeReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Id != null)
			{
				foreach(var entry in instance.Id)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, entry);
				}
			}
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.Confirm);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}


		public static byte[] SerializeToBytes(RecycleBaowuDecomposeReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The message is encoded once into a buffer so that its size is known before the varint
		/// prefix is written. For example, a 6-byte body goes out as 06 followed by those 6 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, RecycleBaowuDecomposeReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public List<ulong> Id { get; set; }

		public bool Confirm { get; set; }

		public uint Kind { get; set; }
	}
}
