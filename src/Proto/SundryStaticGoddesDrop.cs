/*
 * Reads and writes a protocol buffer message whose one recognised field, number 1, is a repeated
 * embedded StaticGoddesDropModel collected into All. Deserialize reads to the end of the stream.
 * DeserializeLengthDelimited first reads a varint length and stops at that boundary, and
 * DeserializeLength uses a length the caller supplies. In all three, fields other than 1 are
 * skipped. Serialize writes each element as tag, length and body, using a scratch MemoryStream
 * borrowed from ProtocolParser.Stack, and the byte-array and length-delimited writers build on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class SundryStaticGoddesDrop
	{
		public SundryStaticGoddesDrop() { }

		/// <summary>
		/// The deserializers create this list if it is null; Serialize writes nothing when it is
		/// null or empty.
		/// </summary>
		public List<global::Proto.StaticGoddesDropModel> All 
		{
            get;
            set;
        }

		public static global::Proto.SundryStaticGoddesDrop Deserialize(global::System.IO.Stream stream)
		{
			global::Proto.SundryStaticGoddesDrop instance = new global::Proto.SundryStaticGoddesDrop();
			Deserialize(stream, instance);
			return instance;
		}

		public static global::Proto.SundryStaticGoddesDrop DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::Proto.SundryStaticGoddesDrop instance = new global::Proto.SundryStaticGoddesDrop();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static global::Proto.SundryStaticGoddesDrop DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::Proto.SundryStaticGoddesDrop instance = new global::Proto.SundryStaticGoddesDrop();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static global::Proto.SundryStaticGoddesDrop Deserialize(byte[] buffer)
		{
			global::Proto.SundryStaticGoddesDrop instance = new global::Proto.SundryStaticGoddesDrop();
			// The whole buffer is read as one message without a length prefix.
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The caller's instance is reused, so entries already in All are kept and new ones are
		/// appended after them.
		/// </summary>
		public static global::Proto.SundryStaticGoddesDrop Deserialize(byte[] buffer, global::Proto.SundryStaticGoddesDrop instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Stops only when ReadByte returns -1, so the stream must end exactly where this message
		/// ends.
		/// </summary>
		public static global::Proto.SundryStaticGoddesDrop Deserialize(global::System.IO.Stream stream, global::Proto.SundryStaticGoddesDrop instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticGoddesDropModel>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Byte 10 is the key for field 1 with wire type 2, since (1 << 3) | 2 = 10.
					// Each occurrence appends one element, so repeated entries accumulate in
					// stream order.
					case 10:
						instance.All.Add(global::Proto.StaticGoddesDropModel.DeserializeLengthDelimited(stream));
						continue;
					default:
						// Any other byte is treated as the start of a varint key. Field 0 is
						// rejected, and any other field is skipped according to its wire type.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							default:
								if (key.Field == 0)
									throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			return instance;
		}
	
		public static global::Proto.SundryStaticGoddesDrop DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.SundryStaticGoddesDrop instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticGoddesDropModel>();
			// The prefix counts bytes after itself. For example, a prefix of 12 read with Position
			// then at 5 gives a limit of 17.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Reading must stop exactly at the limit; a position past it means an element
				// consumed bytes beyond this message.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of data before the declared length is reached is an error here,
				// unlike in Deserialize.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.All.Add(global::Proto.StaticGoddesDropModel.DeserializeLengthDelimited(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							default:
								if (key.Field == 0)
									throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			return instance;
		}

		public static global::Proto.SundryStaticGoddesDrop DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.SundryStaticGoddesDrop instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticGoddesDropModel>();
			// The length covers only the message body; any prefix must already have been consumed
			// by the caller.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.All.Add(global::Proto.StaticGoddesDropModel.DeserializeLengthDelimited(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							default:
								if (key.Field == 0)
									throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, global::Proto.SundryStaticGoddesDrop instance)
		{
			// The scratch stream is returned to the shared pool after all elements are written.
			MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if(instance.All != null)
            {
                foreach (global::Proto.StaticGoddesDropModel element in instance.All)
                {
                    stream.WriteByte((byte)10);
                    // The scratch stream is cleared before each element so bytes from the previous
                    // one are not counted.
                    ms.SetLength(0);
                    global::Proto.StaticGoddesDropModel.Serialize(ms, element);
                    // The element is serialized first because its byte count must precede it. A
                    // 3-byte element is written as 10, 3 and then the 3 bytes.
                    uint msLen = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                    // GetBuffer exposes the underlying array, which can be longer than the
                    // content, so only msLen bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)msLen);
                }
            }
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(global::Proto.SundryStaticGoddesDrop instance)
		{
			using (var ms = new MemoryStream())
			{
				global::Proto.SundryStaticGoddesDrop.Serialize(ms, instance);
				// ToArray returns only the bytes written, not the stream's spare capacity.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.SundryStaticGoddesDrop instance)
		{
			// The message is serialized in full first so its length is known for the prefix that
			// DeserializeLengthDelimited expects.
			byte[] buffer = global::Proto.SundryStaticGoddesDrop.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
