/*
 * Reads and writes a three-field protocol-buffer message: Goodid is field 1 and Kind is field 2,
 * both unsigned varints, and Reward is a nested message in length-delimited field 3. Each decode
 * loop matches the single-byte keys 8, 16 and 26 and passes Reward to Reward's own
 * length-delimited reader. Serialize writes the fields in field order and requires Reward. It
 * encodes Reward into a MemoryStream borrowed from ProtocolParser's shared stack, so the length is
 * known before the bytes are written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class SuperSaleItem
	{

		static public SuperSaleItem Deserialize(System.IO.Stream stream)
		{
			var instance = new SuperSaleItem();
			Deserialize(stream, instance);
			return instance;
		}

		public static SuperSaleItem DeserializeLengthDelimited(Stream stream)
		{
			SuperSaleItem instance = new SuperSaleItem();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SuperSaleItem DeserializeLength(Stream stream, int length)
		{
			SuperSaleItem instance = new SuperSaleItem();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SuperSaleItem Deserialize(byte[] buffer)
		{
			var instance = new SuperSaleItem();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SuperSaleItem Deserialize(byte[] buffer, SuperSaleItem instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SuperSaleItem Deserialize(System.IO.Stream stream, SuperSaleItem instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) { break; }
				
				switch(keyByte)
				{

					case 8: //Proto.SuperSaleItem.goodid
						instance.Goodid = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16: //Proto.SuperSaleItem.kind
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					
					// Key 26 is field 3 with wire type 2 (3 << 3 | 2), meaning a varint length
					// followed by the nested bytes. If Reward already exists, a repeated field 3
					// merges into it instead of replacing it.
					case 26: //Proto.SuperSaleItem.reward
						if(instance.Reward == null)
						 instance.Reward = Proto.Reward.DeserializeLengthDelimited(stream);
						else
						Proto.Reward.DeserializeLengthDelimited(stream, instance.Reward);
						continue;
				}

				// Other keys, including multi-byte ones, are decoded in full. Field 0 throws, and
				// unknown fields are skipped.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field)
				{
					default:
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static SuperSaleItem DeserializeLengthDelimited(Stream stream, SuperSaleItem instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			// The limit is an absolute position. A nested Reward read inside this loop must end at
			// or before it, or the next check throws.
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break; //exact limit reached
					
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				
					case 8: //Proto.SuperSaleItem.goodid
						instance.Goodid = ProtocolParser.ReadUInt32(stream);
						continue;
						
					case 16: //Proto.SuperSaleItem.kind
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
						
					case 26: //Proto.SuperSaleItem.reward
						if(instance.Reward == null)
						instance.Reward = Proto.Reward.DeserializeLengthDelimited(stream);
						else
						Proto.Reward.DeserializeLengthDelimited(stream, instance.Reward);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
	
		
		public static SuperSaleItem DeserializeLength(Stream stream, int length, SuperSaleItem instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break; //exact limit reached
					
					throw new ProtocolBufferException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{

					case 8: //Proto.SuperSaleItem.goodid
						instance.Goodid = ProtocolParser.ReadUInt32(stream);
						continue;
						
					case 16: //Proto.SuperSaleItem.kind
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
						
					case 26: //Proto.SuperSaleItem.reward
						if(instance.Reward == null)
						instance.Reward = Proto.Reward.DeserializeLengthDelimited(stream);
						else
						Proto.Reward.DeserializeLengthDelimited(stream, instance.Reward);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		
		public static void Serialize(Stream stream, SuperSaleItem instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			// Goodid and Kind are written even when zero. The null check comes after them, so a
			// missing Reward throws with those bytes already written to the stream.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Goodid);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			
			if(instance.Reward == null)
				throw new ArgumentNullException("Reward", "Required by proto specification.");
			stream.WriteByte(26);
			
			// Clears whatever an earlier user of the pooled stream left, so Length afterwards
			// counts only this Reward's bytes.
			msField.SetLength(0);
			Proto.Reward.Serialize(msField, instance.Reward);
			
			// For example, a 4-byte Reward encoding gives length 4, which is written as 04 after
			// key byte 1A and followed by the four bytes.
			uint msFieldLength = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, msFieldLength);
			
			// GetBuffer returns the whole backing array, which can be longer than the data, so
			// only msFieldLength bytes are copied.
			stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);

			// The stream is pushed back only after the copy, because the next Pop may give the
			// same stream to another serializer.
			ProtocolParser.Stack.Push(msField);
			
		}
		
		public static byte[] SerializeToBytes(SuperSaleItem instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		#region Convenience methods
		
	
		
		/// <summary>
		/// Helper method for the encode with length prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SuperSaleItem instance)
		{
			// Encodes into a fresh array first so the total length can be written as the varint
			// prefix ahead of the message.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#endregion


	public uint Goodid { get; set; }

	public uint Kind { get; set; }

	/// <summary>
	/// Required when serializing. Decoding leaves it null if field 3 never appears.
	/// </summary>
	public Reward Reward { get; set; }
	}
	
}
#pragma warning restore 0612, 1591
