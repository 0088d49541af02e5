/*
 * Carries one required BaoWu and converts it to and from protocol buffer bytes. Reading goes
 * through three loops with the same key handling, ending at end of stream, at the end given by a
 * varint size prefix, or after a byte count the caller gives. The nested BaoWu is always read and
 * written in length-delimited form, and its length is found by first writing it into a pooled
 * scratch stream taken from ProtocolParser.Stack. Info must be set before Serialize, which throws
 * on null.
 */
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;

#pragma warning disable 0414, 1591

namespace Proto {
	[global::System.Serializable]
	public class BaoWuFumoRes {
		
		private BaoWu _Info;
		
		public static BaoWuFumoRes Deserialize(global::System.IO.Stream stream){
			BaoWuFumoRes instance = new BaoWuFumoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static BaoWuFumoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			BaoWuFumoRes instance = new BaoWuFumoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuFumoRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			BaoWuFumoRes instance = new BaoWuFumoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuFumoRes Deserialize(byte[] buffer)
		{
			BaoWuFumoRes instance = new BaoWuFumoRes();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuFumoRes Deserialize(byte[] buffer, BaoWuFumoRes instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuFumoRes Deserialize(global::System.IO.Stream stream, BaoWuFumoRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 means field 1 with wire type 2. A BaoWu already present is filled in
					// place, so a second field 1 reads into the same object instead of replacing
					// it.
					case 10:
						if(instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:					
						// An unrecognised key is read in full and its value skipped by wire type;
						// field number 0 throws.
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static BaoWuFumoRes DeserializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoRes instance)
		{
			// Reads the varint size, then adds the position after it to get where the body must
			// end exactly.
			long length = pb::ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
					break; //exit loop
					else
					throw new pb::ProtocolBufferException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:					
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static BaoWuFumoRes DeserializeLength(global::System.IO.Stream stream, int length, BaoWuFumoRes instance)
		{
			// The byte count comes from the caller, with no prefix in the stream.
			long endPosition = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
					break; //exit loop
					else
					throw new pb::ProtocolBufferException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:					
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		
		public static void Serialize(global::System.IO.Stream stream, BaoWuFumoRes instance)
		{
			// Takes a scratch MemoryStream from the pool; the final Push returns it.
			var msTemp = pb::ProtocolParser.Stack.Pop();
			if(instance.Info == null)
				throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			// The pooled stream may still hold bytes from an earlier use, so it is truncated
			// before BaoWu is written into it.
			msTemp.SetLength(0);
			BaoWu.Serialize(msTemp, instance.Info);
			// The length must be known first because it is written before the body. For example, a
			// 3-byte BaoWu comes out as 0A 03 and then those 3 bytes.
			uint tSize = (uint)msTemp.Length;
			pb::ProtocolParser.WriteUInt32(stream, tSize);
			// Only tSize bytes of the underlying buffer are copied, since GetBuffer can return an
			// array larger than the data.
			stream.Write(msTemp.GetBuffer(), 0, (int)tSize);

			pb::ProtocolParser.Stack.Push(msTemp);
		}
		
		public static byte[] SerializeToBytes(BaoWuFumoRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoRes instance)
		{
			// Writes the body's length as a varint prefix, then the body, as
			// DeserializeLengthDelimited expects.
			var data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		

		///<summary>
		/// 宝物
		///<summary>
		public BaoWu Info
		{
			get { return _Info; }
			set { _Info = value; }
		}
	}
	
}

#pragma warning restore 0414, 1591

#endregion
