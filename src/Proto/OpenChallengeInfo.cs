/*
 * Converts a record of two booleans and an unsigned 32-bit stamp to and from the protocol buffer
 * wire format, using the SilentOrbit ProtocolParser helpers. Each Deserialize overload without an
 * instance argument creates one and hands it to the matching overload that fills a given instance.
 * Those share one key-dispatch loop and differ only in where reading stops: at end of stream, at a
 * varint length prefix read first, or at a length the caller gives. Serialize writes every field
 * in field order. SerializeLengthDelimited puts the byte count from SerializeToBytes in front of
 * that output, which is the layout DeserializeLengthDelimited expects.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;


namespace Proto
{
	[System.Serializable]
	public class OpenChallengeInfo
	{
		
		
		public OpenChallengeInfo()
		{
		}
		
		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold this message and
		/// nothing after it.
		/// </summary>
		public static OpenChallengeInfo Deserialize(System.IO.Stream stream)
		{
			OpenChallengeInfo instance = new OpenChallengeInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static OpenChallengeInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			OpenChallengeInfo instance = new OpenChallengeInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static OpenChallengeInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			OpenChallengeInfo instance = new OpenChallengeInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static OpenChallengeInfo Deserialize(byte[] buffer)
		{
			OpenChallengeInfo instance = new OpenChallengeInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static OpenChallengeInfo Deserialize(byte[] buffer, OpenChallengeInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// A key byte is the field number shifted left by three, plus wire type 0 (varint), so 8,
		/// 16 and 24 select fields 1, 2 and 3. A repeated field overwrites the earlier value.
		/// </summary>
		public static OpenChallengeInfo Deserialize(System.IO.Stream stream, OpenChallengeInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					case 8:
						instance.Hasget = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Canget = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.Openstamp = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Any other byte starts a key that may span several bytes. ReadKey decodes it,
				// field 0 is rejected as corrupt, and SkipKey discards the value so that unknown
				// fields do not stop parsing.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// The stream must support Position. If the stream ends before the limit, this throws
		/// EndOfStreamException. If a value runs across the limit, Position ends up past it and the
		/// check after the loop throws.
		/// </summary>
		public static OpenChallengeInfo DeserializeLengthDelimited(System.IO.Stream stream, OpenChallengeInfo instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit) 
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.Hasget = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Canget = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.Openstamp = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Uses the same bounded parse, but the caller supplies the byte count instead of it being
		/// read from the stream.
		/// </summary>
		public static OpenChallengeInfo DeserializeLength(System.IO.Stream stream, int length, OpenChallengeInfo instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit) 
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.Hasget = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Canget = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.Openstamp = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes fields even at default values. For example, Hasget true, Canget false and
		/// Openstamp 300 give 08 01 10 00 18 AC 02, which is seven bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, OpenChallengeInfo instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.Hasget);
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.Canget);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Openstamp);
			ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(OpenChallengeInfo instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to an array first because the length must be written before the body. The
		/// example above becomes 07 followed by those seven bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, OpenChallengeInfo instance)
		{
			var data = OpenChallengeInfo.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		public bool Hasget { get; set; }
	
		public bool Canget { get; set; }
	
		public uint Openstamp { get; set; }
	}
	
}
