/*
 * Holds three unsigned scalars and a list of SkillTimePoint messages, encoded as Protocol Buffers
 * fields 1 to 4. The parsing loops accept keys in any order, overwrite the scalars, and append
 * each nested SkillTimePoint through its DeserializeLengthDelimited, whose varint prefix marks
 * where that element ends. Serialize writes fields in ascending number order. It always writes the
 * three scalars and one length-prefixed entry per Stp element, using a scratch MemoryStream popped
 * from ProtocolParser.Stack and pushed back at the end.
 */
using System.IO;
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using Proto;

namespace Proto {

[global::System.Serializable]
public class StagePhaseCheckReq {

	public StagePhaseCheckReq() {}

	public uint PlayMode { get; set; }
	
	/// <summary>
	/// Field 2. A null list is allowed when serializing and simply writes no entries.
	/// </summary>
	public List<global::Proto.SkillTimePoint> Stp { get; set; }
	
	public uint ClientRet { get; set; }
	
	public uint Damage { get; set; }
	static public StagePhaseCheckReq Deserialize(Stream stream)
	{
		StagePhaseCheckReq instance = new StagePhaseCheckReq();
		Deserialize(stream, instance);
		return instance;
	}

	static public StagePhaseCheckReq DeserializeLengthDelimited(Stream stream)
	{
		StagePhaseCheckReq instance = new StagePhaseCheckReq();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	static public StagePhaseCheckReq DeserializeLength(Stream stream, int length)
	{
		StagePhaseCheckReq instance = new StagePhaseCheckReq();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	static public StagePhaseCheckReq Deserialize(byte[] buffer)
	{
		StagePhaseCheckReq instance = new StagePhaseCheckReq();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	static public StagePhaseCheckReq Deserialize(byte[] buffer, StagePhaseCheckReq instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	static public StagePhaseCheckReq Deserialize(Stream stream, StagePhaseCheckReq instance)
	{
		// Created first so that callers can iterate Stp even when the input has no key 18.
		if(instance.Stp == null)
			instance.Stp = new List<global::Proto.SkillTimePoint>();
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
					instance.PlayMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					// Key 18 is field 2 with wire type 2. The nested reader consumes exactly the
					// element's prefixed length and throws if its fields overrun it, which keeps
					// this loop aligned on the next key.
					instance.Stp.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
					continue;
				case 24:
					// Keys 24 and 32 are fields 3 and 4 as varints. A repeated key overwrites the
					// earlier value.
					instance.ClientRet = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
			}
		}
		
		return instance;
	}

	static public StagePhaseCheckReq DeserializeLengthDelimited(Stream stream, StagePhaseCheckReq instance)
	{
		if(instance.Stp == null)
			instance.Stp = new List<global::Proto.SkillTimePoint>();
		// The limit is a long, so adding Position to the uint length does not wrap.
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
					instance.PlayMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					instance.Stp.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
					continue;
				case 24:
					instance.ClientRet = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
			}
		}
		
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		

		return instance;
	}

	static public StagePhaseCheckReq DeserializeLength(Stream stream, int length, StagePhaseCheckReq instance)
	{
		if(instance.Stp == null)
			instance.Stp = new List<global::Proto.SkillTimePoint>();
		// A negative length puts the limit before Position, so the loop is skipped and the final
		// check throws.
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
					instance.PlayMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					instance.Stp.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
					continue;
				case 24:
					instance.ClientRet = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
			}
		}
		
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		

		return instance;
	}
	
	/// <summary>
	/// PlayMode 1, one SkillTimePoint (TimePoint 300, ObjId 5), ClientRet 0 and Damage 7 encode as
	/// 08 01 12 05 08 AC 02 10 05 18 00 20 07.
	/// </summary>
	public static void Serialize(Stream stream, StagePhaseCheckReq instance)
	{
		var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
		
		stream.WriteByte(8);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PlayMode);
		if(instance.Stp != null)
		{
			foreach(var element in instance.Stp)
			{
			stream.WriteByte(18);
			// The buffer is emptied for each element. SkillTimePoint.Serialize pops its own
			// scratch stream from the Stack, so it does not reuse this one while this one is being
			// filled.
			msField.SetLength(0);
			global::Proto.SkillTimePoint.Serialize(msField, element);
			// The length is read only after the element is serialized, so the prefix matches the
			// bytes copied next.
			uint msFieldLength = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
			stream.Write(msField.GetBuffer(), 0, (int) msFieldLength);
		
			}
		}
		
		// The scalars after the list are written even when they are zero, giving 18 00 or 20 00.
		stream.WriteByte(24);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ClientRet);
		
		stream.WriteByte(32);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Damage);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
	}
	public static byte[] SerializeToBytes(StagePhaseCheckReq instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	public static void SerializeLengthDelimited(Stream stream, StagePhaseCheckReq instance)
	{
		// The body is built first because its byte count must precede it as a varint.
		byte[] data = SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
}

}
