/*
 * Reads and writes a protocol buffers message holding a repeated embedded MailData field, number
 * 1. Each Deserialize variant makes sure the Mail list exists, appends one MailData per field 1
 * entry and skips unknown fields. The variants differ in stopping at end of stream, at a varint
 * length prefix, or at a caller-given length. Serialize writes each list item as its own
 * length-prefixed entry, using a pooled stream from ProtocolParser.Stack as scratch space.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class MailNotify
	{
		public MailNotify () {}
		
		public static MailNotify Deserialize(Stream stream)
		{
			var instance = new MailNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static MailNotify DeserializeLengthDelimited(Stream stream)
		{
			var instance = new MailNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static MailNotify DeserializeLength(Stream stream, int length)
		{
			var instance = new MailNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static MailNotify Deserialize(byte[] buffer)
		{
			var instance = new MailNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Entries in the buffer are appended to the instance's existing Mail list instead of
		/// replacing it.
		/// </summary>
		public static MailNotify Deserialize(byte[] buffer, MailNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public List<MailData> Mail { get; set; }
	
		public static MailNotify Deserialize(Stream stream, MailNotify instance)
		{
			// The list is created before reading, so a message with no mail entries still yields
			// an empty list, not null.
			if (instance.Mail == null)
				instance.Mail = new List<MailData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// Key byte 10 is field 1 with wire type 2 (length-delimited). The nested read
					// consumes the entry's own length prefix and body, which leaves the stream at
					// the next key.
					case 10:
						instance.Mail.Add(MailData.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static MailNotify DeserializeLengthDelimited(Stream stream, MailNotify instance)
		{
			if (instance.Mail == null)
				instance.Mail = new List<MailData>();
			// This outer limit bounds the whole message, while each nested MailData has its own
			// prefix. An entry that ends past the outer limit makes the next check throw.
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
					case 10:
						instance.Mail.Add(MailData.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static MailNotify DeserializeLength(Stream stream, int length, MailNotify instance)
		{
			if (instance.Mail == null)
				instance.Mail = new List<MailData>();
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
					case 10:
						instance.Mail.Add(MailData.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, MailNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// A null Mail list writes nothing, the same as an empty one.
			if (instance.Mail != null)
				foreach (var item in instance.Mail)
				{
					stream.WriteByte(10);
					// Resetting the length to 0 clears the previous item's bytes from the reused
					// scratch stream. Without it, each entry would also carry the earlier entries.
					msField.SetLength(0);
					MailData.Serialize(msField, item);
					uint size = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, size);
					// GetBuffer returns the underlying array, which may be longer than the data,
					// so only size bytes are copied. Example: a 3-byte MailData gives 0A 03
					// followed by its three bytes.
					stream.Write(msField.GetBuffer(), 0, (int)size);
				}
			ProtocolParser.Stack.Push(msField);
		}
		
				
		public static byte[] SerializeToBytes(MailNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, MailNotify instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
