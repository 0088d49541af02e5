/*
 * Encodes and decodes a protobuf message whose only field is a repeated list of nested Shop
 * entries, each one an Id and Num pair. Each Shop travels as field 1 with wire type 2 (tag byte
 * 10), followed by a length prefix and the Shop's own bytes. The outer readers therefore hand off
 * to Shop.DeserializeLengthDelimited, and Serialize measures each Shop in a scratch stream
 * borrowed from ProtocolParser.Stack before writing it. Shop has the same three reader variants as
 * the outer type: to end of stream, length-prefixed, and caller-given length.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
	[global::System.Serializable]
	public class ValentineShopInfoRes
	{
		public ValentineShopInfoRes() {
		}
		/// <summary>
		/// The constructor leaves this null. The Deserialize methods create it when needed, and
		/// Serialize writes nothing when it is null or empty.
		/// </summary>
		public List<Shop> Mshop { get; set; }
		
		[global::System.Serializable]
		public class Shop
		{
			public Shop() {}
			
			public static Shop Deserialize(Stream stream)		{
				Shop instance = new Shop();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static Shop DeserializeLengthDelimited(Stream stream)
			{
				Shop instance = new Shop();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			
			public static Shop DeserializeLength(Stream stream, int length)
			{
				Shop instance = new Shop();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static Shop Deserialize(byte[] buffer)
			{
				Shop instance = new Shop();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			public static Shop Deserialize(byte[] buffer, Shop instance)
			{
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Stops only when the stream is exhausted, so it cannot read a Shop embedded in a
			/// larger message; the outer type uses the length-delimited reader for that.
			/// </summary>
			public static Shop Deserialize(Stream stream, Shop instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					
					switch (keyByte)
					{
						case 8:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Num = ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							// ReadKey finishes multi-byte or unrecognised tags from the byte
							// already read, and their payload is then skipped. Field number 0 is
							// never valid and signals corrupt input.
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				return instance;
			}
			
			public static Shop DeserializeLengthDelimited(Stream stream, Shop instance)
			{
				// The length prefix plus the position after reading it gives the absolute end of
				// this Shop. Example: at position 10, a prefix byte 04 moves the position to 11,
				// so reading stops at 15.
				long length = ProtocolParser.ReadUInt32(stream);
				length += stream.Position;
				while (true)
				{
					if (stream.Position < length)
					{
					
						int keyByte = stream.ReadByte();
						if (keyByte == -1)
							throw new System.IO.EndOfStreamException();
						
						switch (keyByte)
						{
							case 8:
								instance.Id = ProtocolParser.ReadUInt32(stream);
								continue;
							case 16:
								instance.Num = ProtocolParser.ReadUInt32(stream);
								continue;
							default:
								Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
								uint field = key.Field;
								if (field == 0)
									throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
					}
					// Landing past the limit means the last field overran the Shop's bytes, and
					// this is reported rather than accepted.
					if (stream.Position == length)
						break;
					throw new ProtocolBufferException("Read past max limit");
				}
				return instance;
			}
			
			public static Shop DeserializeLength(Stream stream, int length, Shop instance)
			{
				long limit = stream.Position + length;
				while (true)
				{
					if (stream.Position < limit)
					{
					
						int keyByte = stream.ReadByte();
						if (keyByte == -1)
							throw new System.IO.EndOfStreamException();
						
						switch (keyByte)
						{
							case 8:
								instance.Id = ProtocolParser.ReadUInt32(stream);
								continue;
							case 16:
								instance.Num = ProtocolParser.ReadUInt32(stream);
								continue;
							default:
								Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
								uint field = key.Field;
								if (field == 0)
									throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
					}
					if (stream.Position == limit)
						break;
					throw new ProtocolBufferException("Read past max limit");
				}
				return instance;
			}
			
			public static void Serialize(Stream stream, Shop instance)
			{
				var msField = ProtocolParser.Stack.Pop();
				
				// Both fields are always written, even when zero. Example: Id 3 and Num 300 encode
				// as 08 03 10 AC 02.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt32(stream, instance.Id);
				stream.WriteByte(16);
				ProtocolParser.WriteUInt32(stream, instance.Num);
				
				ProtocolParser.Stack.Push(msField);
			}
			
			public static byte[] SerializeToBytes(Shop instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			public static void SerializeLengthDelimited(Stream stream, Shop instance)
			{
				byte[] buffer = Shop.SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
			
			public uint Id { get; set; }
			
			public uint Num { get; set; }
		}
		
		public static ValentineShopInfoRes Deserialize(Stream stream)		{
			ValentineShopInfoRes instance = new ValentineShopInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ValentineShopInfoRes DeserializeLengthDelimited(Stream stream)
		{
			ValentineShopInfoRes instance = new ValentineShopInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ValentineShopInfoRes DeserializeLength(Stream stream, int length)
		{
			ValentineShopInfoRes instance = new ValentineShopInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ValentineShopInfoRes Deserialize(byte[] buffer)
		{
			ValentineShopInfoRes instance = new ValentineShopInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ValentineShopInfoRes Deserialize(byte[] buffer, ValentineShopInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ValentineShopInfoRes Deserialize(Stream stream, ValentineShopInfoRes instance)
		{
			// An existing list is kept and decoded Shops are appended to it. Reusing an instance
			// without clearing Mshop therefore collects entries from earlier messages.
			if(instance.Mshop == null)
				instance.Mshop = new List<ValentineShopInfoRes.Shop>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						// Each repeated element arrives as its own tag 10 entry. The nested reader
						// consumes the Shop's length prefix and exactly that many bytes.
						instance.Mshop.Add(ValentineShopInfoRes.Shop.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static ValentineShopInfoRes DeserializeLengthDelimited(Stream stream, ValentineShopInfoRes instance)
		{
			if(instance.Mshop == null)
				instance.Mshop = new List<ValentineShopInfoRes.Shop>();
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position < length)
				{
				
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
					switch (keyByte)
					{
						case 10:
							instance.Mshop.Add(ValentineShopInfoRes.Shop.DeserializeLengthDelimited(stream));
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				if (stream.Position == length)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		
		public static ValentineShopInfoRes DeserializeLength(Stream stream, int length, ValentineShopInfoRes instance)
		{
			if(instance.Mshop == null)
				instance.Mshop = new List<ValentineShopInfoRes.Shop>();
			// Here the caller supplies the byte count, so no prefix is read. The limit is still
			// absolute and needs a stream that supports Position.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position < limit)
				{
				
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
					switch (keyByte)
					{
						case 10:
							instance.Mshop.Add(ValentineShopInfoRes.Shop.DeserializeLengthDelimited(stream));
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, ValentineShopInfoRes instance)
		{
			// The scratch MemoryStream from the shared stack is reused for every Shop.
			// Shop.Serialize pops its own entry, so the nested call does not touch this one, and
			// it is pushed back once the list is written.
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Mshop != null)
				foreach(var i in instance.Mshop)
				{
					stream.WriteByte(10);
					// Resetting the length before each Shop keeps earlier entries' bytes out of
					// the measurement. The length prefix has to be known before the Shop's bytes
					// can be written.
					msField.SetLength(0L);
					ValentineShopInfoRes.Shop.Serialize(msField, i);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the whole backing array, which can be longer than the
					// data, so only the first length bytes are copied. Example: a Shop of 4 bytes
					// is emitted as 0A 04 followed by those 4 bytes.
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ValentineShopInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, ValentineShopInfoRes instance)
		{
			// Encodes the whole message into a temporary array first, so its length can be written
			// as the varint prefix.
			byte[] buffer = ValentineShopInfoRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
