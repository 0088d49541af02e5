/*
 * Encodes and decodes a message whose only content is a repeated list of StaticLuckTreeShopModel
 * entries, stored as field 1 with the length-delimited wire type. All entry points reach one of
 * three loops: one reads until end of stream, one reads until a varint-declared length, and one
 * reads until a length the caller gives. Each element's bytes are handled by
 * StaticLuckTreeShopModel. Writing stages each element in a pooled MemoryStream so its length can
 * be emitted first.
 */
#pragma warning disable 1591
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto {
	[global::System.Serializable]
	public class SundryStaticLuckTreeShop {
		public SundryStaticLuckTreeShop() {}
		
		/// <summary>
		/// Null until deserialization creates it or a caller sets it. Serialize treats null and
		/// empty the same and writes nothing.
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeShopModel> All { get; set; }

		public static SundryStaticLuckTreeShop Deserialize(global::System.IO.Stream stream)
		{
			var instance = new SundryStaticLuckTreeShop();
			Deserialize(stream, instance);
			return instance;
		}

		public static SundryStaticLuckTreeShop DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
	    	var instance = new SundryStaticLuckTreeShop();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static SundryStaticLuckTreeShop DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new SundryStaticLuckTreeShop();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SundryStaticLuckTreeShop Deserialize(byte[] buffer)
		{
			var instance = new SundryStaticLuckTreeShop();
			// Without a length, the parse runs to the end of the MemoryStream, so the whole buffer
			// must be one unprefixed message.
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SundryStaticLuckTreeShop Deserialize(byte[] buffer, SundryStaticLuckTreeShop instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SundryStaticLuckTreeShop Deserialize(global::System.IO.Stream stream, SundryStaticLuckTreeShop instance)
		{
			// The list is not cleared, so parsing into an existing instance appends to its
			// entries.
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeShopModel>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				// 10 is the key for field 1, wire type 2: (1 << 3) | 2. Other bytes go through
				// ReadKey, which can read multi-byte keys before they are skipped.
				switch(keyByte)
				{
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						// The element parser consumes its own varint length and exactly that many
						// bytes, then returns at the next key.
						instance.All.Add(StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			return instance;
		}

		public static SundryStaticLuckTreeShop DeserializeLengthDelimited(global::System.IO.Stream stream, SundryStaticLuckTreeShop instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeShopModel>();
			// The prefix counts the bytes after itself, so it is added to Position only once the
			// prefix has been read. This needs a stream that reports Position.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						instance.All.Add(StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			// If an element's own prefix overruns the outer limit, the loop exits past it. For
			// example, an outer length of 4 and an element of 6 bytes end at offset 8, and this
			// throws.
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static SundryStaticLuckTreeShop DeserializeLength(global::System.IO.Stream stream, int length, SundryStaticLuckTreeShop instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeShopModel>();
			// Same bounded loop, but the caller gives the byte count and no prefix is read from
			// the stream.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						instance.All.Add(StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, SundryStaticLuckTreeShop instance)
		{
			// A pooled scratch stream holds one element at a time and is returned at the end of
			// the method.
			var msTemp = pb::ProtocolParser.Stack.Pop();
			if(instance.All != null)
				foreach(var element in instance.All)
				{
					stream.WriteByte(10);
					msTemp.SetLength(0);
					StaticLuckTreeShopModel.Serialize(msTemp, element);
					pb::ProtocolParser.WriteUInt32(stream, (uint)msTemp.Length);
					// Only Length bytes are copied, because GetBuffer can return a larger backing
					// array.
					stream.Write(msTemp.GetBuffer(), 0, (int)msTemp.Length);
				}
			pb::ProtocolParser.Stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(SundryStaticLuckTreeShop instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, SundryStaticLuckTreeShop instance)
		{
			// The full message is rendered first because its byte count must come before it on the
			// wire.
			var data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}

#endregion
#pragma warning restore 1591
