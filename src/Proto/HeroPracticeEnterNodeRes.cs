/*
 * Reads and writes a protocol buffer message with three unsigned varint fields (numbers 1, 2 and
 * 4) and a repeated nested HeroPracticeNanduInfo field (number 3). The Deserialize overloads run
 * one of three loops that differ only in where they stop: at end of stream, at the end given by a
 * varint length prefix, or after a byte count from the caller. Each loop dispatches on the key
 * byte, decodes known fields and skips unknown ones through ProtocolParser. Serialize writes the
 * fields in number order and measures each nested entry in a scratch stream borrowed from
 * ProtocolParser.Stack.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Proto
{
	[global::System.Serializable]
	public class HeroPracticeEnterNodeRes
	{
		
		public HeroPracticeEnterNodeRes(){}
		
		
		public static Proto.HeroPracticeEnterNodeRes Deserialize(Stream stream)
		{
			Proto.HeroPracticeEnterNodeRes instance = new Proto.HeroPracticeEnterNodeRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeEnterNodeRes DeserializeLengthDelimited(Stream stream)
		{
			Proto.HeroPracticeEnterNodeRes instance = new Proto.HeroPracticeEnterNodeRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeEnterNodeRes DeserializeLength(Stream stream, int length)
		{
			Proto.HeroPracticeEnterNodeRes instance = new Proto.HeroPracticeEnterNodeRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeEnterNodeRes Deserialize(byte[] buffer)
		{
			Proto.HeroPracticeEnterNodeRes instance = new Proto.HeroPracticeEnterNodeRes();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance rather than a new one, so scalars are overwritten and nested
		/// entries are appended to any the list already holds.
		/// </summary>
		public static Proto.HeroPracticeEnterNodeRes Deserialize(byte[] buffer, Proto.HeroPracticeEnterNodeRes instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeEnterNodeRes Deserialize(Stream stream, Proto.HeroPracticeEnterNodeRes instance)
		{
			// The list is created before reading so case 26 can append to it. An existing list is
			// kept, so entries pile up across calls on one instance.
			if(instance.Nanduinfos == null)
				instance.Nanduinfos = new List<Proto.HeroPracticeNanduInfo>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				// Without a length limit, running out of bytes is the normal end of the message.
				if (keyByte == -1)
					break;
				
				// Each case matches a whole key byte, which is the field number shifted left three
				// bits plus the wire type: 8 is field 1 varint, 16 is field 2 varint, 26 is field
				// 3 length-delimited and 32 is field 4 varint.
				switch (keyByte)
				{
					
					case 8:
						instance.Shengyutimes = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16:
						instance.Nodestate = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 26:
						// Each occurrence adds one entry, and the nested reader consumes that
						// entry's own length prefix.
						instance.Nanduinfos.Add(Proto.HeroPracticeNanduInfo.DeserializeLengthDelimited(stream));
						continue;
					
					case 32:
						instance.Sort = ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						// Keys not matched above, including multi-byte keys, are decoded in full
						// here and their values skipped, so extra fields do not stop parsing.
						// Field number 0 is never valid, so it marks corrupt input.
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
		
		public static Proto.HeroPracticeEnterNodeRes DeserializeLengthDelimited(Stream stream, Proto.HeroPracticeEnterNodeRes instance)
		{
			if(instance.Nanduinfos == null)
				instance.Nanduinfos = new List<Proto.HeroPracticeNanduInfo>();
			// The prefix becomes an absolute end position. For example, a prefix of 12 that leaves
			// the stream at position 40 gives an end of 52.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of bytes means the input was cut short.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.Shengyutimes = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16:
						instance.Nodestate = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 26:
						instance.Nanduinfos.Add(Proto.HeroPracticeNanduInfo.DeserializeLengthDelimited(stream));
						continue;
					
					case 32:
						instance.Sort = ProtocolParser.ReadUInt32(stream);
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
			
			// The loop only exits once the position reaches or passes the end, so a mismatch here
			// means the last field ran past it.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static Proto.HeroPracticeEnterNodeRes DeserializeLength(Stream stream, int length, Proto.HeroPracticeEnterNodeRes instance)
		{
			if(instance.Nanduinfos == null)
				instance.Nanduinfos = new List<Proto.HeroPracticeNanduInfo>();
			// Works like the length-prefixed reader, but the byte count comes from the caller and
			// no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.Shengyutimes = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16:
						instance.Nodestate = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 26:
						instance.Nanduinfos.Add(Proto.HeroPracticeNanduInfo.DeserializeLengthDelimited(stream));
						continue;
					
					case 32:
						instance.Sort = ProtocolParser.ReadUInt32(stream);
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
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		
		public static void Serialize(Stream stream, Proto.HeroPracticeEnterNodeRes instance)
		{
			// Scratch stream for nested entries, pushed back to the pool after the last field is
			// written.
			var msField = ProtocolParser.Stack.Pop();
			//type is uint

				
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Shengyutimes);
				
			//type is uint

				
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Nodestate);
			// A null list writes no field 3 entries, and an empty list writes none either.
			if(instance.Nanduinfos != null)
			{
				foreach(var i1 in instance.Nanduinfos)
				{

					
					stream.WriteByte(26);
					// Cleared for each entry so that its length covers only the current
					// HeroPracticeNanduInfo.
					msField.SetLength(0);
					Proto.HeroPracticeNanduInfo.Serialize(msField, i1);
					uint l2 = (uint)msField.Length;
					// GetBuffer can hold more bytes than were written, so only the first l2 are
					// copied. An entry with State 1, Id 2 and Npcgroup 3 comes out as 1A 06 08 01
					// 10 02 18 03.
					ProtocolParser.WriteUInt32(stream, l2);
				stream.Write(msField.GetBuffer(), 0, (int)l2);
				}
			}
				
			//type is uint

				
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Sort);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.HeroPracticeEnterNodeRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, Proto.HeroPracticeEnterNodeRes instance)
		{
			// The message is built in full first because its byte count has to be written before
			// it.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		
		#region Getter / Setters
		
		
		/// <summary>
		/// Field 1, varint; like the other scalars, it is written even when zero.
		/// </summary>
		public uint Shengyutimes { get; set; }
		
		public uint Nodestate { get; set; }
		
		/// <summary>
		/// HeroPracticeNanduInfo
		/// </summary>
		public List<Proto.HeroPracticeNanduInfo> Nanduinfos { get; set; }
		
		public uint Sort { get; set; }
		
		#endregion
		
		
	}
	
}
