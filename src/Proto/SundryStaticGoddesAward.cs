/*
 * Holds a list of StaticGoddesAwardModel records and encodes it as repeated field 1, with each
 * element an embedded message behind its own varint length. Each reader ensures All exists, then
 * on every tag 10 calls StaticGoddesAwardModel.DeserializeLengthDelimited, which reads that length
 * and the element's fields. Serialize mirrors this by writing each element into a scratch stream
 * borrowed from ProtocolParser.Stack, so its byte count can be written before its bytes.
 */
namespace Proto
{
  [global::System.Serializable]
  public class SundryStaticGoddesAward
  {
    public SundryStaticGoddesAward() {}
    public global::System.Collections.Generic.List<StaticGoddesAwardModel> All {get; set;}

  
  
#region Generated Serialization Methods
    
		public static SundryStaticGoddesAward Deserialize(System.IO.Stream stream)
		{
			var instance = new SundryStaticGoddesAward();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SundryStaticGoddesAward DeserializeLengthDelimited(System.IO.Stream stream)
		{
			SundryStaticGoddesAward instance = new SundryStaticGoddesAward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SundryStaticGoddesAward DeserializeLength(System.IO.Stream stream, int length)
		{
			SundryStaticGoddesAward instance = new SundryStaticGoddesAward();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        
		public static SundryStaticGoddesAward Deserialize(byte[] buffer)
		{
			var instance = new SundryStaticGoddesAward();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static SundryStaticGoddesAward Deserialize(byte[] buffer, SundryStaticGoddesAward instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static SundryStaticGoddesAward Deserialize(System.IO.Stream stream, SundryStaticGoddesAward instance)

		{	
			// All is created only when null, so decoding into an instance that already holds items
			// appends to them. An input with no elements still yields an empty, non-null list.
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticGoddesAwardModel>();
			while (true) {
				int _b = stream.ReadByte();
				if (_b == -1)
				{
					break;
				}
				switch (_b)
				{
					// 10 is field 1 with wire type 2 (1<<3|2). Each occurrence appends one
					// element, in stream order.
					case 10:
						instance.All.Add(StaticGoddesAwardModel.DeserializeLengthDelimited(stream));
						continue;
				}
			
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		
			
			return instance;
		}
		
		public static SundryStaticGoddesAward DeserializeLengthDelimited(System.IO.Stream stream, SundryStaticGoddesAward instance)
		{
			if(instance.All == null)
				instance.All = new global::System.Collections.Generic.List<StaticGoddesAwardModel>();
			// One limit covers the whole list, and element reads advance Position within it. An
			// element whose own length reaches past the outer limit is caught by the check after
			// the loop, unless the stream ends first.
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
						instance.All.Add(StaticGoddesAwardModel.DeserializeLengthDelimited(stream));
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
		
		public static SundryStaticGoddesAward DeserializeLength(System.IO.Stream stream, int length, SundryStaticGoddesAward instance)

		{	
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticGoddesAwardModel>();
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
						instance.All.Add(StaticGoddesAwardModel.DeserializeLengthDelimited(stream));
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
        
		public static void Serialize(System.IO.Stream stream, SundryStaticGoddesAward instance)
		{
			// StaticGoddesAwardModel.Serialize pops its own stream from the same stack while this
			// one is held. This one is pushed back after the loop.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
		// A null All writes nothing, which reads back as an empty list rather than null.
		if (instance.All != null)
		{
			foreach(var item in instance.All)
			{
				stream.WriteByte(10);
			// Truncating before each element makes msField.Length that element's size alone.
			msField.SetLength(0);
			StaticGoddesAwardModel.Serialize(msField, item);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msField.Length);
				// GetBuffer exposes the internal array, which may be longer than the data, so only
				// Length bytes are copied. A 6-byte element goes out as 10, 6, then those 6 bytes.
				stream.Write(msField.GetBuffer(), 0, (int)msField.Length);
		}
		}
		
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
        
		public static byte[] SerializeToBytes(SundryStaticGoddesAward instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, SundryStaticGoddesAward instance)
		{
			// Serialize writes to the array first so the total length can be prefixed.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
#endregion

  }
  
}
