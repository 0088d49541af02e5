/*
 * Encodes and decodes a request message that carries one integer, GStageIndex, as protocol buffer
 * field 1 (a varint, key byte 8). Every Deserialize overload hands off to one of three readers:
 * Deserialize(Stream, instance) reads until the stream ends, DeserializeLengthDelimited first
 * reads a varint byte count, and DeserializeLength takes the byte count from the caller. Serialize
 * always writes the field, SerializeToBytes collects that output in a MemoryStream, and
 * SerializeLengthDelimited puts the length in front so DeserializeLengthDelimited can read it
 * back.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace Proto
{
	
	[System.Serializable]
	public class CompeteGroupStageInfoReq
	{
		
		public CompeteGroupStageInfoReq()
		{
		}
		/// <summary>
		/// Starts from a new instance, so GStageIndex stays 0 when the stream holds no field 1.
		/// </summary>
		public static CompeteGroupStageInfoReq Deserialize(Stream stream)
		{
			CompeteGroupStageInfoReq instance = new CompeteGroupStageInfoReq();
			Deserialize(stream, instance);
			return instance;
		}


		public static CompeteGroupStageInfoReq DeserializeLengthDelimited(Stream stream)
		{
			CompeteGroupStageInfoReq instance = new CompeteGroupStageInfoReq();
			
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		
		public static CompeteGroupStageInfoReq DeserializeLength(Stream stream, int length)
		{
			CompeteGroupStageInfoReq instance = new CompeteGroupStageInfoReq();
			
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CompeteGroupStageInfoReq Deserialize(byte[] buffer)
		{
			CompeteGroupStageInfoReq instance = new CompeteGroupStageInfoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance instead of a new one; any field missing from the buffer keeps
		/// its previous value.
		/// </summary>
		public static CompeteGroupStageInfoReq Deserialize(byte[] buffer, CompeteGroupStageInfoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads the whole stream, because the loop ends only when ReadByte returns -1. It cannot
		/// pull one message out of a longer stream.
		/// </summary>
		public static CompeteGroupStageInfoReq Deserialize(Stream stream, CompeteGroupStageInfoReq instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

			Key key;
			switch(keyByte)
			{
				// Any key other than field 1 as a varint is decoded as a full key and its field is
				// skipped. Field number 0 is never valid in the protocol buffer format, so it
				// throws.
				default:
					key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				case 8:

					// The varint is read as 64 bits and cast to int. A negative value written by
					// Serialize as a 10-byte varint comes back unchanged: -1 goes out as
					// 0xFFFFFFFFFFFFFFFF and casts back to -1.
					instance.GStageIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			return instance;
		}

		public static CompeteGroupStageInfoReq DeserializeLengthDelimited(Stream stream, CompeteGroupStageInfoReq instance)
		{
			// Example: if reading a length prefix of 2 leaves Position at 5, the limit is 7, so
			// exactly the next two bytes belong to this message. The stream must report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key;
				switch(keyByte)
				{
				default:
					key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				case 8:

					instance.GStageIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			// A field whose bytes cross the limit leaves Position past it, and that is rejected
			// here.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;

		}
		
		public static CompeteGroupStageInfoReq DeserializeLength(Stream stream, int length, CompeteGroupStageInfoReq instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key;
				switch(keyByte)
				{
				default:
					key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				case 8:

					instance.GStageIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;

		}

        /// <summary>
        /// Example: GStageIndex 3 writes the bytes 08 03. The scratch stream popped from
        /// ProtocolParser.Stack must be pushed back before returning, so the shared stack stays
        /// balanced.
        /// </summary>
        public static void Serialize(Stream stream, CompeteGroupStageInfoReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GStageIndex);

			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CompeteGroupStageInfoReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body 08 03 becomes 02 08 03 here: the varint length first, then the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CompeteGroupStageInfoReq instance)
		{
	
			var data = CompeteGroupStageInfoReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	
		private int _GStageIndex;
		public int GStageIndex
		{
			get{ return _GStageIndex; }
			set{ _GStageIndex = value;  }
		}
	}
}
