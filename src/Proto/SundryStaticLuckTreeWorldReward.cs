/*
 * Serializes a message made of one repeated protobuf field 1 of StaticLuckTreeWorldRewardModel
 * entries. Deserialize consumes the rest of a stream, DeserializeLengthDelimited first reads a
 * varint byte count, and DeserializeLength uses a count the caller passes. In each loop, key byte
 * 10 adds one element and any other field is skipped. Serialize writes a key, a length and a body
 * for each element, staging the body in a MemoryStream from ProtocolParser.Stack.
 */
#pragma warning disable 1591
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto {
	[global::System.Serializable]
	public class SundryStaticLuckTreeWorldReward {
		public SundryStaticLuckTreeWorldReward() {}
		
		/// <summary>
		/// A new instance leaves this null, and every deserialize path creates an empty list when
		/// it is null. Null and empty both serialize to zero bytes.
		/// </summary>
		public System.Collections.Generic.List<StaticLuckTreeWorldRewardModel> All { get; set; }

		public static SundryStaticLuckTreeWorldReward Deserialize(global::System.IO.Stream stream)
		{
			var instance = new SundryStaticLuckTreeWorldReward();
			Deserialize(stream, instance);
			return instance;
		}

		public static SundryStaticLuckTreeWorldReward DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
	    	var instance = new SundryStaticLuckTreeWorldReward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static SundryStaticLuckTreeWorldReward DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new SundryStaticLuckTreeWorldReward();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SundryStaticLuckTreeWorldReward Deserialize(byte[] buffer)
		{
			var instance = new SundryStaticLuckTreeWorldReward();
			// The end of the buffer is the end of the message, so the buffer must not carry a
			// length prefix or trailing data.
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SundryStaticLuckTreeWorldReward Deserialize(byte[] buffer, SundryStaticLuckTreeWorldReward instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SundryStaticLuckTreeWorldReward Deserialize(global::System.IO.Stream stream, SundryStaticLuckTreeWorldReward instance)
		{
			// Existing entries survive, so parsing twice into one instance holds the elements of
			// both inputs.
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeWorldRewardModel>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				// Byte 10 is the single-byte key for field 1 with the length-delimited wire type.
				// Other keys are decoded fully so that unknown fields can be skipped.
				switch(keyByte)
				{
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						// A field number of 0 never appears in valid protobuf, so the stream is
						// treated as corrupt.
						if(key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						instance.All.Add(StaticLuckTreeWorldRewardModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			return instance;
		}

		public static SundryStaticLuckTreeWorldReward DeserializeLengthDelimited(global::System.IO.Stream stream, SundryStaticLuckTreeWorldReward instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeWorldRewardModel>();
			// The varint gives the bytes that follow it. Adding Position after reading it yields
			// the absolute end, so the stream must support Position.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Hitting end of data before the limit means the message was cut short.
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
						instance.All.Add(StaticLuckTreeWorldRewardModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			// An element or skipped field can read past the limit before the loop test runs; any
			// such overrun is rejected here.
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static SundryStaticLuckTreeWorldReward DeserializeLength(global::System.IO.Stream stream, int length, SundryStaticLuckTreeWorldReward instance)
		{
			if(instance.All == null)
				instance.All = new System.Collections.Generic.List<StaticLuckTreeWorldRewardModel>();
			// Same bounded loop, but the byte count comes from the caller instead of a varint in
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
						instance.All.Add(StaticLuckTreeWorldRewardModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, SundryStaticLuckTreeWorldReward instance)
		{
			var msTemp = pb::ProtocolParser.Stack.Pop();
			if(instance.All != null)
				foreach(var element in instance.All)
				{
					stream.WriteByte(10);
					// The scratch stream is cleared for each element, so each written length and
					// payload covers only that element.
					msTemp.SetLength(0);
					StaticLuckTreeWorldRewardModel.Serialize(msTemp, element);
					pb::ProtocolParser.WriteUInt32(stream, (uint)msTemp.Length);
					// GetBuffer can be longer than the data written, so the copy is limited to
					// Length bytes.
					stream.Write(msTemp.GetBuffer(), 0, (int)msTemp.Length);
				}
			pb::ProtocolParser.Stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(SundryStaticLuckTreeWorldReward instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, SundryStaticLuckTreeWorldReward instance)
		{
			// The message is rendered to an array first so its length can precede it. For example,
			// three 2-byte elements give 3 × (1 + 1 + 2) = 12 bytes, which follow a prefix of 12.
			var data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}

#endregion
#pragma warning restore 1591
