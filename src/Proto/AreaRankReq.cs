/*
 * Reads and writes a one-field protocol buffers message that holds a page number. Every reader
 * ends in one of three loops: read until the stream ends, read a varint length prefix and stop
 * after that many bytes, or stop after a length the caller gives. The byte-array overloads and the
 * overloads that create a new instance only wrap these loops. Writing emits field 1 as a varint,
 * and the length-delimited writer puts the size of the encoded bytes in front of them.
 */
using System.Collections.Generic;
namespace Proto
{
	
	[global::System.Serializable]
	public class AreaRankReq
	{

		public AreaRankReq()
		{
		}


		/// <summary>
		/// Creates a fresh instance and consumes the stream to its end, so the stream must hold
		/// this message alone.
		/// </summary>
		public static AreaRankReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new AreaRankReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static AreaRankReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new AreaRankReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static AreaRankReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new AreaRankReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static AreaRankReq Deserialize(byte[] buffer)
		{
			var instance = new AreaRankReq();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the passed instance instead of a new one; a Page already set is overwritten only
		/// if the buffer carries field 1.
		/// </summary>
		public static AreaRankReq Deserialize(byte[] buffer, AreaRankReq instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static AreaRankReq Deserialize(global::System.IO.Stream stream, AreaRankReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal way out of this loop, unlike the bounded readers
				// below, which treat it as an error.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), read as a varint;
					// matching the whole byte avoids full key decoding for the known field.
					case 8:
						instance.Page = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Any other byte starts a key that may span several bytes; ReadKey finishes
				// decoding it so that the field number can be checked and its value skipped.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is never valid in the wire format, so it means the input is
				// corrupt or misaligned.
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				// Unknown fields are skipped rather than rejected, so messages with extra fields
				// still parse.
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static AreaRankReq DeserializeLengthDelimited(global::System.IO.Stream stream, AreaRankReq instance)
		{
			// The varint prefix gives the payload size, and adding the current Position turns it
			// into an absolute end offset. For example, a prefix of 3 read when Position is then
			// 10 gives a limit of 13. The stream must support Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; passing it means a field value
				// ran over the declared size.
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

		public static AreaRankReq DeserializeLength(global::System.IO.Stream stream, int length, AreaRankReq instance)
		{
			// Same loop as the length-delimited reader, but the caller supplies the size, so no
			// prefix is read.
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

		public static void Serialize(global::System.IO.Stream stream, AreaRankReq instance)
		{
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Page is always written, even when 0, so the output is at least two bytes; Page 300
			// encodes as 08 AC 02.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Page);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(AreaRankReq instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, AreaRankReq instance)
		{
			// Encodes into a separate array first because the size prefix must be known before the
			// payload; a 3-byte body is written as 03 followed by those three bytes.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Get/Set

		public uint Page {get; set;}

		#endregion

	}

}
