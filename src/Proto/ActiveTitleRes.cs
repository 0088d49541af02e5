/*
 * Encodes and decodes a message with a repeated nested field 1. Each entry is a TitleContentInfo
 * written as tag byte 10, a varint byte count and the nested bytes. Every Deserialize overload
 * first makes sure the list exists and then appends one decoded entry for each field-1 occurrence,
 * so an instance passed in keeps any entries it already had. Serialize borrows a scratch
 * MemoryStream from ProtocolParser.Stack to measure each entry before writing it, then pushes the
 * stream back. A null or empty list serializes to zero bytes, and zero bytes decode to an empty,
 * non-null list.
 */
namespace Proto
{
	[global::System.Serializable]
	public class ActiveTitleRes
	{
		
		
		/// <summary>
		/// Entries keep the order in which field 1 appears in the input, and that order is kept on
		/// output.
		/// </summary>
		private global::System.Collections.Generic.List<TitleContentInfo> _Title;

		public static ActiveTitleRes Deserialize(global::System.IO.Stream stream)
		{
			ActiveTitleRes instance = new ActiveTitleRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ActiveTitleRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ActiveTitleRes instance = new ActiveTitleRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ActiveTitleRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ActiveTitleRes instance = new ActiveTitleRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ActiveTitleRes Deserialize(byte[] buffer)
		{
			ActiveTitleRes instance = new ActiveTitleRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ActiveTitleRes Deserialize(byte[] buffer, ActiveTitleRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ActiveTitleRes Deserialize(global::System.IO.Stream stream, ActiveTitleRes instance)
		{
			// The list is created here so the append below never meets null, even when the input
			// has no field-1 entries.
			if(instance.Title == null)
				instance.Title = new global::System.Collections.Generic.List<TitleContentInfo>();
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					// Tag 10 is field 1 with wire type 2 (1 << 3 | 2).
					// TitleContentInfo.DeserializeLengthDelimited reads the entry's own length
					// prefix, so this loop resumes right after the entry.
					case 10: 
						instance.Title.Add(TitleContentInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						// Unknown keys are decoded in full and skipped by wire type so the next
						// read starts on a key.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
	
		public static ActiveTitleRes DeserializeLengthDelimited(global::System.IO.Stream stream, ActiveTitleRes instance)
		{
			if(instance.Title == null)
				instance.Title = new global::System.Collections.Generic.List<TitleContentInfo>();
			// limit is absolute: the prefix value plus the position reached after reading the
			// prefix.
			long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1) throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 10: 
						instance.Title.Add(TitleContentInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// Catches a nested entry whose own length carried the read past the end of this
			// message.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static ActiveTitleRes DeserializeLength(global::System.IO.Stream stream, int length, ActiveTitleRes instance)
		{
			if(instance.Title == null)
				instance.Title = new global::System.Collections.Generic.List<TitleContentInfo>();
			// The caller supplies the byte count; the end check after the loop works as in the
			// prefixed form.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1) throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 10: 
						instance.Title.Add(TitleContentInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(global::System.IO.Stream stream, ActiveTitleRes instance)
		{
			var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Title != null)
				foreach (TitleContentInfo title in instance.Title)
				{
					stream.WriteByte(10);
					// The scratch stream is reset for each entry so that its Length is the size of
					// that entry alone.
					ms.SetLength(0);
					TitleContentInfo.Serialize(ms, title);
					uint sizeTitle = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeTitle);
					// GetBuffer exposes the internal array, which can be longer than the data, so
					// exactly sizeTitle bytes are copied. For example, a 9-byte entry is written
					// as 0A 09 followed by those 9 bytes.
					stream.Write(ms.GetBuffer(), 0, (int)sizeTitle);
				}
			
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		
		
		public static byte[] SerializeToBytes(ActiveTitleRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray(); 
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ActiveTitleRes instance)
		{
			// The whole message is serialized first so that its byte count can come before it as a
			// varint.
			byte[] protomessage = SerializeToBytes(instance); 
		    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) protomessage.Length));
			stream.Write(protomessage, 0, protomessage.Length);
		}
		
		public System.Collections.Generic.List<TitleContentInfo> Title
		{
			get { return _Title; }
			set { _Title = value; }
		}
	}
	
}
