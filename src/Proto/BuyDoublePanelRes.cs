/*
 * Reads and writes a message with one nested BuyDoubleMemberInfo (field 1) and two unsigned 32-bit
 * values (fields 2 and 3) in protocol buffers wire format. The overloads that return a new
 * instance create it and pass it to the matching overload that fills a given instance. The parse
 * loops live only in the three instance-taking methods, which differ in where they stop: end of
 * stream, a varint length prefix, or a length given by the caller. Serialization writes straight
 * to the target stream, borrowing a scratch MemoryStream from ProtocolParser.Stack to measure the
 * nested message before writing its length.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class BuyDoublePanelRes
	{
		public BuyDoublePanelRes()
		{
		}
		
		public static BuyDoublePanelRes Deserialize(Stream stream)
		{
			var instance = new BuyDoublePanelRes();
			BuyDoublePanelRes.Deserialize(stream, instance);
			return instance;
		}

		public static BuyDoublePanelRes DeserializeLengthDelimited(Stream stream)
		{
			BuyDoublePanelRes instance = new BuyDoublePanelRes();
			BuyDoublePanelRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BuyDoublePanelRes DeserializeLength(Stream stream, int length)
		{
			BuyDoublePanelRes instance = new BuyDoublePanelRes();
			BuyDoublePanelRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BuyDoublePanelRes Deserialize(byte[] buffer)
		{
			BuyDoublePanelRes instance = new BuyDoublePanelRes();
			using (var ms = new MemoryStream(buffer))
				BuyDoublePanelRes.Deserialize(ms, instance);
			return instance;
		}

		public static BuyDoublePanelRes Deserialize(byte[] buffer, BuyDoublePanelRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				BuyDoublePanelRes.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the message must be the last thing in the stream.
		/// Fields may come in any order, and a repeated scalar field overwrites its earlier value.
		/// </summary>
		public static BuyDoublePanelRes Deserialize(Stream stream, BuyDoublePanelRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2 (length-delimited). A second
					// occurrence is merged into the existing Member rather than replacing it.
					case 10:
						if(instance.Member == null)
							instance.Member = BuyDoubleMemberInfo.DeserializeLengthDelimited(stream);
						else
							BuyDoubleMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					// Key byte 16 is field 2 with wire type 0, so a varint follows.
					case 16:
						instance.Starttime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Endtime = ProtocolParser.ReadUInt32(stream);
						continue;
					// Unknown fields are skipped rather than rejected. ReadKey starts from the
					// byte already read and consumes any further key bytes, so fields above 15,
					// whose keys take more than one byte, also land here.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static BuyDoublePanelRes DeserializeLengthDelimited(Stream stream, BuyDoublePanelRes instance)
		{
			// The limit is the absolute stream position where this message ends. For example, a
			// prefix of 6 read from position 0 leaves Position at 1, giving a limit of 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.Member == null)
							instance.Member = BuyDoubleMemberInfo.DeserializeLengthDelimited(stream);
						else
							BuyDoubleMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					case 16:
						instance.Starttime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Endtime = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// A field whose data crossed the limit leaves Position beyond it, and that is reported
			// here rather than accepted.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static BuyDoublePanelRes DeserializeLength(Stream stream, int length, BuyDoublePanelRes instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.Member == null)
							instance.Member = BuyDoubleMemberInfo.DeserializeLengthDelimited(stream);
						else
							BuyDoubleMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					case 16:
						instance.Starttime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Endtime = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, BuyDoublePanelRes instance)
		{
			// The scratch stream is taken from ProtocolParser.Stack here and pushed back only
			// after every field is written.
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Member != null)
			{
				stream.WriteByte((byte)10);
				// Emptying the scratch stream makes its Length count only this Member's bytes.
				msField.SetLength(0);
				BuyDoubleMemberInfo.Serialize(msField, instance.Member);
				// GetBuffer returns the whole internal array, which can be longer than the data,
				// so only sizeField bytes are copied.
				uint sizeField = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, sizeField);
				stream.Write(msField.GetBuffer(), 0, (int)sizeField);
			}
			// Starttime and Endtime are written even when zero, unlike Member, which is left out
			// when null.
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt32(stream, instance.Starttime);
			stream.WriteByte((byte)24);
			ProtocolParser.WriteUInt32(stream, instance.Endtime);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BuyDoublePanelRes instance)
		{
			using (var ms = new MemoryStream())
			{
				BuyDoublePanelRes.Serialize(ms, instance);
				// ToArray copies only the bytes written, giving the exact length that
				// SerializeLengthDelimited uses as its prefix.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BuyDoublePanelRes instance)
		{
			var data = BuyDoublePanelRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Nested message in field 1. When it is null it is not written, and parsing creates it
		/// only when field 1 appears.
		/// </summary>
		public BuyDoubleMemberInfo Member { get; set; }

		public uint Starttime { get; set; }

		public uint Endtime { get; set; }
	}

}
