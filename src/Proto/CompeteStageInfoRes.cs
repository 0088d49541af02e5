/*
 * Encodes and decodes a protocol-buffer message with two repeated submessage lists, PlayerInfos
 * (field 1) and Reports (field 2), plus two varint scalars, GambleStatus (field 3) and GambleIndex
 * (field 4). Each reader makes sure both lists exist, sets GambleStatus to
 * COMPGAMBLESTATUS.AVAILABLE, and then loops over tags, appending or assigning values as they
 * arrive. The three readers differ only in where they stop: at the end of the stream, after a
 * varint length prefix, or after a count the caller gives. Nested entries are handed to the
 * length-delimited readers and Serialize methods of CompeteStagePlayerInfo and CompeteStageReport.
 * Serialize writes the two lists in field order and then always writes both scalars.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class CompeteStageInfoRes
	{
		public CompeteStageInfoRes() {}
		
		public static CompeteStageInfoRes Deserialize(Stream stream)
		{
		    CompeteStageInfoRes instance = new CompeteStageInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CompeteStageInfoRes DeserializeLengthDelimited(Stream stream)
		{
		    CompeteStageInfoRes instance = new CompeteStageInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CompeteStageInfoRes DeserializeLength(Stream stream, int length)
		{
		    CompeteStageInfoRes instance = new CompeteStageInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CompeteStageInfoRes Deserialize(byte[] buffer)
		{
			CompeteStageInfoRes instance = new CompeteStageInfoRes();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        public static CompeteStageInfoRes Deserialize(byte[] buffer, CompeteStageInfoRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		/// <summary>
		/// When an existing instance is passed in, its lists keep their earlier items and gain the
		/// new ones, and GambleIndex keeps its old value if field 4 is absent; GambleStatus does
		/// not keep its old value, because it is reset first.
		/// </summary>
		public static CompeteStageInfoRes Deserialize(Stream stream, CompeteStageInfoRes instance)
		{
            if(instance.PlayerInfos == null)
			    instance.PlayerInfos = new List<CompeteStagePlayerInfo>();

            if(instance.Reports == null)
                instance.Reports = new List<CompeteStageReport>();
            // Setting this before reading makes AVAILABLE the result whenever field 3 is missing
            // from the data, whatever a reused instance held before.
            instance.GambleStatus = COMPGAMBLESTATUS.AVAILABLE;
			while(true)
			{
				int field = stream.ReadByte();
				switch(field)
				{
					case -1: 
						return instance;
					// Tags 10 and 18 are fields 1 and 2 with wire type 2; each entry is its own
					// length-prefixed submessage, and each occurrence appends one element.
					case 10:
						instance.PlayerInfos.Add(CompeteStagePlayerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Reports.Add(CompeteStageReport.DeserializeLengthDelimited(stream));
						continue;
					// Tags 24 and 32 are fields 3 and 4 as varints, both read as 64-bit values and
					// then cast to the property type.
					case 24:
						instance.GambleStatus = (Proto.COMPGAMBLESTATUS)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						// The cast to int keeps the low 32 bits, so a negative index round-trips:
						// Serialize writes -1 as the ten-byte varint of 0xFFFFFFFFFFFFFFFF, and
						// the cast turns it back into -1.
						instance.GambleIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                    {
                        // Unknown keys, including multi-byte keys for fields above 15, are skipped
                        // according to their wire type; field 0 cannot occur in valid data and
                        // aborts.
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
		
	
		public static CompeteStageInfoRes DeserializeLengthDelimited(Stream stream, CompeteStageInfoRes instance)
		{
            if(instance.PlayerInfos == null)
			    instance.PlayerInfos = new List<CompeteStagePlayerInfo>();
			if(instance.Reports == null)
			    instance.Reports = new List<CompeteStageReport>();

            instance.GambleStatus = COMPGAMBLESTATUS.AVAILABLE;
			// The prefix plus the position just after it gives the absolute offset where this
			// message ends.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
                int field = stream.ReadByte();
                switch (field)
                {
                    // Reaching end of stream before the declared end means the data was truncated.
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        instance.PlayerInfos.Add(CompeteStagePlayerInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        instance.Reports.Add(CompeteStageReport.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.GambleStatus = (Proto.COMPGAMBLESTATUS)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.GambleIndex = (int)ProtocolParser.ReadUInt64(stream);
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
		
			// A nested entry that ran past its parent's boundary leaves Position beyond the end,
			// and that is rejected here.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static CompeteStageInfoRes DeserializeLength(Stream stream, int length, CompeteStageInfoRes instance)
		{
            if (instance.PlayerInfos == null)
                instance.PlayerInfos = new List<CompeteStagePlayerInfo>();
            if (instance.Reports == null)
                instance.Reports = new List<CompeteStageReport>();

            instance.GambleStatus = COMPGAMBLESTATUS.AVAILABLE;
			// The caller gives the byte count, so no length prefix is read.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int field = stream.ReadByte();
                switch (field)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        instance.PlayerInfos.Add(CompeteStagePlayerInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        instance.Reports.Add(CompeteStageReport.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.GambleStatus = (Proto.COMPGAMBLESTATUS)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.GambleIndex = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(Stream stream, CompeteStageInfoRes instance)
		{
            // One scratch stream serves both lists, because each entry is copied out to the target
            // before the next SetLength(0) clears it.
            MemoryStream ms = ProtocolParser.Stack.Pop();
            // Null lists write nothing, and they read back as empty lists.
            if (instance.PlayerInfos != null)
            {
                foreach (CompeteStagePlayerInfo element in instance.PlayerInfos)
                {
                    stream.WriteByte((byte)0xa);
                    ms.SetLength(0);
                    CompeteStagePlayerInfo.Serialize(ms, element);
                    uint length = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    // Only length bytes of the backing array from GetBuffer hold this entry's
                    // data.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }

            }
            if (instance.Reports != null)
            {
                foreach (CompeteStageReport element in instance.Reports)
                {
                    stream.WriteByte((byte)0x12);
                    ms.SetLength(0);
                    CompeteStageReport.Serialize(ms, element);
                    uint length = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }

            }
            // Both scalars are written even when zero, so a read always finds field 3 and replaces
            // the AVAILABLE default; a status whose numeric value is 0 costs two bytes, 0x18 0x00.
            stream.WriteByte((byte)0x18);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.GambleStatus);
            stream.WriteByte((byte)0x20);
            // Casting a negative int to ulong sign-extends it, so a negative GambleIndex takes ten
            // varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.GambleIndex);
            // Returns the scratch stream to the shared stack so later Serialize calls can reuse
            // it.
            ProtocolParser.Stack.Push(ms);
		}
		public static byte[] SerializeToBytes(CompeteStageInfoRes instance)
		{
			using(var stream = new System.IO.MemoryStream())
            {
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CompeteStageInfoRes instance)
		{
			// The whole message is built into an array first so that its length can be written as
			// the prefix ahead of it.
			byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
		}

	    public List<CompeteStagePlayerInfo> PlayerInfos { get; set; }
	    public List<CompeteStageReport> Reports { get; set; }
	    public COMPGAMBLESTATUS GambleStatus { get; set; }
	    public int GambleIndex { get; set; }
	}
	
}
