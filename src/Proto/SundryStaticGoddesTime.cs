/*
 * Holds a list of StaticGoddesTimeModel records and encodes it as repeated field 1, with each
 * element an embedded message preceded by its byte count. The readers make sure All is non-null
 * and, for each tag 10, pass the stream to StaticGoddesTimeModel.DeserializeLengthDelimited.
 * Serialize produces the matching layout by encoding every element into a scratch stream from
 * ProtocolParser.Stack, then writing tag, length and bytes.
 */
namespace Proto
{
  [global::System.Serializable]
  public class SundryStaticGoddesTime
  {
    public SundryStaticGoddesTime() {}
    public global::System.Collections.Generic.List<StaticGoddesTimeModel> All {get; set;}

  
  
#region Generated Serialization Methods
    
		public static SundryStaticGoddesTime Deserialize(System.IO.Stream stream)
		{
			var instance = new SundryStaticGoddesTime();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SundryStaticGoddesTime DeserializeLengthDelimited(System.IO.Stream stream)
		{
			SundryStaticGoddesTime instance = new SundryStaticGoddesTime();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SundryStaticGoddesTime DeserializeLength(System.IO.Stream stream, int length)
		{
			SundryStaticGoddesTime instance = new SundryStaticGoddesTime();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        
		public static SundryStaticGoddesTime Deserialize(byte[] buffer)
		{
			var instance = new SundryStaticGoddesTime();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Decodes into the caller's instance. Because All is kept when non-null, elements from the
        /// buffer are added after existing ones.
        /// </summary>
        public static SundryStaticGoddesTime Deserialize(byte[] buffer, SundryStaticGoddesTime instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static SundryStaticGoddesTime Deserialize(System.IO.Stream stream, SundryStaticGoddesTime instance)

		{	
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticGoddesTimeModel>();
			while (true) {
				int _b = stream.ReadByte();
				if (_b == -1)
				{
					break;
				}
				switch (_b)
				{
					// Tag 10 is field 1, wire type 2 (1<<3|2), and each one adds one element,
					// preserving stream order. A stream with no elements leaves All empty but
					// non-null.
					case 10:
						instance.All.Add(StaticGoddesTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
			
				// Other bytes are decoded as full keys. Field 0 marks corrupt input and aborts the
				// read, while unknown fields are skipped by wire type.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			
			return instance;
		}
		
		public static SundryStaticGoddesTime DeserializeLengthDelimited(System.IO.Stream stream, SundryStaticGoddesTime instance)
		{
			if(instance.All == null)
				instance.All = new global::System.Collections.Generic.List<StaticGoddesTimeModel>();
			// The limit spans the whole list: a prefix of 20 read at position 0 ends at 21, and
			// every nested element read must stay within it.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (_b)
				{
					case 10:
						instance.All.Add(StaticGoddesTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
			
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			if(stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		
			
			return instance;
		}
		
		public static SundryStaticGoddesTime DeserializeLength(System.IO.Stream stream, int length, SundryStaticGoddesTime instance)

		{	
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticGoddesTimeModel>();
			// A length of 0 leaves the list as it was, creating it empty if it was null.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (_b)
				{
					case 10:
						instance.All.Add(StaticGoddesTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
			
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}

			if(stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}
        
		public static void Serialize(System.IO.Stream stream, SundryStaticGoddesTime instance)
		{
			// The scratch stream is taken once for all elements and pushed back after the loop.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
		// With All null no bytes are written, and reading that back gives an empty list, not null.
		if (instance.All != null)
		{
			foreach(var item in instance.All)
			{
				stream.WriteByte(10);
			// Resetting per element keeps msField.Length equal to the current element's size,
			// which is written as the prefix.
			msField.SetLength(0);
			StaticGoddesTimeModel.Serialize(msField, item);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msField.Length);
				// Only Length bytes of the internal buffer are written, since GetBuffer can return
				// an array with unused space after the data.
				stream.Write(msField.GetBuffer(), 0, (int)msField.Length);
		}
		}
		
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
        
		public static byte[] SerializeToBytes(SundryStaticGoddesTime instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, SundryStaticGoddesTime instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
#endregion

  }
  
}
