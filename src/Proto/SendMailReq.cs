/*
 * Reads and writes a protocol buffers message with repeated string field 1 (ReceiveName), string
 * fields 2 and 3 (Title, Content) and varint field 4 (Kind). The Deserialize variants ensure
 * ReceiveName exists, accept matched fields in any order, append names, overwrite the other fields
 * and skip unknown ones. They differ in ending at end of stream, after a varint length prefix, or
 * after a given length. Serialize writes the names, then Title and Content, which must be
 * non-null, then Kind, with each string sent as length-prefixed UTF-8.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class SendMailReq
	{
		public SendMailReq () {}
		
		public static SendMailReq Deserialize(Stream stream)
		{
			var instance = new SendMailReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SendMailReq DeserializeLengthDelimited(Stream stream)
		{
			var instance = new SendMailReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SendMailReq DeserializeLength(Stream stream, int length)
		{
			var instance = new SendMailReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static SendMailReq Deserialize(byte[] buffer)
		{
			var instance = new SendMailReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SendMailReq Deserialize(byte[] buffer, SendMailReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public List<string> ReceiveName { get; set; }

		public string Title { get; set; }

		public string Content { get; set; }

		public uint Kind { get; set; }
	
		public static SendMailReq Deserialize(Stream stream, SendMailReq instance)
		{
			// Creating the list up front means a message with no names still gives an empty list,
			// not null.
			if (instance.ReceiveName == null)
				instance.ReceiveName = new List<string>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// Key bytes 10, 18 and 26 are fields 1, 2 and 3 with wire type 2
					// (length-delimited), and 32 is field 4 as a varint. Each field 1 entry adds
					// one name, so names keep their wire order.
					case 10:
						instance.ReceiveName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 18:
						// A later field 2 in the same message replaces an earlier one. If none
						// appears, Title keeps its previous value, which is null for a new
						// instance.
						instance.Title = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.Content = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static SendMailReq DeserializeLengthDelimited(Stream stream, SendMailReq instance)
		{
			if (instance.ReceiveName == null)
				instance.ReceiveName = new List<string>();
			// The limit covers the whole body. A string that ReadString reads past the limit makes
			// the next check throw.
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
						instance.ReceiveName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 18:
						instance.Title = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.Content = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static SendMailReq DeserializeLength(Stream stream, int length, SendMailReq instance)
		{
			if (instance.ReceiveName == null)
				instance.ReceiveName = new List<string>();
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
						instance.ReceiveName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 18:
						instance.Title = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.Content = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, SendMailReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// A null or empty ReceiveName writes no field 1 entries. Each name is encoded as UTF-8
			// first, so the prefix counts bytes rather than characters: "é" gives 0A 02 C3 A9.
			if (instance.ReceiveName != null)
				foreach (var item in instance.ReceiveName)
				{
					stream.WriteByte(10);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			
			// Reading leaves Title null when field 2 is absent, so such an instance cannot be
			// serialized until Title is set. This check runs after the names are written, so a
			// throw leaves those name bytes in the stream.
			if (instance.Title == null)
				throw new ArgumentNullException("Title", "Required by proto specification.");
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Title));
			
			if (instance.Content == null)
				throw new ArgumentNullException("Content", "Required by proto specification.");
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Content));
			
			// Kind is written even when 0, unlike an empty name list, which writes nothing.
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
				
		public static byte[] SerializeToBytes(SendMailReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, SendMailReq instance)
		{
			// Building the full array first lets the varint prefix carry the exact body length
			// ahead of the body.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
