/*
 * Converts a one-field protocol buffer message to and from bytes, using the SilentOrbit
 * ProtocolParser helpers for keys and varints. Every static Deserialize overload leads into one of
 * three reading loops. The first reads to the end of the stream, the second reads a varint length
 * prefix and stops after that many bytes, and the third stops after a length the caller supplies.
 * Serialize writes the field, SerializeToBytes runs it over a MemoryStream, and
 * SerializeLengthDelimited writes the byte count as a varint before those bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class ClientLoadFinishRes
	{
		public ClientLoadFinishRes()
		{
		}
		public static ClientLoadFinishRes Deserialize(Stream stream)
		{
			var instance = new ClientLoadFinishRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ClientLoadFinishRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new ClientLoadFinishRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ClientLoadFinishRes DeserializeLength(Stream stream, int length)
		{
			var instance = new ClientLoadFinishRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ClientLoadFinishRes Deserialize(byte[] buffer)
		{
			var instance = new ClientLoadFinishRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ClientLoadFinishRes Deserialize(byte[] buffer, ClientLoadFinishRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold only this message. An empty
		/// stream leaves the instance unchanged.
		/// </summary>
		public static ClientLoadFinishRes Deserialize(Stream stream, ClientLoadFinishRes instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), so a varint follows and
					// goes into Finish. If field 1 appears more than once, the last value wins.
					case 8:
                    {
                        instance.Finish = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					
					default:
					{
						// ReadKey finishes decoding keys longer than one byte. Field 0 never
						// appears in valid data, and other unknown fields are skipped according to
						// their wire type.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static ClientLoadFinishRes DeserializeLengthDelimited(Stream stream, ClientLoadFinishRes instance)
		{
			// Adding the current Position to the varint prefix gives an absolute end, so the
			// stream must report Position. For example, a prefix of 2 read at position 10 stops
			// the loop at 12.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
                    {
                        instance.Finish = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// A field whose bytes cross the prefix boundary leaves Position beyond limit, and that
			// case fails here.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static ClientLoadFinishRes DeserializeLength(Stream stream, int length, ClientLoadFinishRes instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
                    {
                        instance.Finish = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Field 1 is always written, even when it is zero. For example, Finish = 300 gives the
		/// bytes 08 AC 02.
		/// </summary>
		public static void Serialize(Stream stream, ClientLoadFinishRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Finish);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ClientLoadFinishRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, ClientLoadFinishRes instance)
		{
			// Serializing first gives the size needed for the prefix. Finish = 1 yields 08 01, so
			// 02 08 01 is written.
			var buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public uint Finish { get; set; }
		
	}

}
