/*
 * Carries one unsigned stage number and encodes it as Protocol Buffers field 1 with varint wire
 * type. The Deserialize overloads that create an instance delegate to three parsing loops that
 * differ only in where the message ends: the end of the stream, a varint length prefix, or an
 * explicit length. Serialize writes the key and value, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
using System.IO;
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using Proto;

namespace Proto {

[global::System.Serializable]
public class StageFightStartReq {

	public StageFightStartReq() {}

	public uint StageId { get; set; }
	static public StageFightStartReq Deserialize(Stream stream)
	{
		StageFightStartReq instance = new StageFightStartReq();
		Deserialize(stream, instance);
		return instance;
	}

	static public StageFightStartReq DeserializeLengthDelimited(Stream stream)
	{
		StageFightStartReq instance = new StageFightStartReq();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	static public StageFightStartReq DeserializeLength(Stream stream, int length)
	{
		StageFightStartReq instance = new StageFightStartReq();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	/// <summary>
	/// Wraps the array in a MemoryStream and parses to its end, so the array must hold exactly one
	/// message with no length prefix.
	/// </summary>
	static public StageFightStartReq Deserialize(byte[] buffer)
	{
		StageFightStartReq instance = new StageFightStartReq();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Fills an instance supplied by the caller. StageId is overwritten only if key 8 appears;
	/// otherwise its previous value stays.
	/// </summary>
	static public StageFightStartReq Deserialize(byte[] buffer, StageFightStartReq instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	static public StageFightStartReq Deserialize(Stream stream, StageFightStartReq instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				default:
					
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 8:
					// Key 8 is (field 1 << 3) | wire type 0. If the key repeats, the last value
					// read wins.
					instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
			}
		}
		
		return instance;
	}

	static public StageFightStartReq DeserializeLengthDelimited(Stream stream, StageFightStartReq instance)
	{
		// A prefix of 2 ending at position 7 gives a limit of 9, so the loop reads exactly two
		// body bytes, such as 08 05 for StageId 5.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			// Inside a declared length, running out of stream is an error rather than a normal
			// end.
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
					instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
			}
		}
		
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		

		return instance;
	}

	static public StageFightStartReq DeserializeLength(Stream stream, int length, StageFightStartReq instance)
	{
		// A length of 0 makes the limit equal to the current position, so nothing is read and the
		// instance comes back unchanged.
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
					instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
			}
		}
		
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		

		return instance;
	}
	
	public static void Serialize(Stream stream, StageFightStartReq instance)
	{
		var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
		
		// StageId is written even when it is 0, giving 08 00. StageId 300 gives 08 AC 02.
		stream.WriteByte(8);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StageId);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
	}
	public static byte[] SerializeToBytes(StageFightStartReq instance)
	{
		// ToArray returns only the bytes written, not the stream's larger internal buffer.
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	public static void SerializeLengthDelimited(Stream stream, StageFightStartReq instance)
	{
		byte[] data = SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
}

}
