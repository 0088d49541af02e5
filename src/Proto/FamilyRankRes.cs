/*
 * Reads and writes a family ranking page: the caller's own family name and rank, a repeated list
 * of FamilyRankData entries and a page number. Each list entry travels as a length-prefixed block
 * under key 26. It is decoded by FamilyRankData's length-delimited reader and encoded by its
 * Serialize through a scratch stream taken from ProtocolParser.Stack. The three reading loops
 * share one field table and differ only in how they find the end: end of stream, a varint prefix,
 * or a length the caller gives.
 */
using System.Collections.Generic;
namespace Proto
{
	
	[global::System.Serializable]
	public class FamilyRankRes
	{

		public FamilyRankRes()
		{
		}


		public static FamilyRankRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new FamilyRankRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyRankRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new FamilyRankRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyRankRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new FamilyRankRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyRankRes Deserialize(byte[] buffer)
		{
			var instance = new FamilyRankRes();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyRankRes Deserialize(byte[] buffer, FamilyRankRes instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyRankRes Deserialize(global::System.IO.Stream stream, FamilyRankRes instance)
		{
			// The Family list is created only if null and is never cleared, so decoding twice into
			// one instance appends both sets of entries.
			if(instance.Family == null)
				instance.Family = new List<FamilyRankData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// Key 10 is field 1 as a length-prefixed string (1 << 3 | 2), 16 is field 2 as
					// a varint, 26 is field 3 length-prefixed, and 32 is field 4 as a varint.
					case 10:
						instance.MyFamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.MyFamilyRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						// Repeated field: every key-26 block adds a new entry in the order
						// received, and the nested reader stops at that block's own limit.
						instance.Family.Add(FamilyRankData.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.Page = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static FamilyRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyRankRes instance)
		{
			if(instance.Family == null)
				instance.Family = new List<FamilyRankData>();
			// Size of this message's payload; adding the Position just after the prefix gives the
			// absolute offset where reading must stop.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// If an entry's own length prefix claims more bytes than the outer limit allows,
				// Position ends beyond the limit and this throws.
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 10:
						instance.MyFamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.MyFamilyRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Family.Add(FamilyRankData.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.Page = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static FamilyRankRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyRankRes instance)
		{
			if(instance.Family == null)
				instance.Family = new List<FamilyRankData>();
			// Same bounded loop as above, with the size handed in by the caller instead of read
			// from a prefix.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 10:
						instance.MyFamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.MyFamilyRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Family.Add(FamilyRankData.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.Page = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, FamilyRankRes instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// MyFamilyName is optional on write: null leaves out field 1, unlike the required
			// strings in FamilyRankData, and a reader then leaves it null.
			if (instance.MyFamilyName != null)
			{
				stream.WriteByte(10);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MyFamilyName));
			}
	
			// MyFamilyRank is always written, even when it is 0.
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.MyFamilyRank);
			// A null Family list writes no entries, just like an empty one.
			if(instance.Family != null)
			{
				foreach (var itemFamily in instance.Family)
				{
					stream.WriteByte(26);
					// Clearing before each entry limits the measured length to the current entry;
					// without it, a 40-byte entry after a 60-byte one would be measured as 100
					// bytes and include the first.
					msField.SetLength(0);
					// An entry with a null Name or LeaderName throws ArgumentNullException here,
					// partway through the list.
					FamilyRankData.Serialize(msField, itemFamily);
					uint keyLength = (uint) msField.Length;
					// The length prefix makes each entry self-delimiting, which is what lets the
					// nested reader's limit check find where the entry ends.
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, keyLength);
					stream.Write(msField.GetBuffer(), 0, (int)keyLength);
				}
			}

			// Page is written last, after all entries; readers accept it in any position.
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Page);
			// Pushing the scratch stream back lets a later Serialize call reuse it.
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FamilyRankRes instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyRankRes instance)
		{
			// Buffers the whole page in a byte array to learn its size before writing the varint
			// prefix and then the payload.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Get/Set

		public string MyFamilyName {get; set;}
	
		public uint MyFamilyRank {get; set;}
	
		public List<FamilyRankData> Family {get; set;}
	
		public uint Page {get; set;}

		#endregion

	}

}
