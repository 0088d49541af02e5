/*
 * Encodes and decodes a one-field protobuf message whose single unsigned integer is field 1,
 * written as tag byte 8 followed by a varint. The static Deserialize overloads differ only in
 * where the input ends: at end of stream, at a varint length prefix, or at a length the caller
 * gives. All of them fill an instance in place, so when field 1 appears more than once the last
 * value wins. Serialize writes the field even when it is zero, and SerializeLengthDelimited builds
 * on SerializeToBytes to put the byte count in front.
 */
namespace Proto
{
	[global::System.Serializable]
	public class ActiveTitleReq
	{
		
		
		/// <summary>
		/// Backing store for Id; it stays 0 on a new instance until a field-1 entry is read.
		/// </summary>
		private uint _Id;

		public static ActiveTitleReq Deserialize(global::System.IO.Stream stream)
		{
			ActiveTitleReq instance = new ActiveTitleReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ActiveTitleReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ActiveTitleReq instance = new ActiveTitleReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ActiveTitleReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ActiveTitleReq instance = new ActiveTitleReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ActiveTitleReq Deserialize(byte[] buffer)
		{
			ActiveTitleReq instance = new ActiveTitleReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ActiveTitleReq Deserialize(byte[] buffer, ActiveTitleReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ActiveTitleReq Deserialize(global::System.IO.Stream stream, ActiveTitleReq instance)
		{
			// Reads until ReadByte returns -1, so the message must fill the rest of the stream; an
			// empty stream yields an instance with Id 0.
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					// Tag 8 is field 1 with wire type 0 (1 << 3 | 0); a later duplicate overwrites
					// an earlier value.
					case 8: 
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// Any other byte is the first byte of a key. ReadKey decodes the rest of
						// the key so the wire type of the unknown field is known, and SkipKey
						// steps past its payload so the next read starts on a key.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
	
		public static ActiveTitleReq DeserializeLengthDelimited(global::System.IO.Stream stream, ActiveTitleReq instance)
		{
			// The varint prefix becomes an absolute end position. For example, a prefix of 3 that
			// leaves Position at 10 gives a limit of 13, so the stream must report Position.
			long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1) throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8: 
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
			
			// A field whose payload ran past the limit leaves Position beyond it, and this is
			// rejected rather than accepted.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static ActiveTitleReq DeserializeLength(global::System.IO.Stream stream, int length, ActiveTitleReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1) throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8: 
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		
		
		public static void Serialize(global::System.IO.Stream stream, ActiveTitleReq instance)
		{
			var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Worked example: Id 300 is written as 08 AC 02, the tag byte followed by the varint
			// with the low seven bits first.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
			
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		
		
		public static byte[] SerializeToBytes(ActiveTitleReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray(); 
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ActiveTitleReq instance)
		{
			// Serializing to an array first makes the length known before the prefix is written;
			// for Id 300 the output is 03 08 AC 02.
			byte[] protomessage = SerializeToBytes(instance); 
		    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) protomessage.Length));
			stream.Write(protomessage, 0, protomessage.Length);
		}
		
		public uint Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
	}
	
}
