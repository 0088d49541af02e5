/*
 * Reads and writes a protocol buffers message with a rank value, a repeated list of nested
 * AreaRankData entries and a page number. The readers share one loop shape: single-byte keys 8, 18
 * and 24 are decoded directly, and anything else is decoded as a full key and skipped. Each list
 * entry is stored on the wire as its own length-prefixed block, which AreaRankData's
 * length-delimited reader consumes. Writing borrows a scratch memory stream from
 * ProtocolParser.Stack to size each entry before copying it out, and returns the stream when done.
 */
using System.Collections.Generic;
namespace Proto
{
	
	[global::System.Serializable]
	public class AreaRankRes
	{

		public AreaRankRes()
		{
		}


		public static AreaRankRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new AreaRankRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static AreaRankRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new AreaRankRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static AreaRankRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new AreaRankRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static AreaRankRes Deserialize(byte[] buffer)
		{
			var instance = new AreaRankRes();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static AreaRankRes Deserialize(byte[] buffer, AreaRankRes instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static AreaRankRes Deserialize(global::System.IO.Stream stream, AreaRankRes instance)
		{
			// The list is created only when null and is never cleared, so decoding into a reused
			// instance appends to the entries it already holds.
			if(instance.Area == null)
				instance.Area = new List<AreaRankData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// Key 8 is field 1 as a varint, 18 is field 2 length-delimited (2 << 3 | 2),
					// and 24 is field 3 as a varint.
					case 8:
						instance.MyAreaRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						// Each occurrence of field 2 adds one entry; the nested reader reads the
						// entry's own length prefix and stops at its end, leaving the stream at
						// the next key.
						instance.Area.Add(AreaRankData.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Page = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static AreaRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, AreaRankRes instance)
		{
			if(instance.Area == null)
				instance.Area = new List<AreaRankData>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// A nested entry whose length runs past this message's limit leaves Position
				// beyond it, which raises the error below.
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of bytes before the limit is an error
				// rather than a normal end.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.MyAreaRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Area.Add(AreaRankData.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Page = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static AreaRankRes DeserializeLength(global::System.IO.Stream stream, int length, AreaRankRes instance)
		{
			if(instance.Area == null)
				instance.Area = new List<AreaRankData>();
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.MyAreaRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Area.Add(AreaRankData.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Page = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, AreaRankRes instance)
		{
			// The popped stream only measures and holds each list entry in turn, and it is pushed
			// back on the stack at the end for later calls.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.MyAreaRank);
			// A null list writes no field 2 at all, the same result as an empty list.
			if(instance.Area != null)
			{
				foreach (var itemArea in instance.Area)
				{
					stream.WriteByte(18);
					// Truncating before each entry keeps the previous entry's bytes out of the
					// measured length.
					msField.SetLength(0);
					AreaRankData.Serialize(msField, itemArea);
					// An entry's length is known only after it is encoded, which is why entries
					// pass through the scratch stream before the prefix is written.
					uint keyLength = (uint) msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, keyLength);
					// GetBuffer returns the stream's whole internal array, which can be larger
					// than its contents, so only keyLength bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)keyLength);
				}
			}

			// Fields are written in field-number order, while the readers accept them in any
			// order.
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Page);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(AreaRankRes instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, AreaRankRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Get/Set

		public uint MyAreaRank {get; set;}
	
		public List<AreaRankData> Area {get; set;}
	
		public uint Page {get; set;}

		#endregion

	}

}
