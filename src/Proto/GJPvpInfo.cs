/*
 * Reads and writes a protocol buffer message with an optional nested PlayerBaseInfo (field 1) and
 * two uint varints, ProbStatus (field 2) and Count (field 3). The Deserialize overloads all end in
 * one of three loops, and the loops differ only in where the message stops: at end of stream, at a
 * varint length prefix, or at a length the caller gives. Serialize writes Info through a scratch
 * stream that it borrows from ProtocolParser.Stack and pushes back afterwards.
 */
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

	namespace Proto
	{

	[global::System.Serializable]
	public class GJPvpInfo
	{
		public GJPvpInfo() {}
		public static GJPvpInfo Deserialize(Stream stream)
		{
			var instance = new GJPvpInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GJPvpInfo DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GJPvpInfo();
			GJPvpInfo.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GJPvpInfo DeserializeLength(Stream stream, int length)
		{
			var instance = new GJPvpInfo();
			GJPvpInfo.DeserializeLength(stream, length, instance);
			return instance;
		}


		public static GJPvpInfo Deserialize(byte[] buffer)
		{
			var instance = new GJPvpInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an instance the caller supplies, so fields absent from the buffer keep the values
		/// the instance already had.
		/// </summary>
		public static GJPvpInfo Deserialize(byte[] buffer, GJPvpInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
			}

		
		public static GJPvpInfo Deserialize(Stream stream, GJPvpInfo instance)
		{
			while (true)
			{
				// A key byte is the field number shifted left three bits plus the wire type: 10 is
				// field 1 length-delimited, 16 is field 2 varint and 24 is field 3 varint.
				// Reaching end of stream here ends the message normally.
				var key = stream.ReadByte();
		        if(key == -1)
		        {
          			break;
		        }
				switch (key)
				{
					case 10:
						// An existing Info is merged into rather than replaced, so repeated
						// field-1 entries combine.
						if(instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.ProbStatus = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
				  	default:
				  	{
				        // Unknown or multi-byte keys land here. ReadKey decodes the whole key from
				        // the byte already read, and SkipKey consumes the value by wire type so
				        // parsing stays aligned.
				        Key k = ProtocolParser.ReadKey((byte)key, stream);
				        if (k.Field == 0)
				          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				        ProtocolParser.SkipKey(stream, k);
				        continue;
				     }
				}
			}
		
			
			return instance;
		}
		
		
		public static GJPvpInfo DeserializeLengthDelimited(Stream stream, GJPvpInfo instance)
		{

			// The prefix counts only the bytes after itself, so a prefix of 4 that ends at
			// position 10 gives a limit of 14. The stream must support reading Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
	        while(stream.Position < limit)
	        {
				var key = stream.ReadByte();
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 10:
						if(instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.ProbStatus = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
				  	default:
				  	{
				        Key k = ProtocolParser.ReadKey((byte)key, stream);
				        if (k.Field == 0)
				          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				        ProtocolParser.SkipKey(stream, k);
				        continue;
				     }
				}
			}
			// A field whose value ran beyond the limit leaves Position past it, and that case is
			// rejected here.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		
		public static GJPvpInfo DeserializeLength(Stream stream, int length, GJPvpInfo instance)
		{

			long limit = stream.Position + length;
	        while(stream.Position < limit)
	        {
				var key = stream.ReadByte();
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 10:
						if(instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.ProbStatus = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
				  	default:
				  	{
				        Key k = ProtocolParser.ReadKey((byte)key, stream);
				        if (k.Field == 0)
				          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				        ProtocolParser.SkipKey(stream, k);
				        continue;
				     }
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static void Serialize(Stream stream, GJPvpInfo instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			if (instance.Info != null)
			{
				stream.WriteByte(10);
				msField.SetLength(0);
				PlayerBaseInfo.Serialize(msField, instance.Info);
				// The nested bytes are measured before anything is written so the length varint
				// can come first; for example, a 5-byte Info goes out as 10, 5, then the 5 bytes.
				// Only __size bytes are copied because GetBuffer may be longer than Length.
				var __size = (uint) msField.Length;
				ProtocolParser.WriteUInt32(stream, __size);
				stream.Write(msField.GetBuffer(), 0, (int)__size);
			}
		
			// ProbStatus and Count are written even when they are zero, so keys 16 and 24 always
			// appear.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.ProbStatus);
		
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Count);
		
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(GJPvpInfo instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GJPvpInfo instance)
		{
			// For example, Info null, ProbStatus 0 and Count 3 give the body 16, 0, 24, 3, so the
			// prefix is 4.
			var data = GJPvpInfo.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public PlayerBaseInfo Info { get; set; }
			
		public uint ProbStatus { get; set; }
			
		public uint Count { get; set; }
		}
	}
