/*
 * Holds a request of three 64-bit unsigned integers and one 32-bit one and converts it to and from
 * protocol buffer bytes through ProtocolParser. The Deserialize overloads all end in one of three
 * loops, which stop at end of stream, at the end given by a varint size prefix, or after a byte
 * count the caller gives. Each loop maps a known key byte to its property and skips unknown
 * fields. Serialize always writes the four fields in order, and the length-delimited methods add
 * or read a size prefix so that messages can be placed one after another in a stream.
 */
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;

#pragma warning disable 0414, 1591

namespace Proto {
	[global::System.Serializable]
	public class BaoWuFumoReq {
		
		/// <summary>
		/// A field that is missing from the input stays at its default of zero.
		/// </summary>
		private ulong _Hero;
		private ulong _Item;
		private ulong _Baoshi;
		private uint _Place;
		
		public static BaoWuFumoReq Deserialize(global::System.IO.Stream stream){
			BaoWuFumoReq instance = new BaoWuFumoReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static BaoWuFumoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			BaoWuFumoReq instance = new BaoWuFumoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuFumoReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			BaoWuFumoReq instance = new BaoWuFumoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuFumoReq Deserialize(byte[] buffer)
		{
			BaoWuFumoReq instance = new BaoWuFumoReq();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuFumoReq Deserialize(byte[] buffer, BaoWuFumoReq instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuFumoReq Deserialize(global::System.IO.Stream stream, BaoWuFumoReq instance)
		{
			// End of data is the normal stop here, so this form needs the stream to hold exactly
			// one message; an empty stream gives a message of zeros.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte = field number × 8 + wire type 0, so 8, 16, 24 and 32 mean fields 1
					// to 4. Baoshi is field 3 and is read as 64-bit, unlike Place. A later copy of
					// a key replaces the earlier value.
					case 8:
						instance.Hero = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Baoshi = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Place = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:					
						// For a key not listed above, ReadKey reads the rest of a key that may be
						// longer than one byte, and SkipKey consumes its value by wire type. A
						// field number of 0 means the input is out of step and throws.
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static BaoWuFumoReq DeserializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoReq instance)
		{
			// The absolute end is the size prefix plus the position after the prefix. For example,
			// a prefix of 10 read from position 4 leaves Position at 5, so reading must stop at
			// 15. This requires a stream that reports Position.
			long length = pb::ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			
			while (true)
			{
				// Stopping exactly at the end is success; passing it means a value crossed the
				// declared size, which throws.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
					break; //exit loop
					else
					throw new pb::ProtocolBufferException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				// Data ending before the declared size is reached is treated as an error.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Hero = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Baoshi = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Place = pb::ProtocolParser.ReadUInt32(stream);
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
		
		public static BaoWuFumoReq DeserializeLength(global::System.IO.Stream stream, int length, BaoWuFumoReq instance)
		{
			// Same bounded loop, with the size given by the caller rather than read from a prefix.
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
					case 8:
						instance.Hero = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Baoshi = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Place = pb::ProtocolParser.ReadUInt32(stream);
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
		
		
		public static void Serialize(global::System.IO.Stream stream, BaoWuFumoReq instance)
		{
			var msTemp = pb::ProtocolParser.Stack.Pop();
			// Each field is written as its key byte and then a varint, zeros included; Baoshi = 1
			// becomes 18 01, and Place = 128 becomes 20 80 01.
			stream.WriteByte(8);
			pb::ProtocolParser.WriteUInt64(stream, instance.Hero);
			stream.WriteByte(16);
			pb::ProtocolParser.WriteUInt64(stream, instance.Item);
			stream.WriteByte(24);
			pb::ProtocolParser.WriteUInt64(stream, instance.Baoshi);
			stream.WriteByte(32);
			pb::ProtocolParser.WriteUInt32(stream, instance.Place);

			pb::ProtocolParser.Stack.Push(msTemp);
		}
		
		public static byte[] SerializeToBytes(BaoWuFumoReq instance)
		{
			// ToArray copies only the bytes that were written into the fresh MemoryStream.
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoReq instance)
		{
			// The body is built first so that its byte count can be written as a varint in front
			// of it.
			var data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		

		///<summary>
		/// 武将
		///<summary>
		public ulong Hero
		{
			get { return _Hero; }
			set { _Hero = value; }
		}
		///<summary>
		/// 宝物
		///<summary>
		public ulong Item
		{
			get { return _Item; }
			set { _Item = value; }
		}
		///<summary>
		/// 宝石
		///<summary>
		public ulong Baoshi
		{
			get { return _Baoshi; }
			set { _Baoshi = value; }
		}
		public uint Place
		{
			get { return _Place; }
			set { _Place = value; }
		}
	}
	
}

#pragma warning restore 0414, 1591

#endregion
