/*
 * Holds a request of two 64-bit and two 32-bit unsigned integers and converts it to and from
 * protocol buffer bytes using the SilentOrbit ProtocolParser helpers. Each Deserialize overload
 * leads into one of three reading loops, which differ only in where the message ends: at end of
 * stream, at a varint length prefix, or after a byte count the caller gives. Each loop reads a key
 * byte, stores the varint after a known key in the matching property, and skips any other field.
 * Serialize writes all four fields in field order, and the length-delimited pair writes or reads a
 * varint size prefix so several messages can share one stream.
 */
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;

#pragma warning disable 0414, 1591

namespace Proto {
	[global::System.Serializable]
	public class BaoWuFumoOpenReq {
		
		/// <summary>
		/// Fields start at zero, so a decoded message keeps zero for any field the input leaves
		/// out.
		/// </summary>
		private ulong _Hero;
		private ulong _Item;
		private uint _Place;
		private uint _Kind;
		
		public static BaoWuFumoOpenReq Deserialize(global::System.IO.Stream stream){
			BaoWuFumoOpenReq instance = new BaoWuFumoOpenReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static BaoWuFumoOpenReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			BaoWuFumoOpenReq instance = new BaoWuFumoOpenReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuFumoOpenReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			BaoWuFumoOpenReq instance = new BaoWuFumoOpenReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuFumoOpenReq Deserialize(byte[] buffer)
		{
			BaoWuFumoOpenReq instance = new BaoWuFumoOpenReq();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuFumoOpenReq Deserialize(byte[] buffer, BaoWuFumoOpenReq instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuFumoOpenReq Deserialize(global::System.IO.Stream stream, BaoWuFumoOpenReq instance)
		{
			// Reads until the stream reports end of data, so everything left in the stream is
			// taken as this one message; an empty stream gives all zeros.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Each key byte is the field number shifted left by three plus wire type 0
					// (varint), so 8, 16, 24 and 32 are fields 1 to 4. A repeated key overwrites
					// the earlier value.
					case 8:
						instance.Hero = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Place = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:					
						// Any other byte starts a key this message does not know. ReadKey rebuilds
						// the full key, which may span more bytes, and SkipKey steps past its
						// value so that later fields still line up. Field number 0 is never valid.
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static BaoWuFumoOpenReq DeserializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoOpenReq instance)
		{
			// The prefix gives the body size, and adding the position after the prefix gives the
			// absolute end. For example, prefix 6 read from position 0 leaves Position at 1, so
			// the body ends at 7. The stream must support Position.
			long length = pb::ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			
			while (true)
			{
				// Landing exactly on the end stops normally; being past it means the last value
				// ran over the declared size, which throws.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
					break; //exit loop
					else
					throw new pb::ProtocolBufferException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				// Inside a declared body, running out of data is an error, not a normal end.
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
						instance.Place = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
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
		
		public static BaoWuFumoOpenReq DeserializeLength(global::System.IO.Stream stream, int length, BaoWuFumoOpenReq instance)
		{
			// Uses the same bounded loop as the length-delimited form, but the caller supplies the
			// size and no prefix is read.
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
						instance.Place = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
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
		
		
		public static void Serialize(global::System.IO.Stream stream, BaoWuFumoOpenReq instance)
		{
			var msTemp = pb::ProtocolParser.Stack.Pop();
			// Writes every field, zeros included, as a key byte and then a varint; Hero = 5
			// becomes 08 05, and Place = 300 becomes 18 AC 02.
			stream.WriteByte(8);
			pb::ProtocolParser.WriteUInt64(stream, instance.Hero);
			stream.WriteByte(16);
			pb::ProtocolParser.WriteUInt64(stream, instance.Item);
			stream.WriteByte(24);
			pb::ProtocolParser.WriteUInt32(stream, instance.Place);
			stream.WriteByte(32);
			pb::ProtocolParser.WriteUInt32(stream, instance.Kind);

			pb::ProtocolParser.Stack.Push(msTemp);
		}
		
		public static byte[] SerializeToBytes(BaoWuFumoOpenReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoOpenReq instance)
		{
			// Builds the body first so its length is known, then writes that length as a varint
			// ahead of the body, the layout that DeserializeLengthDelimited reads.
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
		/// 宝物UID
		///<summary>
		public ulong Item
		{
			get { return _Item; }
			set { _Item = value; }
		}
		public uint Place
		{
			get { return _Place; }
			set { _Place = value; }
		}
		public uint Kind
		{
			get { return _Kind; }
			set { _Kind = value; }
		}
	}
	
}

#pragma warning restore 0414, 1591

#endregion
