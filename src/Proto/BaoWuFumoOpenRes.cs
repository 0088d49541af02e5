/*
 * Wraps one required BaoWu message and converts it to and from protocol buffer bytes. The three
 * reading loops use the same key dispatch and differ only in where they stop: at end of stream, at
 * a varint length prefix, or after a byte count the caller gives. The nested BaoWu is read by its
 * own length-delimited reader and is written with a size prefix worked out in a pooled scratch
 * stream from ProtocolParser.Stack. Serialize refuses a null Info, so a message built in code
 * needs Info set before it is written.
 */
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;

#pragma warning disable 0414, 1591

namespace Proto {
	[global::System.Serializable]
	public class BaoWuFumoOpenRes {
		
		private BaoWu _Info;
		
		public static BaoWuFumoOpenRes Deserialize(global::System.IO.Stream stream){
			BaoWuFumoOpenRes instance = new BaoWuFumoOpenRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static BaoWuFumoOpenRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			BaoWuFumoOpenRes instance = new BaoWuFumoOpenRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuFumoOpenRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			BaoWuFumoOpenRes instance = new BaoWuFumoOpenRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuFumoOpenRes Deserialize(byte[] buffer)
		{
			BaoWuFumoOpenRes instance = new BaoWuFumoOpenRes();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuFumoOpenRes Deserialize(byte[] buffer, BaoWuFumoOpenRes instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuFumoOpenRes Deserialize(global::System.IO.Stream stream, BaoWuFumoOpenRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited). An existing Info is
					// passed in and filled in place rather than replaced, so a repeated field 1
					// reads into the same object.
					case 10:
						if(instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:					
						// An unknown key may span several bytes; ReadKey finishes it and SkipKey
						// moves past its value, while field 0 is rejected as corrupt input.
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static BaoWuFumoOpenRes DeserializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoOpenRes instance)
		{
			// The absolute end is the size prefix plus the position just after it; the loop must
			// reach that end exactly, and an early end of stream throws.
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
		
		public static BaoWuFumoOpenRes DeserializeLength(global::System.IO.Stream stream, int length, BaoWuFumoOpenRes instance)
		{
			// The caller gives the body size here, and no prefix is read from the stream.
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
		
		
		public static void Serialize(global::System.IO.Stream stream, BaoWuFumoOpenRes instance)
		{
			// Borrows a reusable MemoryStream from the shared pool; the Push at the end returns
			// it.
			var msTemp = pb::ProtocolParser.Stack.Pop();
			if(instance.Info == null)
				throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			// Clears what an earlier use left in the pooled stream so that its Length counts only
			// this BaoWu.
			msTemp.SetLength(0);
			BaoWu.Serialize(msTemp, instance.Info);
			// The nested body is measured before it is written because its varint length comes
			// first. For example, a 12-byte BaoWu is written as 0A 0C followed by the 12 bytes.
			uint tSize = (uint)msTemp.Length;
			pb::ProtocolParser.WriteUInt32(stream, tSize);
			// GetBuffer returns the whole underlying array, which can be longer than the data, so
			// only tSize bytes are copied.
			stream.Write(msTemp.GetBuffer(), 0, (int)tSize);

			pb::ProtocolParser.Stack.Push(msTemp);
		}
		
		public static byte[] SerializeToBytes(BaoWuFumoOpenRes instance)
		{
			// Writes into a fresh MemoryStream and returns only the written bytes through ToArray.
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoOpenRes instance)
		{
			// Puts the body's byte count in front as a varint, matching
			// DeserializeLengthDelimited.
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
