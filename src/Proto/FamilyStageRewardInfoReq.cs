/*
 * Maps a message that carries no fields to and from the protocol buffer wire format using the
 * SilentOrbit ProtocolParser helpers. The Deserialize overloads create an instance or take the one
 * given, then pass it to one of three stream readers. The readers differ only in where they stop:
 * at end of stream, at a length prefix read from the stream, or at a length passed in. Each reader
 * skips every field it meets, so any input that parses gives the same empty object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class FamilyStageRewardInfoReq
	{

		public FamilyStageRewardInfoReq()
		{
		}
		
		public static FamilyStageRewardInfoReq Deserialize(Stream stream)
		{
			FamilyStageRewardInfoReq instance = new FamilyStageRewardInfoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FamilyStageRewardInfoReq DeserializeLengthDelimited(Stream stream)
		{
			FamilyStageRewardInfoReq instance = new FamilyStageRewardInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FamilyStageRewardInfoReq DeserializeLength(Stream stream, int length)
		{
			FamilyStageRewardInfoReq instance = new FamilyStageRewardInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FamilyStageRewardInfoReq Deserialize(byte[] buffer)
		{
			FamilyStageRewardInfoReq instance = new FamilyStageRewardInfoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyStageRewardInfoReq Deserialize(byte[] buffer, FamilyStageRewardInfoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}


		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold only this message. No key is
		/// known, so each key is decoded and its value skipped.
		/// </summary>
		public static FamilyStageRewardInfoReq Deserialize(Stream stream, FamilyStageRewardInfoReq instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				
				switch(b)
				{
				}
				
				
				// A key whose field number decodes to 0 is not valid in the wire format, and it
				// ends the read with ProtocolBufferException.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static FamilyStageRewardInfoReq DeserializeLengthDelimited(Stream stream, FamilyStageRewardInfoReq instance)
		{
			// The varint length becomes an absolute end offset, so the stream must support
			// Position. For example, a length of 5 read when Position is 3 gives an end of 8.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int n = stream.ReadByte();
				if (n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)n, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A skipped value that runs past the end leaves Position beyond the limit, and that is
			// reported here as an exception.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static FamilyStageRewardInfoReq DeserializeLength(Stream stream, int length, FamilyStageRewardInfoReq instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int n = stream.ReadByte();
				if (n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)n, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		
		/// <summary>
		/// Helper method to serialize proto and return byte array
		/// </summary>
		public static byte[] SerializeToBytes(FamilyStageRewardInfoReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FamilyStageRewardInfoReq instance)
		{
			byte[] data = FamilyStageRewardInfoReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// emits only a length of 0. The scratch stream is taken from the shared stack and pushed
		/// back as it was.
		/// </summary>
		public static void Serialize(Stream stream, FamilyStageRewardInfoReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			ProtocolParser.Stack.Push(msField);
		}
		
    }
	
}
