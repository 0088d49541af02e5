/*
 * Reads and writes a message of six scalar fields, five unsigned integers and one flag, in the
 * protocol buffers wire format through the SilentOrbit ProtocolParser helpers. The byte[]
 * overloads and the one-argument stream overloads create or wrap their input and call one of three
 * parsing loops. Those loops end at end of stream, at the end of a varint length prefix, or at a
 * length the caller gives. Each loop overwrites whichever fields appear and leaves the rest as
 * they were. Serialize writes all six fields every time, so its output is never empty.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace Proto
{
	/// <summary>
	/// The class has no list fields, so the parsers need no setup. Reusing an instance overwrites
	/// only the fields present in the input; an absent field keeps its earlier value, or 0 and
	/// false on a new instance.
	/// </summary>
	[global::System.Serializable]
	public class StageInfo 
	{
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf).
		/// </summary>
		/// <returns>The instance.</returns>
		public static StageInfo Deserialize(System.IO.Stream stream)
		{
			StageInfo instance = new StageInfo();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf) with a length prefix.
		/// </summary>
		/// <returns>The instance.</returns>
		public static StageInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			StageInfo instance = new StageInfo();

			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf) with a known length
		/// </summary>
		/// <returns>The instance.</returns>
		public static StageInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			StageInfo instance = new StageInfo();

			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance or part of an instance from a byte array (ProtocolBuffer)
		/// </summary>
		/// <returns>The instance.</returns>
		/// <param name="buffer">The byte array</param>
		public static StageInfo Deserialize(byte[] buffer)
		{
			StageInfo instance = new StageInfo();
			// The buffer is parsed to its end, so it must hold a single message with no trailing
			// data.
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;

		}

		/// <summary>
		/// Deserializes an instance or part of an instance from a byte array (ProtocolBuffer)
		/// </summary>
		/// <returns>The instance.</returns>
		/// <param name="buffer">The byte array</param>
		/// <param name="instance">The instance that will be Deserialized</param>
		public static StageInfo Deserialize(byte[] buffer, StageInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize the specified stream and instance.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static StageInfo Deserialize(System.IO.Stream stream, StageInfo instance)
		{
            while (true)
            {
                // A result of -1 from ReadByte is the only exit from this loop.
                int num = stream.ReadByte();
                int num2 = num;
                if (num == -1)
                {
                    break;
                }
                switch (num2)
                {
                    // Key bytes are the field number times 8 plus wire type 0, so 8, 16, 24, 32
                    // and 40 are fields 1 to 5 as varints and 48 is field 6. If a field appears
                    // twice, the later value wins.
                    case 8:
                    {
                        instance.StageId = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Star = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.Deadline = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.ResetCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 48:
                    {
                        // ReadBool reads the varint that WriteBool emits for OpenBox.
                        instance.OpenBox = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                }
                // Other keys are decoded, possibly over several bytes, and their values are
                // skipped by wire type, so unknown fields are passed over. Key bytes 0 to 7 decode
                // to field 0 and abort the parse.
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
		}
		
		public static StageInfo DeserializeLengthDelimited(System.IO.Stream stream, StageInfo instance)
		{
			// The prefix plus the current Position gives the absolute end. Example: a 13-byte
			// encoding starts with the prefix 0x0C; once the prefix is read, the loop runs until
			// 12 more bytes are consumed.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    // Reaching end of stream before the declared end is an error here.
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                    {
                        instance.StageId = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Star = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.Deadline = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.ResetCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.OpenBox = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            // A value that straddles the end leaves Position past it and is rejected.
            if(stream.Position != length)
			    throw new ProtocolBufferException("Read past max limit");
            return instance;
		}
		
		public static StageInfo DeserializeLength(System.IO.Stream stream, int length, StageInfo instance)
		{
			// This is the same as the prefixed form, except that the body size comes from the
			// caller.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                    {
                        instance.StageId = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Star = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.Deadline = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.ResetCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.OpenBox = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != limit) {
            	throw new ProtocolBufferException("Read past max limit");			
            }
			
			return instance;
		}
		
		
		public static void Serialize(System.IO.Stream stream, StageInfo instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			// All six fields are written in field order, even when they are zero or false. With
			// every value at zero the output is 12 bytes: six key bytes, each followed by a
			// one-byte varint 00.
			stream.WriteByte(8);
			// Values of 128 and above take more than one byte. Example: StageId 300 encodes as 08
			// AC 02, since 300 is 44 plus 2 times 128, and the low seven bits go first with the
			// continuation bit set.
			ProtocolParser.WriteUInt32(stream, instance.StageId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Star);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Deadline);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Count);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.ResetCount);
			stream.WriteByte(48);
			// WriteBool writes OpenBox as one varint, matching the ReadBool on key 48.
			ProtocolParser.WriteBool(stream, instance.OpenBox);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(StageInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes actually written.
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes the instance to a stream (Compact Protobuf) with a length prefix.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static void SerializeLengthDelimited(System.IO.Stream stream, StageInfo instance)
		{
			// Serializing first gives the body size for the prefix; the all-zero 12-byte body
			// becomes 13 bytes with the prefix 0C.
			var data = SerializeToBytes(instance);
			int length = data.Length;
			ProtocolParser.WriteUInt32(stream, (uint)length);
			stream.Write(data, 0, length);
		}
		
        /// <summary>
        /// 关卡ID
        /// </summary>
		public uint StageId  { get; set; }
		
		/// <summary>
		/// Field 2, key 16; it is always written, so 0 is sent explicitly.
		/// </summary>
		public uint Star  { get; set; }
		
        /// <summary>
        /// 完成限时
        /// </summary>
		public uint Deadline  { get; set; }
		
		/// <summary>
		/// Field 4, key 32; it is written and read as a varint like the other counters.
		/// </summary>
		public uint Count  { get; set; }

        /// <summary>
        /// 重置次数
        /// </summary>
		public uint ResetCount  { get; set; }
		
		/// <summary>
		/// Field 6, key 48; false is still sent, and once decoded it looks the same as a missing
		/// field, which also leaves false on a new instance.
		/// </summary>
		public bool OpenBox  { get; set; }

	}
	
}
