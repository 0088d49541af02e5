/*
 * Holds an activity's id and version, its numeric start, end and open times, and its start and end
 * dates as strings, and converts it to and from the Protocol Buffers wire format. Every
 * Deserialize overload ends in one of two loops: one reads to the end of the stream, and the other
 * stops at a byte limit. Both loops match single-byte tags for the seven fields, then fall back to
 * a full key read that skips anything else. Serialize writes the fields in field-number order, and
 * SerializeLengthDelimited puts in front of that output the byte count that
 * DeserializeLengthDelimited reads.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class StaticOpActivityTmModel
	{
		
		/// <summary>
		/// Default constructor for StaticOpActivityTmModel
		/// </summary>
		public StaticOpActivityTmModel()
		{
		}
		
		
		public uint Id { get; set; }
		
		public uint Version { get; set; }
		
		/// <summary>
		/// StartTm, EndTm and OpenTm travel as varints (fields 3 to 5), and StartDate and EndDate
		/// as UTF-8 strings (fields 6 and 7); the code never converts between the two forms.
		/// </summary>
		public uint StartTm { get; set; }
		
		public uint EndTm { get; set; }
		
		public uint OpenTm { get; set; }
		
		public string StartDate { get; set; }
		
		public string EndDate { get; set; }
		
		#region static Serializer methods
		
		public static StaticOpActivityTmModel Deserialize(Stream stream)
		{
			StaticOpActivityTmModel instance = new StaticOpActivityTmModel();
			Deserialize(stream, instance);
			return instance;
		}

		public static StaticOpActivityTmModel DeserializeLengthDelimited(Stream stream)
		{
			StaticOpActivityTmModel instance = new StaticOpActivityTmModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static StaticOpActivityTmModel DeserializeLength(Stream stream, int length)
		{
			StaticOpActivityTmModel instance = new StaticOpActivityTmModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static StaticOpActivityTmModel Deserialize(byte[] buffer)
		{
			StaticOpActivityTmModel instance = new StaticOpActivityTmModel();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields absent from the buffer keep the instance's earlier values, and a field repeated
		/// in the data keeps its last value.
		/// </summary>
		public static StaticOpActivityTmModel Deserialize(byte[] buffer, StaticOpActivityTmModel instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static StaticOpActivityTmModel Deserialize(Stream stream, StaticOpActivityTmModel instance)
		{
			// Stops only when ReadByte returns -1 between fields, so the stream must contain
			// exactly this one message.
			while (true)
			{
				int b = stream.ReadByte();
				switch (b)
				{
					case -1:
						return instance;
					
						case 8:
					instance.Id = ProtocolParser.ReadUInt32(stream);
					continue;
					case 16:
					instance.Version = ProtocolParser.ReadUInt32(stream);
					continue;
					// 24 is (3 << 3) | 0, field 3 as a varint; 50 further down is (6 << 3) | 2,
					// field 6 as a length-delimited string.
					case 24:
					instance.StartTm = ProtocolParser.ReadUInt32(stream);
					continue;
					case 32:
					instance.EndTm = ProtocolParser.ReadUInt32(stream);
					continue;
					case 40:
					instance.OpenTm = ProtocolParser.ReadUInt32(stream);
					continue;
					case 50:
					instance.StartDate = ProtocolParser.ReadString(stream);
					continue;
					case 58:
					instance.EndDate = ProtocolParser.ReadString(stream);
					continue;
				}
				
				// No field here is above 7, so any other byte starts the key of an unknown field
				// or of a known field with another wire type. Both kinds are skipped, and field
				// number 0 is treated as corrupt data.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		}
		
		public static StaticOpActivityTmModel DeserializeLengthDelimited(Stream stream, StaticOpActivityTmModel instance)
		{
			long len = ProtocolParser.ReadUInt32(stream);
			DeserializeLength(stream, (int)len, instance);
			return instance;
		}

		public static StaticOpActivityTmModel DeserializeLength(Stream stream, int length, StaticOpActivityTmModel instance)
		{
			// The limit is an absolute position, so the stream must report Position, and bytes
			// after the message are left unread.
			long streamLength = stream.Position + length;
			while (stream.Position < streamLength)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
					instance.Id = ProtocolParser.ReadUInt32(stream);
					continue;
					case 16:
					instance.Version = ProtocolParser.ReadUInt32(stream);
					continue;
					case 24:
					instance.StartTm = ProtocolParser.ReadUInt32(stream);
					continue;
					case 32:
					instance.EndTm = ProtocolParser.ReadUInt32(stream);
					continue;
					case 40:
					instance.OpenTm = ProtocolParser.ReadUInt32(stream);
					continue;
					case 50:
					instance.StartDate = ProtocolParser.ReadString(stream);
					continue;
					case 58:
					instance.EndDate = ProtocolParser.ReadString(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Rejects a last field whose payload ran past the declared length.
			if (stream.Position != streamLength)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		#endregion
		
		
		public static void Serialize(Stream stream, StaticOpActivityTmModel instance)
		{
			MemoryStream ms = ProtocolParser.Stack.Pop();
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Version);
			// Times are written even when 0; dates are written only when non-null, and an empty
			// date is still written as its tag plus a zero length.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.StartTm);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.EndTm);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.OpenTm);
			if(instance.StartDate != null)
			{
				stream.WriteByte(50);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.StartDate));
			}
			if(instance.EndDate != null)
			{
				stream.WriteByte(58);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.EndDate));
			}
			
			ProtocolParser.Stack.Push(ms);
		}
		
		#region Buffer and Length Manipulation functions
		public static byte[] SerializeToBytes(StaticOpActivityTmModel instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a buffer first so the varint byte count can be written before the message
		/// bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, StaticOpActivityTmModel instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
		
	}
	
}
