/*
 * Converts a three-field request between object form and the protocol buffer wire format. All
 * three fields are unsigned varints, numbered 1 to 3 in the order Page, NumEachPage, Choice. The
 * readers share one key switch and differ only in where they stop: at end of stream, at a length
 * read as a varint prefix, or after a byte count the caller gives. The writer always emits all
 * three fields, zero values included, so a default request still encodes to six bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CrossArenaRankInfoReq
	{
		public CrossArenaRankInfoReq() {}
		/// <summary>
		/// Consumes the stream to its end, so the stream must carry this one message only.
		/// </summary>
		public static CrossArenaRankInfoReq Deserialize(Stream stream)
		{
			CrossArenaRankInfoReq instance = new CrossArenaRankInfoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CrossArenaRankInfoReq DeserializeLengthDelimited(Stream stream)
		{
			CrossArenaRankInfoReq instance = new CrossArenaRankInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CrossArenaRankInfoReq DeserializeLength(Stream stream, int length)
		{
			CrossArenaRankInfoReq instance = new CrossArenaRankInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CrossArenaRankInfoReq Deserialize(byte[] buffer)
		{
			CrossArenaRankInfoReq instance = new CrossArenaRankInfoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields not present in buffer keep the values already on instance.
		/// </summary>
		public static CrossArenaRankInfoReq Deserialize(byte[] buffer, CrossArenaRankInfoReq instance)
		{
			using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Key 8 is field 1 with wire type 0 (8 = 1 &lt;&lt; 3 | 0); likewise 16 and 24 are fields
		/// 2 and 3. Repeated keys overwrite, so the last value wins.
		/// </summary>
		public static CrossArenaRankInfoReq Deserialize(Stream stream, CrossArenaRankInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				case 8:
					instance.Page = ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.NumEachPage = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Choice = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				// Other keys are decoded and skipped; a field number of 0 does not occur in valid
				// input and stops the read.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Reads the varint byte count first, then parses until Position equals the start plus that
		/// count, so the stream must support reading Position.
		/// </summary>
		public static CrossArenaRankInfoReq DeserializeLengthDelimited(Stream stream, CrossArenaRankInfoReq instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Overshooting the limit means a value crossed the message boundary.
				if (stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				case 8:
					instance.Page = ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.NumEachPage = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Choice = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// The caller passes the byte count, so no length prefix is read.
		/// </summary>
		public static CrossArenaRankInfoReq DeserializeLength(Stream stream, int length, CrossArenaRankInfoReq instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				case 8:
					instance.Page = ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.NumEachPage = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Choice = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Page 2, NumEachPage 20, Choice 0 give the bytes 08 02 10 14 18 00: each key byte is
		/// followed by a one-byte varint, since every value is under 128.
		/// </summary>
		public static void Serialize(Stream stream, CrossArenaRankInfoReq instance)
		{
		    var ms = ProtocolParser.Stack.Pop();

			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Page);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.NumEachPage);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Choice);
		    ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(CrossArenaRankInfoReq instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the length as a varint and then the message bytes, the layout
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CrossArenaRankInfoReq instance)
		{
			var data = CrossArenaRankInfoReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		
		}
		public uint Page { get; set; }
		public uint NumEachPage { get; set; }
		public uint Choice { get; set; }
	}
	
}
