/*
 * Wraps a repeated field 1 of nested StaticBuyDoubleShopModel messages in the All list, and moves
 * it to and from the protocol buffer wire format through SilentOrbit's ProtocolParser. Each
 * deserialize overload ensures All is non-null before reading. It then appends one element per
 * field-1 occurrence, and each element's bytes are parsed by the nested type's own
 * length-delimited reader. Serialize borrows a scratch MemoryStream from ProtocolParser.Stack to
 * measure each element before writing its length, and pushes that stream back when done.
 */
using Proto;	

namespace Proto
{

	[global::System.Serializable]
    public class SundryStaticBuyDoubleShop
    {
        public SundryStaticBuyDoubleShop() {
		}

		#region Deserialize	
		static public SundryStaticBuyDoubleShop Deserialize(global::System.IO.Stream stream)
		{
			SundryStaticBuyDoubleShop instance = new SundryStaticBuyDoubleShop();
			Deserialize(stream, instance);
			return instance;
		}

		static public SundryStaticBuyDoubleShop DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			SundryStaticBuyDoubleShop instance = new SundryStaticBuyDoubleShop();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		static public SundryStaticBuyDoubleShop DeserializeLength(global::System.IO.Stream stream, int length)
		{
			SundryStaticBuyDoubleShop instance = new SundryStaticBuyDoubleShop();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public SundryStaticBuyDoubleShop Deserialize(byte[] buffer)
		{
			SundryStaticBuyDoubleShop instance = new SundryStaticBuyDoubleShop();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public SundryStaticBuyDoubleShop Deserialize(byte[] buffer, SundryStaticBuyDoubleShop instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public SundryStaticBuyDoubleShop Deserialize(global::System.IO.Stream stream, SundryStaticBuyDoubleShop instance)
		{
			// Creates the list only when it is missing, so deserializing into an instance that
			// already has elements appends to them rather than replacing them.
			if (instance.All == null)
				instance.All = new global::System.Collections.Generic.List<StaticBuyDoubleShopModel>();

			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;

				switch(i)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					// 10 is (1 << 3) | 2: field 1, length-delimited. Each occurrence adds one
					// element. The nested reader consumes its own varint prefix and stops at that
					// element's end.
					case 10:
						instance.All.Add(StaticBuyDoubleShopModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			

			return instance;
		}
	
		static public SundryStaticBuyDoubleShop DeserializeLengthDelimited(global::System.IO.Stream stream, SundryStaticBuyDoubleShop instance)
		{
			if (instance.All == null)
				instance.All = new global::System.Collections.Generic.List<StaticBuyDoubleShopModel>();

			// Varint prefix plus the current position gives the absolute end of this message.
			// Example: a prefix of 30 read from position 0 in one byte gives a limit of 31.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;

			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(i)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 10:
						instance.All.Add(StaticBuyDoubleShopModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}

			// Rejects an element whose bytes run past the outer limit.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");


			return instance;
		}
	
		static public SundryStaticBuyDoubleShop DeserializeLength(global::System.IO.Stream stream, int length, SundryStaticBuyDoubleShop instance)
		{
			if (instance.All == null)
				instance.All = new global::System.Collections.Generic.List<StaticBuyDoubleShopModel>();

			// The caller's length replaces the prefix. Elements are still read the same way.
			long limit = stream.Position + length;

			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(i)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 10:
						instance.All.Add(StaticBuyDoubleShopModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}

			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");


			return instance;
		}
		#endregion
		
		#region Serialize
		static public void Serialize(global::System.IO.Stream stream, SundryStaticBuyDoubleShop instance)
		{
			// Borrows a scratch stream from the shared stack. The matching Push at the end must
			// run, or the stack loses that stream.
			var msField_All = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.All != null)
			{
				foreach (var i in instance.All)
				{
				stream.WriteByte(10);
				// Clears the previous element's bytes so each length measures only the current
				// element.
				msField_All.SetLength(0);
				StaticBuyDoubleShopModel.Serialize(msField_All, i);
				// The element's byte count is known only after serializing it into the scratch
				// stream, and it must be written before the element bytes.
				uint Length_All = (uint)msField_All.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Length_All);
				// GetBuffer can return an array longer than the written data, so the copy is
				// bounded by Length_All.
				stream.Write(msField_All.GetBuffer(), 0, (int)Length_All);
				}
			}

			// Returns the scratch stream for reuse. A null or empty All writes no bytes at all.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField_All);
		}

		static public byte[] SerializeToBytes(SundryStaticBuyDoubleShop instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes the whole message to an array first, then writes its length as a varint
		/// followed by the bytes.
		/// </summary>
		static public void SerializeLengthDelimited(global::System.IO.Stream stream, SundryStaticBuyDoubleShop instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		#endregion

		/// <summary>
		/// A null list and an empty list serialize identically, as zero bytes. After any
		/// Deserialize call, All is non-null.
		/// </summary>
		public global::System.Collections.Generic.List<StaticBuyDoubleShopModel> All { get; set; }
	}

}
