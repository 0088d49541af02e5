/*
 * Converts an auction purchase request between its six properties and the protocol buffer wire
 * format, where each property is a varint field numbered 1 to 6 in declaration order. Every
 * Deserialize overload creates or takes an instance and hands it to one of two loops: one reads
 * until the stream ends, the other stops at a byte count given by the caller or by a length
 * prefix. Serialize writes all six fields, and SerializeToBytes and SerializeLengthDelimited build
 * on it, so the length-delimited writer and reader pair up. Decoding only overwrites the fields it
 * finds, so a passed-in instance keeps any value the input lacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Linq;

namespace Proto
{	[global::System.Serializable]
	public class ITAuctionBuyItemReq
	{
		public ITAuctionBuyItemReq() {
		}
		
		#region Deserialize
		public static ITAuctionBuyItemReq Deserialize(global::System.IO.Stream stream)
		{
			ITAuctionBuyItemReq instance = new ITAuctionBuyItemReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ITAuctionBuyItemReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ITAuctionBuyItemReq instance = new ITAuctionBuyItemReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ITAuctionBuyItemReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ITAuctionBuyItemReq instance = new ITAuctionBuyItemReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ITAuctionBuyItemReq Deserialize(byte[] buffer)
		{
			ITAuctionBuyItemReq instance = new ITAuctionBuyItemReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance, so fields absent from the buffer keep their prior values.
		/// </summary>
		public static ITAuctionBuyItemReq Deserialize(byte[] buffer, ITAuctionBuyItemReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITAuctionBuyItemReq Deserialize(global::System.IO.Stream stream, ITAuctionBuyItemReq instance)
		{
			// Runs until ReadByte reports end of stream with -1, which is the normal exit here; an
			// empty stream returns the instance untouched.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each case compares the whole key byte, which is the field number shifted left
				// three bits plus the wire type. Wire type 0 is varint, so field 1 gives 8 and
				// field 2 gives 16, up to field 6 giving 48. A repeated key overwrites the earlier
				// value.
				switch (keyByte)
				{
				#region Field PlayerId
					
						case 8:
						{
							instance.PlayerId = ProtocolParser.ReadUInt64(stream);
							break;
						}
				#endregion
				#region Field AuctionId
					
						case 16:
						{
							instance.AuctionId = ProtocolParser.ReadUInt64(stream);
							break;
						}
				#endregion
				#region Field IsAutoBuy
					
						case 24:
						{
							instance.IsAutoBuy = ProtocolParser.ReadBool(stream);
							break;
						}
				#endregion
				#region Field Price
					
						case 32:
						{
							instance.Price = ProtocolParser.ReadUInt32(stream);
							break;
						}
				#endregion
				#region Field Lv
					
						case 40:
						{
							instance.Lv = ProtocolParser.ReadUInt32(stream);
							break;
						}
				#endregion
				#region Field Vip
					
						case 48:
						{
							instance.Vip = ProtocolParser.ReadUInt32(stream);
							break;
						}
				#endregion

	            default:
	                    // Any other key is decoded in full, since ReadKey can read further bytes
	                    // of a multi-byte key. Its value is then skipped by wire type, so fields
	                    // this class doesn't know are passed over. Field 0 is never valid, so it
	                    // signals a corrupt stream.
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
		
		public static ITAuctionBuyItemReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITAuctionBuyItemReq instance)
		{
			// The prefix is a varint, as SerializeLengthDelimited writes it, and counts only the
			// message bytes that follow.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static ITAuctionBuyItemReq DeserializeLength(global::System.IO.Stream stream, int length, ITAuctionBuyItemReq instance)
		{
			// Needs a stream with a Position. For example, at position 10 with length 6, reading
			// stops at 16; a field whose value runs to 17 ends the loop with an exception instead.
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
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				#region Field PlayerId
					
						case 8:
						{
							instance.PlayerId = ProtocolParser.ReadUInt64(stream);
							break;
						}
				#endregion
				#region Field AuctionId
					
						case 16:
						{
							instance.AuctionId = ProtocolParser.ReadUInt64(stream);
							break;
						}
				#endregion
				#region Field IsAutoBuy
					
						case 24:
						{
							instance.IsAutoBuy = ProtocolParser.ReadBool(stream);
							break;
						}
				#endregion
				#region Field Price
					
						case 32:
						{
							instance.Price = ProtocolParser.ReadUInt32(stream);
							break;
						}
				#endregion
				#region Field Lv
					
						case 40:
						{
							instance.Lv = ProtocolParser.ReadUInt32(stream);
							break;
						}
				#endregion
				#region Field Vip
					
						case 48:
						{
							instance.Vip = ProtocolParser.ReadUInt32(stream);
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
		public static void Serialize(global::System.IO.Stream stream, ITAuctionBuyItemReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			#region Field PlayerId
			
			
			
				// Every field is written even when 0 or false, in field order, so an all-zero
				// request takes 12 bytes: a key byte and a one-byte varint per field.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			
			#endregion
			#region Field AuctionId
			
			
			
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.AuctionId);
			
			#endregion
			#region Field IsAutoBuy
			
			
			
				stream.WriteByte(24);
				ProtocolParser.WriteBool(stream, instance.IsAutoBuy);
			
			#endregion
			#region Field Price
			
			
			
				stream.WriteByte(32);
				ProtocolParser.WriteUInt32(stream, instance.Price);
			
			#endregion
			#region Field Lv
			
			
			
				stream.WriteByte(40);
				ProtocolParser.WriteUInt32(stream, instance.Lv);
			
			#endregion
			#region Field Vip
			
			
			
				stream.WriteByte(48);
				ProtocolParser.WriteUInt32(stream, instance.Vip);
			
			#endregion
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ITAuctionBuyItemReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITAuctionBuyItemReq instance)
		{
			// The message is built in full first, so its length is known before the varint prefix
			// is written.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion


		
		#region Properties


	        public ulong PlayerId { get; set; }
	        public ulong AuctionId { get; set; }
	        public bool IsAutoBuy { get; set; }
	        public uint Price { get; set; }
	        public uint Lv { get; set; }
	        public uint Vip { get; set; }
		#endregion

		
	}
}
