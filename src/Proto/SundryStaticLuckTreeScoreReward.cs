/*
 * Converts a message made of one repeated field 1 of StaticLuckTreeScoreRewardModel entries to and
 * from the protobuf wire format. The reading overloads differ only in where parsing stops: at end
 * of stream, at a varint length read from the stream, or at a length passed in. Each element is
 * delegated to StaticLuckTreeScoreRewardModel's length-delimited parser and serializer. Writing
 * borrows a scratch MemoryStream from ProtocolParser.Stack for each call.
 */
#pragma warning disable 1591
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto {
	[global::System.Serializable]
	public class SundryStaticLuckTreeScoreReward {
		public SundryStaticLuckTreeScoreReward() {}
		
		/// <summary>
		/// Left null by the constructor and filled in lazily by deserialization. A null or empty
		/// list serializes to no bytes at all.
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeScoreRewardModel> All { get; set; }

		public static SundryStaticLuckTreeScoreReward Deserialize(global::System.IO.Stream stream)
		{
			var instance = new SundryStaticLuckTreeScoreReward();
			Deserialize(stream, instance);
			return instance;
		}

		public static SundryStaticLuckTreeScoreReward DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
	    	var instance = new SundryStaticLuckTreeScoreReward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static SundryStaticLuckTreeScoreReward DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new SundryStaticLuckTreeScoreReward();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SundryStaticLuckTreeScoreReward Deserialize(byte[] buffer)
		{
			var instance = new SundryStaticLuckTreeScoreReward();
			// The MemoryStream ends where the buffer ends, which is what stops the unbounded
			// parse. The buffer must hold exactly one message with no length prefix.
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SundryStaticLuckTreeScoreReward Deserialize(byte[] buffer, SundryStaticLuckTreeScoreReward instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SundryStaticLuckTreeScoreReward Deserialize(global::System.IO.Stream stream, SundryStaticLuckTreeScoreReward instance)
		{
			// Entries already in the list are kept, so reusing an instance collects the elements
			// from every call.
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeScoreRewardModel>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch(keyByte)
				{
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						// Protobuf has no field 0, so a zero field number means the input is
						// corrupt or misaligned.
						if(key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						// Unknown fields are skipped according to their wire type, so data
						// carrying extra fields still parses.
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						instance.All.Add(StaticLuckTreeScoreRewardModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			return instance;
		}

		public static SundryStaticLuckTreeScoreReward DeserializeLengthDelimited(global::System.IO.Stream stream, SundryStaticLuckTreeScoreReward instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeScoreRewardModel>();
			// The prefix counts the bytes that follow it. Adding Position turns it into an
			// absolute end offset, so the stream must support Position.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// In a bounded parse, reaching the end of the data before the limit means the
				// input was truncated.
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
						instance.All.Add(StaticLuckTreeScoreRewardModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			// Catches an element or skipped field that overran the declared length; the loop can
			// exit only once Position reaches or passes the limit.
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static SundryStaticLuckTreeScoreReward DeserializeLength(global::System.IO.Stream stream, int length, SundryStaticLuckTreeScoreReward instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeScoreRewardModel>();
			// Same bounded loop as the length-delimited form, but the caller supplies the byte
			// count and no prefix is read.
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
						instance.All.Add(StaticLuckTreeScoreRewardModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, SundryStaticLuckTreeScoreReward instance)
		{
			var msTemp = pb::ProtocolParser.Stack.Pop();
			if(instance.All != null)
				foreach(var element in instance.All)
				{
					stream.WriteByte(10);
					// Resetting the length for each element stops an earlier element's bytes from
					// leaking into the next length and payload.
					msTemp.SetLength(0);
					StaticLuckTreeScoreRewardModel.Serialize(msTemp, element);
					pb::ProtocolParser.WriteUInt32(stream, (uint)msTemp.Length);
					// Only Length bytes are taken, because GetBuffer exposes the full backing
					// array, including unused capacity.
					stream.Write(msTemp.GetBuffer(), 0, (int)msTemp.Length);
				}
			pb::ProtocolParser.Stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(SundryStaticLuckTreeScoreReward instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, SundryStaticLuckTreeScoreReward instance)
		{
			// The length has to be known before any byte of the message is written, so the whole
			// message is rendered to an array first. For example, one 4-byte element becomes 6
			// bytes, preceded by a prefix of 6.
			var data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}

#endregion
#pragma warning restore 1591
