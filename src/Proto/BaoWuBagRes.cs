/*
 * Converts a message holding a repeated list of BaoWu entries to and from the protocol buffer wire
 * format. Each entry is field 1 with key byte 10 (field number times 8, plus wire type 2), written
 * as a length prefix followed by the bytes BaoWu.Serialize produces. The three stream readers
 * differ only in where they stop: at the end of the stream, at a length prefix read from the
 * stream, or at a caller-given length. The byte-array and single-argument overloads create an
 * instance or wrap a buffer, then delegate to those readers. Serialization borrows a scratch
 * stream from ProtocolParser.Stack and pushes it back when done.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class BaoWuBagRes
	{
		public BaoWuBagRes()
		{
		}
		/// <summary>
		/// Reads to the end of the stream, so the stream must hold this message and nothing after
		/// it.
		/// </summary>
		public static BaoWuBagRes Deserialize(Stream stream)
		{
			BaoWuBagRes instance = new BaoWuBagRes();
			BaoWuBagRes.Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuBagRes DeserializeLengthDelimited(Stream stream)
		{
			BaoWuBagRes instance = new BaoWuBagRes();
			BaoWuBagRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuBagRes DeserializeLength(Stream stream, int length)
		{
			BaoWuBagRes instance = new BaoWuBagRes();
			BaoWuBagRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuBagRes Deserialize(byte[] buffer)
		{
			BaoWuBagRes instance = new BaoWuBagRes();
			using (var ms = new MemoryStream(buffer))
				BaoWuBagRes.Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuBagRes Deserialize(byte[] buffer, BaoWuBagRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				BaoWuBagRes.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Entries are appended, so decoding into an instance whose List already has items keeps
		/// those items. An empty stream yields an empty, non-null List.
		/// </summary>
		public static BaoWuBagRes Deserialize(Stream stream, BaoWuBagRes instance)
		{
			if(instance.List == null)
				instance.List = new List<BaoWu>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// Byte 10 is the one-byte form of field 1 with wire type 2. Any other byte is
				// decoded below as a full key, which may read further bytes.
				switch (keyByte)
				{
					case 10:
						instance.List.Add(BaoWu.DeserializeLengthDelimited(stream));
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field 0 is not a valid protobuf field number, so a zero field means the
					// reader is out of step with the bytes.
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						// Unknown fields are skipped according to their wire type, so the loop can
						// continue past fields it does not know.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static BaoWuBagRes DeserializeLengthDelimited(Stream stream, BaoWuBagRes instance)
		{
			if(instance.List == null)
				instance.List = new List<BaoWu>();
			// The prefix counts the bytes after itself. If it reads 7 and the stream is then at
			// position 1, the limit is 8. This needs a stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing exactly on the limit ends the message; being past it means a nested
					// read overran the declared length.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is an error here, unlike in the unbounded
				// reader, which simply stops.
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						instance.List.Add(BaoWu.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static BaoWuBagRes DeserializeLength(Stream stream, int length, BaoWuBagRes instance)
		{
			if(instance.List == null)
				instance.List = new List<BaoWu>();
			// Uses the same loop as the length-delimited reader, but the caller supplies the
			// length, so no prefix is read.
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
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						instance.List.Add(BaoWu.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuBagRes instance)
		{
			// One scratch stream is reused for every entry and pushed back at the end so later
			// serializations can take it.
			var msField = ProtocolParser.Stack.Pop();

			if(instance.List != null)
			{
				foreach(var instanceListItem in instance.List)
				{
					stream.WriteByte(10);
					// Each entry is written into the emptied scratch first because its length must
					// be known before its bytes go out. For example, a 5-byte entry emits 10, 5,
					// then those 5 bytes.
					msField.SetLength(0);
					BaoWu.Serialize(msField, instanceListItem);
					var lengthListItem = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, lengthListItem);
					// GetBuffer can expose more bytes than were written, so only the measured
					// length is copied.
					stream.Write(msField.GetBuffer(), 0, (int)lengthListItem);
				}
			}

			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BaoWuBagRes instance)
		{
			using (var ms = new MemoryStream())
			{
				BaoWuBagRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuBagRes instance)
		{
			// Serializes to a separate array first so the total length can be written ahead of the
			// body.
			byte[] buffer = BaoWuBagRes.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public List<BaoWu> List { get; set; }
	}
	
}
