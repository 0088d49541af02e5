/*
 * Encodes and decodes a message carrying two lists of EventLog records, Log as field 1 and PvpLog
 * as field 2, each record length-prefixed. Readers create both lists when null and append every
 * decoded record to the one its key selects, so the two fields may be interleaved in the input.
 * Stream and byte-array Deserialize read to end of stream. The length-delimited and length
 * variants stop at an end offset and throw if a field overran it. Serialize writes all Log records
 * before all PvpLog records, reusing one scratch MemoryStream taken from ProtocolParser.Stack.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [System.Serializable]
	public class GuajiLogRes
	{
		public GuajiLogRes()
		{}
		public List<EventLog> Log { get; set;}
		public List<EventLog> PvpLog { get; set;}

		public static GuajiLogRes Deserialize(Stream stream)
		{
			GuajiLogRes instance = new GuajiLogRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static GuajiLogRes DeserializeLengthDelimited(Stream stream)
		{
			GuajiLogRes instance = new GuajiLogRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GuajiLogRes DeserializeLength(Stream stream, int length)
		{
			GuajiLogRes instance = new GuajiLogRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GuajiLogRes Deserialize(byte[] buffer)
		{
			GuajiLogRes instance = new GuajiLogRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decoded records are added after any already in the caller's lists; nothing is cleared.
		/// </summary>
		public static GuajiLogRes Deserialize(byte[] buffer, GuajiLogRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GuajiLogRes Deserialize(Stream stream, GuajiLogRes instance)
		{
			if(instance.Log == null)
				instance.Log = new List<EventLog>();
			if(instance.PvpLog == null)
				instance.PvpLog = new List<EventLog>();
			// Ends only when ReadByte returns -1, so the stream must hold this message and nothing
			// after it.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
                        // Any other key, including multi-byte ones, is read in full and its value
                        // skipped; field 0 is rejected as corrupt input.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;

					// 10 is field 1, wire type 2: a Log record.
					case 10:
						instance.Log.Add(EventLog.DeserializeLengthDelimited(stream));
						continue;
					// 18 is field 2, wire type 2 (2 << 3 | 2): a PvpLog record.
					case 18:
						instance.PvpLog.Add(EventLog.DeserializeLengthDelimited(stream));
						continue;
				}

			}



			
			return instance;
		}
	
		public static GuajiLogRes DeserializeLengthDelimited(Stream stream, GuajiLogRes instance)
		{
			if(instance.Log == null)
				instance.Log = new List<EventLog>();
			if(instance.PvpLog == null)
				instance.PvpLog = new List<EventLog>();
			// A prefix of 40 read at Position 3 makes the limit 43; nested records read their own
			// prefixes inside that range.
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
					case 18:
						instance.PvpLog.Add(EventLog.DeserializeLengthDelimited(stream));
						continue;
				}

			}

		// Fires when the last field crossed the limit rather than ending on it.
		if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");


			
			return instance;
		}

		public static GuajiLogRes DeserializeLength(Stream stream, int length, GuajiLogRes instance)
		{
			if(instance.Log == null)
				instance.Log = new List<EventLog>();
			if(instance.PvpLog == null)
				instance.PvpLog = new List<EventLog>();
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
					case 18:
						instance.PvpLog.Add(EventLog.DeserializeLengthDelimited(stream));
						continue;
				}

			}

		if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");


			
			return instance;
		}
		
		public static void Serialize(Stream stream, GuajiLogRes instance)
		{
			// The same scratch stream serves both loops and is returned to the stack only after
			// the last record.
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Log != null)
			{
				foreach(var element in instance.Log)
				{
					stream.WriteByte(10);
					// Reset per record so the length covers only this record's bytes.
					msField.SetLength(0);
					EventLog.Serialize(msField, element);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// Only length bytes are copied, since GetBuffer exposes the whole backing
					// array.
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.PvpLog != null)
			{
				foreach(var element in instance.PvpLog)
				{
					stream.WriteByte(18);
					msField.SetLength(0);
					EventLog.Serialize(msField, element);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(GuajiLogRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes into an array first because the varint length prefix must come before the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GuajiLogRes instance)
		{
			byte[] buffer = GuajiLogRes.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
