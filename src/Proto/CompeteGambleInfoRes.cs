/*
 * Reads and writes a protocol-buffer message that holds one repeated list, GambleInfos, stored as
 * field 1 with each CompeteGambleInfo entry encoded as a length-delimited submessage. There are
 * three readers, and they differ only in where they stop: at the end of the stream, after a varint
 * length prefix, or after a byte count the caller gives. Each reader first makes sure GambleInfos
 * is a list and then appends every entry it decodes, so passing in an existing instance adds to
 * the entries it already holds. Serialize borrows a scratch MemoryStream from ProtocolParser.Stack
 * to measure each entry before writing it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class CompeteGambleInfoRes
	{
		public CompeteGambleInfoRes() {}
		
		public static CompeteGambleInfoRes Deserialize(Stream stream)
		{
		    CompeteGambleInfoRes instance = new CompeteGambleInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CompeteGambleInfoRes DeserializeLengthDelimited(Stream stream)
		{
		    CompeteGambleInfoRes instance = new CompeteGambleInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CompeteGambleInfoRes DeserializeLength(Stream stream, int length)
		{
		    CompeteGambleInfoRes instance = new CompeteGambleInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CompeteGambleInfoRes Deserialize(byte[] buffer)
		{
			CompeteGambleInfoRes instance = new CompeteGambleInfoRes();
			// Wrapping the array in a MemoryStream lets the unbounded reader run until ReadByte
			// reports the end of the array.
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        /// <summary>
        /// Decodes into the caller's instance, so new entries are appended to any list it already
        /// holds rather than replacing it.
        /// </summary>
        public static CompeteGambleInfoRes Deserialize(byte[] buffer, CompeteGambleInfoRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		/// <summary>
		/// Reads tags until the stream ends, and a -1 from ReadByte at a tag boundary is the normal
		/// way out, so an empty stream yields an instance whose GambleInfos is an empty list and
		/// not null.
		/// </summary>
		public static CompeteGambleInfoRes Deserialize(Stream stream, CompeteGambleInfoRes instance)
		{
            if(instance.GambleInfos == null)
			    instance.GambleInfos = new List<CompeteGambleInfo>();
			while(true)
			{
				int field = stream.ReadByte();
				switch(field)
				{
					case -1: 
						return instance;
					// Tag 10 is field 1 with wire type 2 (length-delimited); the entry's own
					// varint length prefix is read by
					// CompeteGambleInfo.DeserializeLengthDelimited.
					case 10:
						instance.GambleInfos.Add(CompeteGambleInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
                    {
                        // Any other first byte, including the first byte of a multi-byte key for
                        // field numbers above 15, is decoded into a full key and its value is
                        // skipped, so unknown fields do not stop decoding; field 0 cannot occur in
                        // valid data and aborts.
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
		
	
		public static CompeteGambleInfoRes DeserializeLengthDelimited(Stream stream, CompeteGambleInfoRes instance)
		{
            if(instance.GambleInfos == null)
			    instance.GambleInfos = new List<CompeteGambleInfo>();
			// The prefix counts the bytes after itself, so adding the current position turns it
			// into an absolute end offset: with a prefix of 5 and Position 3 after reading it, the
			// loop runs until Position reaches 8.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
                int field = stream.ReadByte();
                switch (field)
                {
                    // Inside a declared length, reaching end of stream means the data was cut
                    // short, unlike the unbounded reader, where it is the normal exit.
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        instance.GambleInfos.Add(CompeteGambleInfo.DeserializeLengthDelimited(stream));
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
		
			// The loop stops once Position reaches or passes the end; a nested entry whose own
			// length crossed the boundary leaves Position past it, and that is rejected here.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static CompeteGambleInfoRes DeserializeLength(Stream stream, int length, CompeteGambleInfoRes instance)
		{
            if (instance.GambleInfos == null)
                instance.GambleInfos = new List<CompeteGambleInfo>();
			// Works like the prefixed reader, but the caller supplies the byte count, so no prefix
			// is read from the stream.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int field = stream.ReadByte();
                switch (field)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        instance.GambleInfos.Add(CompeteGambleInfo.DeserializeLengthDelimited(stream));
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
		
		public static void Serialize(Stream stream, CompeteGambleInfoRes instance)
		{
            MemoryStream ms = ProtocolParser.Stack.Pop();
            // A null list writes nothing, and it reads back as an empty list.
            if (instance.GambleInfos != null)
            {
                foreach (CompeteGambleInfo element in instance.GambleInfos)
                {
                    stream.WriteByte(0xa);
                    // Each element is serialized into the scratch stream first because its length
                    // has to be written before its bytes; clearing it keeps the previous entry's
                    // bytes out of the count.
                    ms.SetLength(0);
                    CompeteGambleInfo.Serialize(ms, element);
                    uint length = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer exposes the backing array, which can be longer than the data, so
                    // only length bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }

            }
            ProtocolParser.Stack.Push(ms);
		}
		public static byte[] SerializeToBytes(CompeteGambleInfoRes instance)
		{
			using(var stream = new System.IO.MemoryStream())
            {
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CompeteGambleInfoRes instance)
		{
			// Writes the total byte count as a varint and then the bytes, which is the framing
			// DeserializeLengthDelimited expects; a 300-byte body gets the prefix 0xAC 0x02.
			byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
		}

	    public List<CompeteGambleInfo> GambleInfos { get; set; }
	}
	
}
