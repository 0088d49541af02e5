/*
 * Reads and writes a message whose only field is a repeated list of GJPvpInfo entries under key 10
 * (field 1, length-delimited). Each deserialize loop appends one entry per key 10 and skips any
 * other field, and the three loops differ only in where the message ends. Serialize writes each
 * entry as its own key, length and body, reusing one scratch stream that it borrows from
 * ProtocolParser.Stack and returns at the end.
 */
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

	namespace Proto
	{

	[global::System.Serializable]
	public class GuajiChangePvperRes
	{
		public GuajiChangePvperRes() {}
		public static GuajiChangePvperRes Deserialize(Stream stream)
		{
			var instance = new GuajiChangePvperRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GuajiChangePvperRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GuajiChangePvperRes();
			GuajiChangePvperRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GuajiChangePvperRes DeserializeLength(Stream stream, int length)
		{
			var instance = new GuajiChangePvperRes();
			GuajiChangePvperRes.DeserializeLength(stream, length, instance);
			return instance;
		}


		public static GuajiChangePvperRes Deserialize(byte[] buffer)
		{
			var instance = new GuajiChangePvperRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Entries decoded from the buffer are appended to any entries already in instance.Info,
		/// because the list is not cleared first.
		/// </summary>
		public static GuajiChangePvperRes Deserialize(byte[] buffer, GuajiChangePvperRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
			}

		
		public static GuajiChangePvperRes Deserialize(Stream stream, GuajiChangePvperRes instance)
		{
			// The list is created before reading so that an empty message yields an empty list
			// rather than null.
			if(instance.Info == null)
				instance.Info = new List<GJPvpInfo>();
			while (true)
			{
				var key = stream.ReadByte();
		        if(key == -1)
		        {
          			break;
		        }
				switch (key)
				{
					case 10:
						// Each key-10 occurrence is one element, so three such entries in the
						// stream give a list of three in stream order.
						instance.Info.Add(GJPvpInfo.DeserializeLengthDelimited(stream));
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
		
			
			return instance;
		}
		
		
		public static GuajiChangePvperRes DeserializeLengthDelimited(Stream stream, GuajiChangePvperRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<GJPvpInfo>();
			// The limit is the varint length plus the position after it.
			// GJPvpInfo.DeserializeLengthDelimited reads each element's own nested prefix, so each
			// element consumes exactly its own bytes.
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
						instance.Info.Add(GJPvpInfo.DeserializeLengthDelimited(stream));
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
			// Position ends past the limit only when an element ran over the declared length, and
			// that case fails here.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		
		public static GuajiChangePvperRes DeserializeLength(Stream stream, int length, GuajiChangePvperRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<GJPvpInfo>();
			long limit = stream.Position + length;
	        while(stream.Position < limit)
	        {
				var key = stream.ReadByte();
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 10:
						instance.Info.Add(GJPvpInfo.DeserializeLengthDelimited(stream));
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
		public static void Serialize(Stream stream, GuajiChangePvperRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// A null list and an empty list both write nothing, so either one decodes back as an
			// empty list.
			if (instance.Info != null)			{
				foreach(var element in instance.Info)
				{
					stream.WriteByte(10);
					// Clearing the scratch stream for each element keeps one element's bytes out
					// of the next element's size.
					msField.SetLength(0);
					GJPvpInfo.Serialize(msField, element);
					var __size = (uint) msField.Length;
					ProtocolParser.WriteUInt32(stream, __size);
					// GetBuffer can expose spare capacity beyond Length, so only __size bytes are
					// copied.
					stream.Write(msField.GetBuffer(), 0, (int)__size);
				}
			}
		
		    ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(GuajiChangePvperRes instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GuajiChangePvperRes instance)
		{
			// Serializing to a byte array first gives the exact body length for the prefix. A
			// message with no entries produces a prefix of 0 and no body.
			var data = GuajiChangePvperRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public List<GJPvpInfo> Info { get; set; }
		}
	}
