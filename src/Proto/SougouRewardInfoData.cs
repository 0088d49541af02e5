/*
 * Reads and writes a message with two booleans in protocol buffer form: Downloadreward as field 1
 * and Inputreward as field 2, both varints. The stream and byte-array overloads create or take an
 * instance and call one of three readers. The readers stop at end of stream, at a varint length
 * prefix, or after a given length. Serialize always writes both fields in field order.
 * SerializeToBytes and SerializeLengthDelimited build on it to produce a raw message or a
 * size-prefixed one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class SougouRewardInfoData
	{
		public SougouRewardInfoData() {}
		
		public bool Downloadreward { get; set; }

		public bool Inputreward { get; set; }
		
		public static SougouRewardInfoData Deserialize(Stream stream)
		{
			SougouRewardInfoData instance = new SougouRewardInfoData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SougouRewardInfoData DeserializeLengthDelimited(Stream stream)
		{
			SougouRewardInfoData instance = new SougouRewardInfoData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SougouRewardInfoData DeserializeLength(Stream stream, int length)
		{
			SougouRewardInfoData instance = new SougouRewardInfoData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static SougouRewardInfoData Deserialize(byte[] buffer)
		{
			SougouRewardInfoData instance = new SougouRewardInfoData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Only the fields present in the buffer are assigned, so any missing field keeps the
		/// instance's earlier value.
		/// </summary>
		public static SougouRewardInfoData Deserialize(byte[] buffer, SougouRewardInfoData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SougouRewardInfoData Deserialize(Stream stream, SougouRewardInfoData instance)
		{
			// The loop has no length limit. It ends only when the stream reports end of data.
			while (true)
			{
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
					// Key 8: field 1 (1 << 3 | 0), varint.
					case 8:
						instance.Downloadreward = ProtocolParser.ReadBool(stream);
						continue;
					// Key 16: field 2 (2 << 3 | 0), varint. The fields may arrive in either order,
					// and a repeated field overwrites the earlier value.
					case 16:
						instance.Inputreward = ProtocolParser.ReadBool(stream);
						continue;
					// Other keys are read in full and their values skipped. This includes fields 1
					// and 2 sent with an unexpected wire type. Field 0 is rejected.
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
		}

		public static SougouRewardInfoData DeserializeLengthDelimited(Stream stream, SougouRewardInfoData instance)
		{
			// A prefix of 4 read ending at position 7 sets the end position to 11.
			long len = ProtocolParser.ReadUInt32(stream);
			len += stream.Position;
			while (true)
			{
				if (stream.Position >= len)
				{
					if (stream.Position == len)
						break;
					
					throw new ProtocolBufferException("Read past max limit");
				}
				// End of stream before the end position is reached means the input was cut short.
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				
				switch (key)
				{
					case 8:
						instance.Downloadreward = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Inputreward = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static SougouRewardInfoData DeserializeLength(Stream stream, int length, SougouRewardInfoData instance)
		{
			// Same bounds check as the prefixed reader, but the length comes from the caller.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					
					throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				
				switch (key)
				{
					case 8:
						instance.Downloadreward = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Inputreward = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, SougouRewardInfoData instance)
		{
			MemoryStream msField = ProtocolParser.Stack.Pop();
			//RequiredField Downloadreward
			stream.WriteByte((byte)8);
			// Both fields are written even when false.
			ProtocolParser.WriteBool(stream, instance.Downloadreward);
			//RequiredField Inputreward
			stream.WriteByte((byte)16);
			ProtocolParser.WriteBool(stream, instance.Inputreward);
			// With Downloadreward true and Inputreward false, the output is 08 01 10 00, always
			// four bytes.
			ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// The message is built in memory, so its size is known before it is copied anywhere else.
		/// </summary>
		public static byte[] SerializeToBytes(SougouRewardInfoData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, SougouRewardInfoData instance)
		{
			byte[] packet = SerializeToBytes(instance);
			// For the four-byte example above, this writes 04 08 01 10 00.
			ProtocolParser.WriteUInt32(stream, (uint)packet.Length);
			stream.Write(packet, 0, packet.Length);
		}

	}
	
}
