/*
 * Holds two signed integers and converts them to and from the Protocol Buffers wire format using
 * the SilentOrbit ProtocolParser helpers. Every Deserialize overload ends in one of three parsing
 * loops. Each loop reads a key byte, then stores or skips the value that follows. The loops differ
 * only in where the message ends: the end of the stream, a varint length prefix read first, or a
 * length given by the caller. Serialize writes both fields, and the byte-array and
 * length-delimited writers wrap it, so SerializeLengthDelimited output is exactly what
 * DeserializeLengthDelimited reads.
 */
using System.IO;
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using Proto;

namespace Proto {

[global::System.Serializable]
public class SkillTimePoint {

	public SkillTimePoint() {}

	/// <summary>
	/// Field 1, written as a varint of the value sign-extended to ulong, so any negative number
	/// takes ten bytes on the wire.
	/// </summary>
	public int TimePoint { get; set; }
	
	public int ObjId { get; set; }
	static public SkillTimePoint Deserialize(Stream stream)
	{
		SkillTimePoint instance = new SkillTimePoint();
		Deserialize(stream, instance);
		return instance;
	}

	static public SkillTimePoint DeserializeLengthDelimited(Stream stream)
	{
		SkillTimePoint instance = new SkillTimePoint();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	static public SkillTimePoint DeserializeLength(Stream stream, int length)
	{
		SkillTimePoint instance = new SkillTimePoint();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	static public SkillTimePoint Deserialize(byte[] buffer)
	{
		SkillTimePoint instance = new SkillTimePoint();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	static public SkillTimePoint Deserialize(byte[] buffer, SkillTimePoint instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Reads key/value pairs until ReadByte reports the end of the stream, so the stream must hold
	/// this message and nothing after it. Fields missing from the input keep the value the instance
	/// already had.
	/// </summary>
	static public SkillTimePoint Deserialize(Stream stream, SkillTimePoint instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				// Any other byte starts a full varint key, since field numbers above 15 need more
				// than one byte. A known field sent with an unexpected wire type also lands here
				// and is skipped.
				default:
					
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 8:
					// Key 8 is field 1 as a varint. The cast keeps the low 32 bits, so -1, written
					// as 0xFFFFFFFFFFFFFFFF, reads back as -1.
					instance.TimePoint = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.ObjId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
		}
		
		return instance;
	}

	static public SkillTimePoint DeserializeLengthDelimited(Stream stream, SkillTimePoint instance)
	{
		// The prefix gives the body length, which is made absolute by adding the position after
		// the prefix. A prefix of 5 ending at position 10 gives a limit of 15. The stream must
		// support Position.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();
			
			switch (keyByte)
			{
				default:
					
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 8:
					instance.TimePoint = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.ObjId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
		}
		
		// A value that ran across the limit leaves Position beyond it, and that is reported
		// instead of returning with bytes of the following data consumed.
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		

		return instance;
	}

	static public SkillTimePoint DeserializeLength(Stream stream, int length, SkillTimePoint instance)
	{
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();
			
			switch (keyByte)
			{
				default:
					
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 8:
					instance.TimePoint = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.ObjId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
		}
		
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		

		return instance;
	}
	
	/// <summary>
	/// TimePoint 300 and ObjId 5 are written as 08 AC 02 10 05: key 8, 300 as the two-byte varint
	/// AC 02, then key 16 and 5. Zero values are still written.
	/// </summary>
	public static void Serialize(Stream stream, SkillTimePoint instance)
	{
		var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
		
		stream.WriteByte(8);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TimePoint);
		
		stream.WriteByte(16);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ObjId);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
	}
	public static byte[] SerializeToBytes(SkillTimePoint instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	/// <summary>
	/// The body is serialized to an array first because its length has to precede it. For the
	/// example above this writes 05 followed by the five body bytes.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, SkillTimePoint instance)
	{
		byte[] data = SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
}

}
