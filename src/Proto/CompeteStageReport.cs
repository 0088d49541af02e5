/*
 * Encodes and decodes a protocol-buffer report record with RoundCount (field 1, varint), WinnerPos
 * (field 2, varint), ReportId (field 3, length-delimited text) and CreateTime (field 4, varint).
 * The readers loop over tags until the end of the stream, a varint length prefix, or a count the
 * caller gives is used up. Fields that are missing from the data leave the instance's values
 * untouched. CompeteStageInfoRes calls the length-delimited reader for each Reports entry.
 * Serialize writes the fields in field-number order and leaves out only a null ReportId.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System.Text;

namespace Proto
{
	[global::System.Serializable]
	public class CompeteStageReport
	{
		public CompeteStageReport() {}
		
		public static CompeteStageReport Deserialize(Stream stream)
		{
		    CompeteStageReport instance = new CompeteStageReport();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CompeteStageReport DeserializeLengthDelimited(Stream stream)
		{
		    CompeteStageReport instance = new CompeteStageReport();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CompeteStageReport DeserializeLength(Stream stream, int length)
		{
		    CompeteStageReport instance = new CompeteStageReport();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CompeteStageReport Deserialize(byte[] buffer)
		{
			CompeteStageReport instance = new CompeteStageReport();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        public static CompeteStageReport Deserialize(byte[] buffer, CompeteStageReport instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		/// <summary>
		/// Nothing is reset before reading, so a reused instance keeps its old values for any field
		/// the data does not contain.
		/// </summary>
		public static CompeteStageReport Deserialize(Stream stream, CompeteStageReport instance)
		{
			while(true)
			{
				int field = stream.ReadByte();
				switch(field)
				{
					case -1: 
						return instance;
					// Tag 8 is field 1 as a varint, read as 32 bits for the uint property.
					case 8:
						instance.RoundCount = ProtocolParser.ReadUInt32(stream);
						continue;
					// Tag 16 is field 2, read as 64 bits and cast to int; keeping the low 32 bits
					// lets a negative WinnerPos written by Serialize read back unchanged.
					case 16:
						instance.WinnerPos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 26 is field 3 with wire type 2; ReadString consumes the length prefix
					// and that many bytes, which is the counterpart of the UTF-8 write in
					// Serialize.
					case 26:
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
					// Tag 32 is field 4 as a varint, read as 32 bits.
					case 32:
						instance.CreateTime = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
                    {
                        // Unknown keys are skipped according to their wire type, and field 0
                        // aborts because it cannot occur in valid data.
                        Key key = ProtocolParser.ReadKey((byte)field, stream);
                        uint fieldId = key.Field;

                        if (fieldId == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
						ProtocolParser.SkipKey(stream, key);
						continue;
                    }
					
				}
			}
		}
		
	
		public static CompeteStageReport DeserializeLengthDelimited(Stream stream, CompeteStageReport instance)
		{
			// The prefix plus the position after it gives the absolute offset where this report
			// ends.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
                int field = stream.ReadByte();
                switch (field)
                {
                    // End of stream before the declared end means the data was truncated.
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.RoundCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.WinnerPos = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.ReportId = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.CreateTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)field, stream);
                            uint fieldId = key.Field;

                            if (fieldId == 0)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }

                }
			}
		
			// A string whose length prefix ran past this message's boundary leaves Position beyond
			// the end, and that is rejected here.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static CompeteStageReport DeserializeLength(Stream stream, int length, CompeteStageReport instance)
		{
			// The caller gives the byte count, so no length prefix is read.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int field = stream.ReadByte();
                switch (field)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.RoundCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.WinnerPos = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.ReportId = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.CreateTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)field, stream);
                            uint fieldId = key.Field;

                            if (fieldId == 0)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }

                }
			}
		
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CompeteStageReport instance)
		{
            MemoryStream ms = ProtocolParser.Stack.Pop();
            // The numeric fields are written even when zero, for example RoundCount 0 as 0x08
            // 0x00.
            stream.WriteByte((byte)0x8);
            ProtocolParser.WriteUInt32(stream, instance.RoundCount);
            stream.WriteByte((byte)0x10);
            // A negative WinnerPos is sign-extended by the ulong cast and takes ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.WinnerPos);
            // A null ReportId is left out entirely and stays null when read into a new instance.
            if (instance.ReportId != null)
            {
                stream.WriteByte((byte)0x1a);
                // The length prefix counts UTF-8 bytes, not characters, so non-ASCII text is
                // longer on the wire than ReportId.Length; for example, "é" takes two bytes.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ReportId));
            }
            stream.WriteByte((byte)0x20);
            ProtocolParser.WriteUInt32(stream, instance.CreateTime);
            ProtocolParser.Stack.Push(ms);
		}
		public static byte[] SerializeToBytes(CompeteStageReport instance)
		{
			using(var stream = new System.IO.MemoryStream())
            {
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CompeteStageReport instance)
		{
			// The whole message is built into an array first so its length can be written as the
			// varint prefix that DeserializeLengthDelimited reads.
			byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
		}

	  
	    public uint RoundCount { get; set; }

	  
	    public int WinnerPos { get; set; }

	  
	    public string ReportId { get; set; }

	  
	    public uint CreateTime { get; set; }
	 
	}
	
}
