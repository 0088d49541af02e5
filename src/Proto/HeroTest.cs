/*
 * Defines four protocol-buffer message classes that convert between objects and the protobuf wire
 * format using the SilentOrbit ProtocolParser helpers. Each class can read a whole stream to its
 * end, read a varint length prefix and then that many bytes, or read a byte count the caller
 * gives. Byte-array and new-instance overloads all funnel into those stream readers. Known fields
 * are matched by their single key byte, and any other key is decoded in full and skipped.
 * Serialization writes fields in field-number order, and nested messages are first written to a
 * MemoryStream borrowed from ProtocolParser.Stack so their length can be emitted ahead of their
 * bytes.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	/// <summary>
	/// Message with ten fields: seven scalar varints, two repeated uint lists and one nested
	/// ShenGridPageInfo at field 10.
	/// </summary>
	[global::System.Serializable]
	public class PanelBaseInfo
    {
        
		/// <summary>
		/// Field 1, key byte 8 (1 &lt;&lt; 3 with wire type 0, varint); each scalar below follows
		/// the same pattern, with the key equal to the field number times 8.
		/// </summary>
		public uint Level{get;set;}
		public uint BaseId{get;set;}
		/// <summary>
		/// Field 3, key 24; a 64-bit varint read and written with the UInt64 helpers, as is Ability
		/// at field 5.
		/// </summary>
		public ulong Id{get;set;}
		public uint Place{get;set;}
		public ulong Ability{get;set;}
		/// <summary>
		/// Field 6, key 48; repeated and written unpacked as one key byte plus one varint per
		/// element, and each decode appends to it.
		/// </summary>
		public List<uint> Mengyue { get; set; }
		public uint Position{get;set;}
		public uint Shengjie{get;set;}
		/// <summary>
		/// Field 9, key 72; repeated in the same way as field 6.
		/// </summary>
		public List<uint> TupoItem { get; set; }
		/// <summary>
		/// Field 10, key 82 = 10 &lt;&lt; 3 | 2, length-delimited; null means absent, and the field
		/// is then not written.
		/// </summary>
		public ShenGridPageInfo Shengridinfo { get; set; }
        /// <summary>
        /// Reads the whole remaining stream as one message into a new instance.
        /// </summary>
        public static PanelBaseInfo Deserialize(Stream stream)
		{
			var instance= new PanelBaseInfo();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint byte count and then exactly that many bytes; pairs with
		/// SerializeLengthDelimited.
		/// </summary>
		public static PanelBaseInfo DeserializeLengthDelimited(Stream stream)
        {
			var instance = new PanelBaseInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
        }

		/// <summary>
		/// Reads exactly length bytes with no prefix, for callers that already know the size.
		/// </summary>
		public static PanelBaseInfo DeserializeLength(Stream stream, int length)
        {
			var instance = new PanelBaseInfo();
			DeserializeLength(stream, length, instance);
			return instance;
        }

		/// <summary>
		/// Wraps the buffer in a MemoryStream so the entire array is read as one message.
		/// </summary>
		public static PanelBaseInfo Deserialize(byte[] buffer)
		{
			var instance=new PanelBaseInfo();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges the buffer into an existing instance: scalars present in the data are
		/// overwritten, lists are appended to and the nested message is merged, while absent fields
		/// keep their values.
		/// </summary>
		public static PanelBaseInfo Deserialize(byte[] buffer, PanelBaseInfo instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

	    /// <summary>
	    /// Core reader: it loops until ReadByte returns -1, so it cannot stop at the end of a
	    /// message embedded in a larger stream.
	    /// </summary>
	    public static PanelBaseInfo Deserialize(Stream stream, PanelBaseInfo instance)
		{
			// Lists are created before the loop so the repeated cases can call Add without null
			// checks; an instance passed in with existing lists keeps their contents.
			if (instance.Mengyue == null)
				instance.Mengyue = new List<uint>();
			if (instance.TupoItem == null)
				instance.TupoItem = new List<uint>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				// Only single-byte keys are matched here, which covers fields 1 to 15; a matching
				// case consumes the value and continues the loop, bypassing the unknown-field code
				// below.
				switch (keyByte)
				{
					case 8:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.BaseId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Place = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Ability = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Mengyue.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 56:
						instance.Position = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Shengjie = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.TupoItem.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					// Key 82: a later occurrence merges into the existing nested message instead
					// of replacing it.
					case 82:
						
						if (instance.Shengridinfo == null)
							instance.Shengridinfo = ShenGridPageInfo.DeserializeLengthDelimited(stream);
						else
							ShenGridPageInfo.DeserializeLengthDelimited(stream, instance.Shengridinfo);
						continue;
				}
				
			
				// Unmatched key: ReadKey decodes it starting from the byte already read, reading
				// more bytes if the key is multi-byte, so the field number and wire type are
				// known.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field 0 is not valid in protobuf, so it signals a corrupted or misaligned
				// stream.
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				// Skips the value according to its wire type, which leaves the reader positioned
				// on the next key.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Same field handling as Deserialize, but bounded by a varint length prefix instead of end
		/// of stream.
		/// </summary>
		public static PanelBaseInfo DeserializeLengthDelimited(Stream stream, PanelBaseInfo instance)
		{
			if (instance.Mengyue == null)
				instance.Mengyue = new List<uint>();
			if (instance.TupoItem == null)
				instance.TupoItem = new List<uint>();
			// Turns the prefix into an absolute end position. For example, a prefix of 4 whose
			// read ends at position 11 gives an end of 15. The stream must support reading
			// Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded message, end of stream before the limit means the data is
				// truncated, so it throws instead of returning a partial result.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.BaseId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Place = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Ability = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Mengyue.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 56:
						instance.Position = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Shengjie = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.TupoItem.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 82:
						
						if (instance.Shengridinfo == null)
							instance.Shengridinfo = ShenGridPageInfo.DeserializeLengthDelimited(stream);
						else
							ShenGridPageInfo.DeserializeLengthDelimited(stream, instance.Shengridinfo);
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// The loop stops once Position reaches or passes the end, so inequality here means the
			// last field's value ran past the declared length.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Like DeserializeLengthDelimited, but the caller supplies the byte count and no prefix is
		/// read.
		/// </summary>
		public static PanelBaseInfo DeserializeLength(Stream stream, int length, PanelBaseInfo instance)
		{
			if (instance.Mengyue == null)
				instance.Mengyue = new List<uint>();
			if (instance.TupoItem == null)
				instance.TupoItem = new List<uint>();
			// A length of 0 skips the loop, leaving the instance unchanged apart from list
			// initialization; any data after limit stays in the stream for the caller.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.BaseId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Place = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Ability = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Mengyue.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 56:
						instance.Position = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Shengjie = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.TupoItem.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 82:
						
						if (instance.Shengridinfo == null)
							instance.Shengridinfo = ShenGridPageInfo.DeserializeLengthDelimited(stream);
						else
							ShenGridPageInfo.DeserializeLengthDelimited(stream, instance.Shengridinfo);
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Writes every scalar field even when it is zero, so default values are present on the
		/// wire; fields go out in field-number order.
		/// </summary>
		public static void Serialize(Stream stream, PanelBaseInfo instance)
		{
			// Borrows a scratch MemoryStream from the shared ProtocolParser.Stack; it is pushed
			// back at the end so later calls can reuse it.
			var msField = ProtocolParser.Stack.Pop();
			
	        // Example: Level 5 is written as the bytes 08 05.
	        stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Level);
			
	        stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.BaseId);
			
	        stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, instance.Id);
			
	        stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.Place);
			
	        stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, instance.Ability);
            // A null list writes nothing; each element gets its own key byte 48.
            if(instance.Mengyue != null)
			foreach(var elm in instance.Mengyue)
			{	
				stream.WriteByte(48);
                ProtocolParser.WriteUInt32(stream, (uint)elm);
			}
	
	        stream.WriteByte(56);
            ProtocolParser.WriteUInt32(stream, instance.Position);
			
	        stream.WriteByte(64);
            ProtocolParser.WriteUInt32(stream, instance.Shengjie);
            if(instance.TupoItem != null)
			foreach(var elm in instance.TupoItem)
			{	
				stream.WriteByte(72);
                ProtocolParser.WriteUInt32(stream, (uint)elm);
			}
			// The nested message is serialized into the scratch stream first because its byte
			// length has to be written before its content.
			if(instance.Shengridinfo != null)
			{	
				stream.WriteByte(82);
				// Clears bytes left over from earlier use of the borrowed stream.
				msField.SetLength(0);
				ShenGridPageInfo.Serialize(msField, instance.Shengridinfo);
				uint size = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, size);
				// GetBuffer returns the backing array, which can be longer than the data, so only
				// size bytes are copied.
				stream.Write(msField.GetBuffer(), 0, (int)size) ;
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// ToArray copies only the written bytes into a new array.
		/// </summary>
		public static byte[] SerializeToBytes(PanelBaseInfo instance)
		{
			using (var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a temporary array first to learn its length, then writes a varint length
		/// followed by the bytes, in the form DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, PanelBaseInfo instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	}
	
	/// <summary>
	/// Three-field message of varint uints: Kind is field 1 (key 8), Id is field 2 (key 16) and Num
	/// is field 3 (key 24).
	/// </summary>
	[global::System.Serializable]
	public class HeroTestReq 
    {
        

		public uint Kind{get;set;}

		public uint Id{get;set;}

		public uint Num{get;set;}
        public static HeroTestReq Deserialize(Stream stream)
		{
			var instance= new HeroTestReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static HeroTestReq DeserializeLengthDelimited(Stream stream)
        {
			var instance = new HeroTestReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
        }

		public static HeroTestReq DeserializeLength(Stream stream, int length)
        {
			var instance = new HeroTestReq();
			DeserializeLength(stream, length, instance);
			return instance;
        }

		public static HeroTestReq Deserialize(byte[] buffer)
		{
			var instance=new HeroTestReq();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static HeroTestReq Deserialize(byte[] buffer, HeroTestReq instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

	    /// <summary>
	    /// Reads to end of stream; fields missing from the data keep the value the instance already
	    /// had, which is 0 for a new instance.
	    /// </summary>
	    public static HeroTestReq Deserialize(Stream stream, HeroTestReq instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// The length prefix is read before any field, so the stream must be positioned on the
		/// prefix and not on the first key.
		/// </summary>
		public static HeroTestReq DeserializeLengthDelimited(Stream stream, HeroTestReq instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// Reaching this throw means a varint value crossed the prefix boundary into bytes that
			// belong to whatever follows.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static HeroTestReq DeserializeLength(Stream stream, int length, HeroTestReq instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Writes the three fields as key byte plus varint; for example, Kind 1, Id 300 and Num 2
		/// give 08 01 10 AC 02 18 02.
		/// </summary>
		public static void Serialize(Stream stream, HeroTestReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
	        stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Kind);
			
	        stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Id);
			
	        stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Num);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(HeroTestReq instance)
		{
			using (var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, HeroTestReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	}
	
	/// <summary>
	/// Two-field message: Id is field 1 (key 8) and Num is field 2 (key 16), both varint uints.
	/// </summary>
	[global::System.Serializable]
	public class IdAndNum 
    {
        

		public uint Id{get;set;}

		public uint Num{get;set;}
        public static IdAndNum Deserialize(Stream stream)
		{
			var instance= new IdAndNum();
			Deserialize(stream, instance);
			return instance;
		}

		public static IdAndNum DeserializeLengthDelimited(Stream stream)
        {
			var instance = new IdAndNum();
			DeserializeLengthDelimited(stream, instance);
			return instance;
        }

		public static IdAndNum DeserializeLength(Stream stream, int length)
        {
			var instance = new IdAndNum();
			DeserializeLength(stream, length, instance);
			return instance;
        }

		public static IdAndNum Deserialize(byte[] buffer)
		{
			var instance=new IdAndNum();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static IdAndNum Deserialize(byte[] buffer, IdAndNum instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

	    /// <summary>
	    /// An empty stream ends the loop at once and returns the instance with its fields
	    /// untouched.
	    /// </summary>
	    public static IdAndNum Deserialize(Stream stream, IdAndNum instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static IdAndNum DeserializeLengthDelimited(Stream stream, IdAndNum instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// A duplicate key inside the range overwrites the earlier value, so the last occurrence
		/// wins.
		/// </summary>
		public static IdAndNum DeserializeLength(Stream stream, int length, IdAndNum instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// The output is 4 to 12 bytes: two key bytes plus two varints of one to five bytes each.
		/// </summary>
		public static void Serialize(Stream stream, IdAndNum instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
	        stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Id);
			
	        stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Num);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(IdAndNum instance)
		{
			using (var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, IdAndNum instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	}
	
	/// <summary>
	/// Message holding one repeated embedded field, List, which is field 1 with key 10 = 1 &lt;&lt;
	/// 3 | 2.
	/// </summary>
	[global::System.Serializable]
	public class ExpHeroesRes 
    {
        

		public List<ExpHeroInfo> List { get; set; }
        public static ExpHeroesRes Deserialize(Stream stream)
		{
			var instance= new ExpHeroesRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static ExpHeroesRes DeserializeLengthDelimited(Stream stream)
        {
			var instance = new ExpHeroesRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
        }

		public static ExpHeroesRes DeserializeLength(Stream stream, int length)
        {
			var instance = new ExpHeroesRes();
			DeserializeLength(stream, length, instance);
			return instance;
        }

		public static ExpHeroesRes Deserialize(byte[] buffer)
		{
			var instance=new ExpHeroesRes();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ExpHeroesRes Deserialize(byte[] buffer, ExpHeroesRes instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

	    /// <summary>
	    /// Each key 10 reads one length-prefixed ExpHeroInfo and appends it, so entries accumulate
	    /// in wire order.
	    /// </summary>
	    public static ExpHeroesRes Deserialize(Stream stream, ExpHeroesRes instance)
		{
			if (instance.List == null)
				instance.List = new List<ExpHeroInfo>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						
						instance.List.Add(ExpHeroInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Merging into an instance that already holds entries appends after them instead of
		/// replacing the list.
		/// </summary>
		public static ExpHeroesRes DeserializeLengthDelimited(Stream stream, ExpHeroesRes instance)
		{
			if (instance.List == null)
				instance.List = new List<ExpHeroInfo>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						
						instance.List.Add(ExpHeroInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Reading stops at limit, so bytes after the given length stay unread in the stream.
		/// </summary>
		public static ExpHeroesRes DeserializeLength(Stream stream, int length, ExpHeroesRes instance)
		{
			if (instance.List == null)
				instance.List = new List<ExpHeroInfo>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						
						instance.List.Add(ExpHeroInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
			
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Each element is written as key 10, a varint size and the element's bytes, using the one
		/// scratch stream cleared for each element; a null or empty list writes nothing and gives a
		/// zero-length message.
		/// </summary>
		public static void Serialize(Stream stream, ExpHeroesRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			if(instance.List != null)
			foreach(var elm in instance.List)
			{	
				stream.WriteByte(10);
				msField.SetLength(0);
				ExpHeroInfo.Serialize(msField, elm);
				uint size = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, size);
				stream.Write(msField.GetBuffer(), 0, (int)size) ;
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ExpHeroesRes instance)
		{
			using (var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// An empty list yields zero bytes of data, so only the single prefix byte 00 is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, ExpHeroesRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	}				
}
