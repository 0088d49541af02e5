/*
 * Encodes and decodes a protocol buffer message holding a repeated list of nested StunnerInfo
 * entries plus a varint Kind. Each StunnerInfo in turn carries a required PlayerBaseInfo and a
 * Popularity count. When reading, each nested entry is parsed from its own length prefix by
 * StunnerInfo.DeserializeLengthDelimited. When writing, each nested entry is first serialized into
 * a scratch MemoryStream borrowed from ProtocolParser.Stack so its length can be written ahead of
 * it. The borrowed buffer is pushed back at the end of each Serialize.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class WhiteValentineStunnerRes
	{
		public WhiteValentineStunnerRes()
		{
		}
		
		public static WhiteValentineStunnerRes Deserialize(Stream stream)
		{
			WhiteValentineStunnerRes instance = new WhiteValentineStunnerRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static WhiteValentineStunnerRes DeserializeLengthDelimited(Stream stream)
		{
			WhiteValentineStunnerRes instance = new WhiteValentineStunnerRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static WhiteValentineStunnerRes DeserializeLength(Stream stream, int length)
		{
			WhiteValentineStunnerRes instance = new WhiteValentineStunnerRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static WhiteValentineStunnerRes Deserialize(byte[] buffer)
		{
			WhiteValentineStunnerRes instance = new WhiteValentineStunnerRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static WhiteValentineStunnerRes Deserialize(byte[] buffer, WhiteValentineStunnerRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static WhiteValentineStunnerRes Deserialize(Stream stream, WhiteValentineStunnerRes instance)
		{
			// The list is created only when missing. Deserializing into an instance that already
			// has entries appends to them rather than replacing them.
			if(instance.Info == null)
				instance.Info = new List<StunnerInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Byte 10 is field 1 with length-delimited wire type. Each occurrence adds one
					// StunnerInfo, so list order follows stream order.
					case 10:
						instance.Info.Add(WhiteValentineStunnerRes.StunnerInfo.DeserializeLengthDelimited(stream));
						continue;
					// Byte 16 is field 2, varint. A later occurrence overwrites an earlier one.
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static WhiteValentineStunnerRes DeserializeLengthDelimited(Stream stream, WhiteValentineStunnerRes instance)
		{
			// Ensures the list exists even when the prefix announces zero bytes and the loop in
			// DeserializeLength never adds anything.
			if(instance.Info == null)
				instance.Info = new List<StunnerInfo>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static WhiteValentineStunnerRes DeserializeLength(Stream stream, int length, WhiteValentineStunnerRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<StunnerInfo>();
			// Nested StunnerInfo reads advance Position by their own prefixed lengths, so the
			// limit check still covers the whole outer body.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.Info.Add(WhiteValentineStunnerRes.StunnerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, WhiteValentineStunnerRes instance)
		{
			// The popped buffer belongs to this call alone. StunnerInfo.Serialize pops a different
			// one for its own nested PlayerBaseInfo, so nesting levels do not overwrite each
			// other.
			var msField = ProtocolParser.Stack.Pop();
			// A null list writes no entries, and the message reads back with an empty list, not
			// null.
			if (instance.Info != null)
			{
				foreach (var element in instance.Info)
				{
					stream.WriteByte(10);
					// Clears the previous element's bytes so each entry's length reflects only
					// itself.
					msField.SetLength(0);
					WhiteValentineStunnerRes.StunnerInfo.Serialize(msField, element);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer exposes the underlying array, which can be longer than the data,
					// so only the first length bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			
			// Kind follows all entries. Readers accept any order because they dispatch per key
			// byte.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(WhiteValentineStunnerRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, WhiteValentineStunnerRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public List<StunnerInfo> Info { get; set; }
		
		public uint Kind { get; set; }
		
		/// <summary>
		/// Nested entry type. Field 1 is a length-delimited PlayerBaseInfo and field 2 is the
		/// varint Popularity.
		/// </summary>
		[global::System.Serializable]
		public class StunnerInfo
		{
			public StunnerInfo()
			{
			}
			
			public static StunnerInfo Deserialize(Stream stream)
			{
				StunnerInfo instance = new StunnerInfo();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static StunnerInfo DeserializeLengthDelimited(Stream stream)
			{
				StunnerInfo instance = new StunnerInfo();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			
			public static StunnerInfo DeserializeLength(Stream stream, int length)
			{
				StunnerInfo instance = new StunnerInfo();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static StunnerInfo Deserialize(byte[] buffer)
			{
				StunnerInfo instance = new StunnerInfo();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			public static StunnerInfo Deserialize(byte[] buffer, StunnerInfo instance)
			{
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			public static StunnerInfo Deserialize(Stream stream, StunnerInfo instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					
					switch (keyByte)
					{
						// A repeated field 1 is merged into the existing PlayerBaseInfo rather
						// than replacing it, so later values override only the fields they carry.
						case 10:
							if(instance.Info == null)
								instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
							else
								PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
							continue;
						case 16:
							instance.Popularity = ProtocolParser.ReadUInt32(stream);
							continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					switch (key.Field)
					{
						case 0:
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
				return instance;
			}
			
			public static StunnerInfo DeserializeLengthDelimited(Stream stream, StunnerInfo instance)
			{
				long length = (long)ProtocolParser.ReadUInt32(stream);
				return DeserializeLength(stream, (int)length, instance);
			}
			
			public static StunnerInfo DeserializeLength(Stream stream, int length, StunnerInfo instance)
			{
				// Called with the length taken from the outer list entry's prefix, so reading
				// stops at that entry's end and does not run into the next one.
				long limit = stream.Position + length;
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
					switch (keyByte)
					{
						case 10:
							if(instance.Info == null)
								instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
							else
								PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
							continue;
						case 16:
							instance.Popularity = ProtocolParser.ReadUInt32(stream);
							continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					switch (key.Field)
					{
						case 0:
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
				if (stream.Position != limit)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				return instance;
			}
			
			public static void Serialize(Stream stream, StunnerInfo instance)
			{
				var msField = ProtocolParser.Stack.Pop();
				// Info must be set before writing; Popularity is always written, even when 0.
				if (instance.Info == null)
					throw new ArgumentNullException("Info", "Required by proto specification.");
				
				stream.WriteByte(10);
				msField.SetLength(0);
				PlayerBaseInfo.Serialize(msField, instance.Info);
				// Example: a PlayerBaseInfo body of 5 bytes with Popularity 7 writes 0A 05, the
				// five bytes, then 10 07.
				uint lengthInfo = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, lengthInfo);
				stream.Write(msField.GetBuffer(), 0, (int)lengthInfo);
				
				stream.WriteByte(16);
				ProtocolParser.WriteUInt32(stream, instance.Popularity);
				// Returns the scratch buffer so the caller's next nested serialization can pop it
				// again.
				ProtocolParser.Stack.Push(msField);
			}
			
			public static byte[] SerializeToBytes(StunnerInfo instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			public static void SerializeLengthDelimited(Stream stream, StunnerInfo instance)
			{
				byte[] buffer = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
			
			public PlayerBaseInfo Info { get; set; }
			
			public uint Popularity { get; set; }
		}
		
	}
	
}
