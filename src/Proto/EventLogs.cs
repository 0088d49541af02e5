/*
 * Converts a list of EventLog records to and from protocol buffer bytes, storing each record as
 * field 1 with its own length prefix. Deserialize reads keys until the stream ends. The
 * length-delimited and length variants stop at a computed end offset and check that they land
 * exactly on it. Every reader appends to Log and creates the list if it is null. Serialize encodes
 * each record in a scratch MemoryStream borrowed from ProtocolParser.Stack and returns it
 * afterwards.
 */
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [System.Serializable]
	public class EventLogs
	{
		public EventLogs()
		{}
		public List<EventLog> Log { get; set;}

		public static EventLogs Deserialize(Stream stream)
		{
			EventLogs instance = new EventLogs();
			Deserialize(stream, instance);
			return instance;
		}

		public static EventLogs DeserializeLengthDelimited(Stream stream)
		{
			EventLogs instance = new EventLogs();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static EventLogs DeserializeLength(Stream stream, int length)
		{
			EventLogs instance = new EventLogs();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static EventLogs Deserialize(byte[] buffer)
		{
			EventLogs instance = new EventLogs();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the caller's instance, so records already in Log stay and the decoded ones are
		/// appended after them.
		/// </summary>
		public static EventLogs Deserialize(byte[] buffer, EventLogs instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static EventLogs Deserialize(Stream stream, EventLogs instance)
		{
			if(instance.Log == null)
				instance.Log = new List<EventLog>();
			// Stops only when ReadByte reports end of stream, so any bytes after this message
			// would be parsed as more fields.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
                        // Other key bytes, including the first byte of a multi-byte key, land
                        // here. ReadKey finishes the key and SkipKey steps over its value, so
                        // unknown fields are ignored.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;

					// 10 is field 1 with wire type 2, length-delimited (1 << 3 | 2).
					case 10:
						instance.Log.Add(EventLog.DeserializeLengthDelimited(stream));
						continue;
				}

			}



			
			return instance;
		}
	
		public static EventLogs DeserializeLengthDelimited(Stream stream, EventLogs instance)
		{
			if(instance.Log == null)
				instance.Log = new List<EventLog>();
			// This is the end offset of the message: a prefix of 5 read when Position is 10 gives
			// a limit of 15, so the stream must report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;

					case 10:
						instance.Log.Add(EventLog.DeserializeLengthDelimited(stream));
						continue;
				}

			}

		// A field that overruns the limit leaves Position past it, and this rejects the message
		// instead of accepting bytes from whatever follows.
		if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");





			
			return instance;
		}

		public static EventLogs DeserializeLength(Stream stream, int length, EventLogs instance)
		{
			if(instance.Log == null)
				instance.Log = new List<EventLog>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;

					case 10:
						instance.Log.Add(EventLog.DeserializeLengthDelimited(stream));
						continue;
				}

			}

		if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");





			
			return instance;
		}
		
		public static void Serialize(Stream stream, EventLogs instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Log != null)
			{
				foreach(var element in instance.Log)
				{
					stream.WriteByte(10);
					// Truncating per record keeps the previous record's bytes out of this one's
					// length.
					msField.SetLength(0);
					EventLog.Serialize(msField, element);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the backing array, which may be longer than the data, so
					// only length bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(EventLogs instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, EventLogs instance)
		{
			// The body is encoded first because its varint length must precede it; a 300-byte body
			// gets the prefix 172, 2.
			byte[] buffer = EventLogs.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
