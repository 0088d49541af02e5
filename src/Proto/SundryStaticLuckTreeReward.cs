/*
 * Reads and writes a message holding one repeated list of StaticLuckTreeRewardModel entries,
 * stored as protobuf field 1. There are three parsing loops: Deserialize reads to the end of the
 * stream, DeserializeLengthDelimited reads a varint byte count first, and DeserializeLength takes
 * the count from the caller. Serialize writes each element through a pooled MemoryStream, and the
 * byte-array and length-prefixed forms are built on it.
 */
#pragma warning disable 1591
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto {
	[global::System.Serializable]
	public class SundryStaticLuckTreeReward {
		public SundryStaticLuckTreeReward() {}
		
		/// <summary>
		/// Null after construction. Every Deserialize overload creates an empty list when it is
		/// null. Serialize writes nothing for either null or empty, so both states produce zero
		/// bytes.
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeRewardModel> All { get; set; }

		public static SundryStaticLuckTreeReward Deserialize(global::System.IO.Stream stream)
		{
			var instance = new SundryStaticLuckTreeReward();
			Deserialize(stream, instance);
			return instance;
		}

		public static SundryStaticLuckTreeReward DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
	    	var instance = new SundryStaticLuckTreeReward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static SundryStaticLuckTreeReward DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new SundryStaticLuckTreeReward();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SundryStaticLuckTreeReward Deserialize(byte[] buffer)
		{
			var instance = new SundryStaticLuckTreeReward();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parses into an object the caller supplies. Entries are appended to any list it already
		/// holds; the list is not replaced.
		/// </summary>
		public static SundryStaticLuckTreeReward Deserialize(byte[] buffer, SundryStaticLuckTreeReward instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SundryStaticLuckTreeReward Deserialize(global::System.IO.Stream stream, SundryStaticLuckTreeReward instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeRewardModel>();
			// No length is known here, so the loop runs until ReadByte returns -1. Any bytes that
			// follow the message in the same stream are read as more fields.
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				// Key byte 10 is field 1 with wire type 2 (1 << 3 | 2), the only field defined
				// here. Any other byte is decoded as a full varint key, so multi-byte and unknown
				// keys can be skipped.
				switch(keyByte)
				{
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						// The element parser reads its own length prefix and stops at that
						// boundary, which leaves the stream at the next key.
						instance.All.Add(StaticLuckTreeRewardModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			return instance;
		}

		public static SundryStaticLuckTreeReward DeserializeLengthDelimited(global::System.IO.Stream stream, SundryStaticLuckTreeReward instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeRewardModel>();
			// The varint counts only the bytes after itself, so adding Position once it has been
			// read gives the absolute end. Reading Position needs a seekable stream.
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
						instance.All.Add(StaticLuckTreeRewardModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			// A nested element can overrun the limit. For example, with a prefix of 4, an element
			// whose own prefix claims 6 bytes ends at offset 8 (1 key + 1 length + 6 data), so
			// this throws.
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static SundryStaticLuckTreeReward DeserializeLength(global::System.IO.Stream stream, int length, SundryStaticLuckTreeReward instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeRewardModel>();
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
						instance.All.Add(StaticLuckTreeRewardModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, SundryStaticLuckTreeReward instance)
		{
			// The scratch stream comes from a shared pool and is pushed back at the end. It holds
			// one element at a time, so that element's length can be written before its bytes.
			var msTemp = pb::ProtocolParser.Stack.Pop();
			if(instance.All != null)
				foreach(var element in instance.All)
				{
					stream.WriteByte(10);
					msTemp.SetLength(0);
					StaticLuckTreeRewardModel.Serialize(msTemp, element);
					pb::ProtocolParser.WriteUInt32(stream, (uint)msTemp.Length);
					// GetBuffer returns the whole backing array, which can be longer than the
					// data, so only Length bytes are copied.
					stream.Write(msTemp.GetBuffer(), 0, (int)msTemp.Length);
				}
			pb::ProtocolParser.Stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(SundryStaticLuckTreeReward instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, SundryStaticLuckTreeReward instance)
		{
			// The message is serialized in full first because its byte count must come before it.
			// For example, two 3-byte elements give 2 × (1 + 1 + 3) = 10 bytes, which follow a
			// one-byte prefix of 10.
			var data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}

#endregion
#pragma warning restore 1591
