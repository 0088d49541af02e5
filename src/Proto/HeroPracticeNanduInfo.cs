/*
 * Reads and writes a protocol buffer message of three unsigned varint fields: State as field 1, Id
 * as field 2 and Npcgroup as field 3. HeroPracticeEnterNodeRes reads it as a nested entry through
 * DeserializeLengthDelimited and writes it inside its own field 3 through Serialize. The three
 * readers share one key-byte switch and differ only in where they stop, and unknown fields are
 * skipped. Serialize writes all three fields even when they are zero.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Proto
{
	[global::System.Serializable]
	public class HeroPracticeNanduInfo
	{
		
		public HeroPracticeNanduInfo(){}
		
		
		public static Proto.HeroPracticeNanduInfo Deserialize(Stream stream)
		{
			Proto.HeroPracticeNanduInfo instance = new Proto.HeroPracticeNanduInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeNanduInfo DeserializeLengthDelimited(Stream stream)
		{
			Proto.HeroPracticeNanduInfo instance = new Proto.HeroPracticeNanduInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeNanduInfo DeserializeLength(Stream stream, int length)
		{
			Proto.HeroPracticeNanduInfo instance = new Proto.HeroPracticeNanduInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeNanduInfo Deserialize(byte[] buffer)
		{
			Proto.HeroPracticeNanduInfo instance = new Proto.HeroPracticeNanduInfo();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance. Fields missing from the buffer keep their earlier values,
		/// and repeated fields overwrite them.
		/// </summary>
		public static Proto.HeroPracticeNanduInfo Deserialize(byte[] buffer, Proto.HeroPracticeNanduInfo instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until the stream ends, so this overload only suits a stream that holds this one
		/// message and nothing after it.
		/// </summary>
		public static Proto.HeroPracticeNanduInfo Deserialize(Stream stream, Proto.HeroPracticeNanduInfo instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// 8, 16 and 24 are fields 1, 2 and 3, each with the varint wire type.
				switch (keyByte)
				{
					
					case 8:
						instance.State = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 24:
						instance.Npcgroup = ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						// Unmatched keys are decoded in full and their values skipped, so fields
						// this class lacks do not stop parsing. Field number 0 is rejected as
						// corrupt input.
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
		
		public static Proto.HeroPracticeNanduInfo DeserializeLengthDelimited(Stream stream, Proto.HeroPracticeNanduInfo instance)
		{
			// This is the path the parent message uses. The prefix becomes an end position, so
			// reading stops at this entry's last byte and the parent's next field stays unread.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Ending inside the declared length means the entry was truncated.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.State = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 24:
						instance.Npcgroup = ProtocolParser.ReadUInt32(stream);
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
			
			// Only an overshoot reaches this, for example a varint that runs past the declared
			// end.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static Proto.HeroPracticeNanduInfo DeserializeLength(Stream stream, int length, Proto.HeroPracticeNanduInfo instance)
		{
			// Same as the length-prefixed reader, except the byte count comes from the caller and
			// no prefix is read first.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.State = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 24:
						instance.Npcgroup = ProtocolParser.ReadUInt32(stream);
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

		
		public static void Serialize(Stream stream, Proto.HeroPracticeNanduInfo instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			//type is uint

				
			stream.WriteByte(8);
			// State 1, Id 2 and Npcgroup 3 encode as 08 01 10 02 18 03, which is six bytes.
			ProtocolParser.WriteUInt32(stream, instance.State);
				
			//type is uint

				
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Id);
				
			//type is uint

				
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Npcgroup);
			// The pooled stream is returned unchanged because this message has no nested fields to
			// measure.
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.HeroPracticeNanduInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns only the bytes written, not the buffer's spare capacity.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, Proto.HeroPracticeNanduInfo instance)
		{
			byte[] data = SerializeToBytes(instance);
			// For the six-byte example above, 06 is written first and then the message bytes.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		
		#region Getter / Setters
		
		
		public uint State { get; set; }
		
		public uint Id { get; set; }
		
		public uint Npcgroup { get; set; }
		
		#endregion
		
		
	}
	
}
