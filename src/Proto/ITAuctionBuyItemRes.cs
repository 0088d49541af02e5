/*
 * Converts an auction purchase result between three properties and the protocol buffer wire
 * format, with Ret, PlayerId and Price as varint fields 1, 2 and 3. Its reading and writing paths
 * match the request message: the overloads feed either an end-of-stream loop or a length-bounded
 * loop, and Serialize writes every field in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Linq;

namespace Proto
{	[global::System.Serializable]
	public class ITAuctionBuyItemRes
	{
		public ITAuctionBuyItemRes() {
		}
		
		#region Deserialize
		public static ITAuctionBuyItemRes Deserialize(global::System.IO.Stream stream)
		{
			ITAuctionBuyItemRes instance = new ITAuctionBuyItemRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ITAuctionBuyItemRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ITAuctionBuyItemRes instance = new ITAuctionBuyItemRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ITAuctionBuyItemRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ITAuctionBuyItemRes instance = new ITAuctionBuyItemRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ITAuctionBuyItemRes Deserialize(byte[] buffer)
		{
			ITAuctionBuyItemRes instance = new ITAuctionBuyItemRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into a caller's instance, so a buffer lacking Price, say, leaves the old Price
		/// in place.
		/// </summary>
		public static ITAuctionBuyItemRes Deserialize(byte[] buffer, ITAuctionBuyItemRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITAuctionBuyItemRes Deserialize(global::System.IO.Stream stream, ITAuctionBuyItemRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Keys 8, 16 and 24 are fields 1, 2 and 3 with wire type 0. Any other byte,
				// including a valid key for a field this class lacks, goes to the default branch
				// and is skipped.
				switch (keyByte)
				{
				#region Field Ret
					
						case 8:
						{
							instance.Ret = ProtocolParser.ReadUInt32(stream);
							break;
						}
				#endregion
				#region Field PlayerId
					
						case 16:
						{
							instance.PlayerId = ProtocolParser.ReadUInt64(stream);
							break;
						}
				#endregion
				#region Field Price
					
						case 24:
						{
							instance.Price = ProtocolParser.ReadUInt32(stream);
							break;
						}
				#endregion

	            default:
	                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	                    uint fieldId = key.Field;
				        if(fieldId == 0)
				        	throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
	                    ProtocolParser.SkipKey(stream, key);
	                    break;  			
				}
			}
			
		
			return instance;
		}
		
		public static ITAuctionBuyItemRes DeserializeLengthDelimited(global::System.IO.Stream stream, ITAuctionBuyItemRes instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static ITAuctionBuyItemRes DeserializeLength(global::System.IO.Stream stream, int length, ITAuctionBuyItemRes instance)
		{
			// endPosition is absolute, so a length of 0 returns at once without reading anything.
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Reaching the end of input before endPosition means the prefix promised more
				// bytes than exist, so this throws rather than returning a partial result.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				#region Field Ret
					
						case 8:
						{
							instance.Ret = ProtocolParser.ReadUInt32(stream);
							break;
						}
				#endregion
				#region Field PlayerId
					
						case 16:
						{
							instance.PlayerId = ProtocolParser.ReadUInt64(stream);
							break;
						}
				#endregion
				#region Field Price
					
						case 24:
						{
							instance.Price = ProtocolParser.ReadUInt32(stream);
							break;
						}
				#endregion

	            default:
	                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	                    uint fieldId = key.Field;
				        if(fieldId == 0)
				        	throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
	                    ProtocolParser.SkipKey(stream, key);
	                    break;  			
				}
			}
			
		
			return instance;
		}
		
		#endregion
		
		


		
		#region Serialize
		public static void Serialize(global::System.IO.Stream stream, ITAuctionBuyItemRes instance)
		{
			// Pops a ProtocolParser.Stack entry and pushes it back at the end, keeping the shared
			// stack's depth unchanged.
			var msField = ProtocolParser.Stack.Pop();
			#region Field Ret
			
			
			
				// Ret is written first and unconditionally. For Ret 0, PlayerId 1 and Price 0, the
				// output is 08 00 10 01 18 00, six bytes.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt32(stream, instance.Ret);
			
			#endregion
			#region Field PlayerId
			
			
			
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			
			#endregion
			#region Field Price
			
			
			
				stream.WriteByte(24);
				ProtocolParser.WriteUInt32(stream, instance.Price);
			
			#endregion
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ITAuctionBuyItemRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns only the bytes written, not the stream's spare capacity.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITAuctionBuyItemRes instance)
		{
			// For that six-byte message, this writes the prefix 06 and then the six bytes, which
			// DeserializeLengthDelimited reads back as one message.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion


		
		#region Properties


	        public uint Ret { get; set; }
	        public ulong PlayerId { get; set; }
	        public uint Price { get; set; }
		#endregion

		
	}
}
