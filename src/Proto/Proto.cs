/*
 * Converts two message types to and from the protocol buffer wire format with the SilentOrbit
 * ProtocolParser helpers. FashionListRes holds two repeated fields. Each element is a nested
 * message written with its own length prefix and read back through its type's
 * DeserializeLengthDelimited. FashionList, one of those element types, holds three scalar fields.
 * Both types offer readers that stop at end of stream, at a varint length prefix, or at a length
 * the caller gives, and each reader merges into the instance passed in.
 */
namespace Proto
{
	[global::System.Serializable]
	public class FashionListRes
	{
		public FashionListRes() {}
		
		public static FashionListRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new FashionListRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FashionListRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new FashionListRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FashionListRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new FashionListRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
					
		public static FashionListRes Deserialize(byte[] buffer)
		{
			var instance = new FashionListRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FashionListRes Deserialize(byte[] buffer, FashionListRes instance)
		{
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}


		/// <summary>
		/// Both lists are created before reading so the cases below can Add to them; even an empty
		/// stream returns an instance with two empty, non-null lists.
		/// </summary>
		public static FashionListRes Deserialize(global::System.IO.Stream stream, FashionListRes instance)
		{
			if(instance.List == null)
				instance.List = new global::System.Collections.Generic.List<global::Proto.FashionList>();
			if(instance.Items == null)
				instance.Items = new global::System.Collections.Generic.List<global::Proto.Item>();
			
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				
				// Tag 10 is field 1 and tag 18 is field 2, both wire type 2, so each occurrence
				// carries exactly one length-prefixed element. Any other key, including the
				// multi-byte keys of fields numbered 16 and above, goes to default.
				switch(i)
				{
					default:
						{
							// Field 0 cannot occur in valid data and is reported as corruption;
							// other unknown fields are skipped using the wire type in the key.
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 10:
						// Each occurrence appends to the list. Reading into an instance that
						// already has elements adds to them rather than replacing them, and three
						// field-1 entries in the data give three List elements.
						instance.List.Add(global::Proto.FashionList.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Items.Add(global::Proto.Item.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
		
			return instance;
		}

	
		public static FashionListRes DeserializeLengthDelimited(global::System.IO.Stream stream, FashionListRes instance)
		{
			if(instance.List == null)
				instance.List = new global::System.Collections.Generic.List<global::Proto.FashionList>();
			if(instance.Items == null)
				instance.Items = new global::System.Collections.Generic.List<global::Proto.Item>();
			// The varint prefix is the body length; adding Position makes it the absolute end
			// offset that the loop reads up to.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					default:
						{
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 10:
						instance.List.Add(global::Proto.FashionList.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Items.Add(global::Proto.Item.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			// The limit is checked only between keys, so an element that runs past it is caught
			// here rather than accepted silently.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
	
		public static FashionListRes DeserializeLength(global::System.IO.Stream stream, int length, FashionListRes instance)
		{
			if(instance.List == null)
				instance.List = new global::System.Collections.Generic.List<global::Proto.FashionList>();
			if(instance.Items == null)
				instance.Items = new global::System.Collections.Generic.List<global::Proto.Item>();
			// Same loop as DeserializeLengthDelimited, except that the length is passed in rather
			// than read from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					default:
						{
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 10:
						instance.List.Add(global::Proto.FashionList.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Items.Add(global::Proto.Item.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, global::Proto.FashionListRes instance)
		{
            // Each element must be measured before its bytes are written, so the scratch buffer is
            // reset, filled and copied out once per element, then returned to the Stack at the
            // end.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null list writes nothing, and so does an empty one, so both read back as an empty
			// list.
			if (instance.List != null)
				foreach(var i in instance.List)
				{
					stream.WriteByte(10);
					// SetLength(0) clears the previous element's bytes; without it, each length
					// would include every earlier element.
					msField.SetLength(0);
					global::Proto.FashionList.Serialize(msField, i);
					uint details_size_value = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, details_size_value);
		            // GetBuffer returns the backing array, which may be larger than the data, so
		            // only details_size_value bytes are copied.
		            stream.Write(msField.GetBuffer(), 0, (int)details_size_value);
				}

			if (instance.Items != null)
				foreach(var i in instance.Items)
				{
					stream.WriteByte(18);
					msField.SetLength(0);
					global::Proto.Item.Serialize(msField, i);
					uint details_size_value = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, details_size_value);
		            stream.Write(msField.GetBuffer(), 0, (int)details_size_value);
				}
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(global::Proto.FashionListRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FashionListRes instance)
		{
			// Serializing to an array first gives the byte count needed for the varint prefix in
			// front of the body.
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		
		public global::System.Collections.Generic.List<global::Proto.FashionList> List { get; set; }
		
		public global::System.Collections.Generic.List<global::Proto.Item> Items { get; set; }
	
	}

	[global::System.Serializable]
	public class FashionList
	{
		public FashionList() {}
		
		public static FashionList Deserialize(global::System.IO.Stream stream)
		{
			var instance = new FashionList();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FashionList DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new FashionList();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FashionList DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new FashionList();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
					
		public static FashionList Deserialize(byte[] buffer)
		{
			var instance = new FashionList();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FashionList Deserialize(byte[] buffer, FashionList instance)
		{
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}


		/// <summary>
		/// Reads to end of stream. Fields absent from the data keep the instance's current values,
		/// and a field that appears twice keeps the last value read.
		/// </summary>
		public static FashionList Deserialize(global::System.IO.Stream stream, FashionList instance)
		{
			
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				
				// Keys 8, 16 and 24 are fields 1, 2 and 3, all varint-encoded; CurUseId is read as
				// a varint bool.
				switch(i)
				{
					default:
						{
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.CurUseId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.SkillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
		
			return instance;
		}

	
		public static FashionList DeserializeLengthDelimited(global::System.IO.Stream stream, FashionList instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					default:
						{
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.CurUseId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.SkillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
	
		public static FashionList DeserializeLength(global::System.IO.Stream stream, int length, FashionList instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					default:
						{
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.CurUseId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.SkillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, global::Proto.FashionList instance)
		{
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// All three fields are written even when zero or false, always in order 1, 2, 3.
			// Example: Id 3, CurUseId true and SkillNum 0 give the hex bytes 08 03 10 01 18 00.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);

			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.CurUseId);

			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SkillNum);

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(global::Proto.FashionList instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FashionList instance)
		{
			// The body is built as an array first so the varint byte count can be written before
			// it, matching what DeserializeLengthDelimited reads back.
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		
		public uint Id { get; set; }
		
		public bool CurUseId { get; set; }
		
		public uint SkillNum { get; set; }
	
	}

}
