/*
 * Reads and writes a protocol buffers message with one repeated embedded-message field, number 1,
 * whose items become StaticCharmRankAwardModel entries in All. Every Deserialize overload ends in
 * one of three loops that differ only in where reading stops: at end of stream, after a varint
 * length prefix, or after a caller-given length. Each item is decoded by
 * StaticCharmRankAwardModel.DeserializeLengthDelimited. Serialize writes each item through a
 * pooled scratch MemoryStream so that its length can be written before its bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CharmRankRankDetailRes
	{
		public CharmRankRankDetailRes() {}
		
		/// <summary>
		/// Filled in wire order. The overloads that take an instance add to this list rather than
		/// replacing it. They set it to an empty list first if it is null, so after any of them it
		/// is not null.
		/// </summary>
		public List<StaticCharmRankAwardModel> All { get; set; }

		public static CharmRankRankDetailRes Deserialize(Stream stream)
		{
			CharmRankRankDetailRes instance = new CharmRankRankDetailRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CharmRankRankDetailRes DeserializeLengthDelimited(Stream stream)
		{
			CharmRankRankDetailRes instance = new CharmRankRankDetailRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CharmRankRankDetailRes DeserializeLength(Stream stream, int length)
		{
			CharmRankRankDetailRes instance = new CharmRankRankDetailRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CharmRankRankDetailRes Deserialize(byte[] buffer)
		{
            CharmRankRankDetailRes instance = new CharmRankRankDetailRes();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		public static CharmRankRankDetailRes Deserialize(byte[] buffer, CharmRankRankDetailRes instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		public static CharmRankRankDetailRes Deserialize(Stream stream, CharmRankRankDetailRes instance)
		{
			if(instance.All == null)
				instance.All = new List<StaticCharmRankAwardModel>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2 (length-delimited), so the item's
					// varint length follows and the nested reader consumes that item.
					case 10:
						instance.All.Add(StaticCharmRankAwardModel.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						// Other keys are decoded from this first byte plus any further key bytes,
						// and their values are skipped, so messages carrying extra fields still
						// parse. A field number of 0 is invalid and aborts the read.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
	
		public static CharmRankRankDetailRes DeserializeLengthDelimited(Stream stream, CharmRankRankDetailRes instance)
		{
			if(instance.All == null)
				instance.All = new List<StaticCharmRankAwardModel>();
			// The prefix counts the bytes after itself, so it is turned into an absolute end
			// position. Reading prefix 0x05 at position 0 leaves Position at 1, so the loop stops
			// at 6.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.All.Add(StaticCharmRankAwardModel.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// An item whose data runs past the limit leaves Position beyond it, which the loop
			// condition alone would not report.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;   
		}
		
		public static CharmRankRankDetailRes DeserializeLength(Stream stream, int length, CharmRankRankDetailRes instance)
		{
			if(instance.All == null)
				instance.All = new List<StaticCharmRankAwardModel>();
			long max = stream.Position + length;
			while (stream.Position < max)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.All.Add(StaticCharmRankAwardModel.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != max)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, CharmRankRankDetailRes instance)
		{
            MemoryStream ms = ProtocolParser.Stack.Pop();
			if(instance.All != null)
			{
				foreach(var elem in instance.All)
				{
					stream.WriteByte(10);
					// The pooled buffer is reused for every item, so it is emptied first.
					// GetBuffer can return an array longer than the data, which is why only length
					// bytes are copied.
					ms.SetLength(0);
					StaticCharmRankAwardModel.Serialize(ms, elem);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
            ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(CharmRankRankDetailRes instance)
		{
            using (var ms = new MemoryStream())
            {
				Serialize(ms, instance);
				// ToArray copies only the written bytes. An instance with a null or empty All
				// yields an empty array.
				return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, CharmRankRankDetailRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
