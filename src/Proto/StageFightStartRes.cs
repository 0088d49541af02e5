/*
 * Holds three repeated fields, reward messages, unsigned integers and player messages, and maps
 * them to Protocol Buffers fields 1, 2 and 4. Each parsing loop first makes sure all three lists
 * exist. It then appends one element per matching key and hands nested messages to the
 * length-delimited readers of Reward and BattlePlayer. Serialize writes every element of each
 * non-null list in field order. It stages each nested message in a scratch MemoryStream borrowed
 * from ProtocolParser.Stack so the message's length can be written before its bytes.
 */
using System.IO;
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using Proto;

namespace Proto {

[global::System.Serializable]
public class StageFightStartRes {

	public StageFightStartRes() {}

	/// <summary>
	/// Field 1. Each element is a separate length-prefixed message on the wire.
	/// </summary>
	public List<global::Proto.Reward> Drops { get; set; }
	
	/// <summary>
	/// Field 2, written as one key and one varint per element.
	/// </summary>
	public List<uint> Random { get; set; }
	
	/// <summary>
	/// Field 4. No case handles field 3, so a field 3 in the input goes to the default branch and
	/// is skipped.
	/// </summary>
	public List<global::Proto.BattlePlayer> Player { get; set; }
	static public StageFightStartRes Deserialize(Stream stream)
	{
		StageFightStartRes instance = new StageFightStartRes();
		Deserialize(stream, instance);
		return instance;
	}

	static public StageFightStartRes DeserializeLengthDelimited(Stream stream)
	{
		StageFightStartRes instance = new StageFightStartRes();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	static public StageFightStartRes DeserializeLength(Stream stream, int length)
	{
		StageFightStartRes instance = new StageFightStartRes();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	static public StageFightStartRes Deserialize(byte[] buffer)
	{
		StageFightStartRes instance = new StageFightStartRes();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Parsing into an existing instance appends to its lists rather than replacing them. An
	/// instance that already holds two drops and reads one more ends with three.
	/// </summary>
	static public StageFightStartRes Deserialize(byte[] buffer, StageFightStartRes instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	static public StageFightStartRes Deserialize(Stream stream, StageFightStartRes instance)
	{
		// The lists are created before the loop so that input with no elements still yields empty,
		// non-null lists.
		if(instance.Drops == null)
			instance.Drops = new List<global::Proto.Reward>();
		if(instance.Random == null)
			instance.Random = new List<uint>();
		if(instance.Player == null)
			instance.Player = new List<global::Proto.BattlePlayer>();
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
				case 10:
					// Key 10 is field 1 with wire type 2. Reward.DeserializeLengthDelimited reads
					// the element's own length prefix before its body.
					instance.Drops.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					// Key 16 is field 2 as a single varint. A packed run under key 18 matches no
					// case and is skipped in the default branch, so only the unpacked form fills
					// Random.
					instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
					continue;
				case 34:
					// Key 34 is field 4 with wire type 2, read the same way as the drops.
					instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
					continue;
			}
		}
		
		return instance;
	}

	static public StageFightStartRes DeserializeLengthDelimited(Stream stream, StageFightStartRes instance)
	{
		if(instance.Drops == null)
			instance.Drops = new List<global::Proto.Reward>();
		if(instance.Random == null)
			instance.Random = new List<uint>();
		if(instance.Player == null)
			instance.Player = new List<global::Proto.BattlePlayer>();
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
				case 10:
					instance.Drops.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
					continue;
				case 34:
					instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
					continue;
			}
		}
		
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		

		return instance;
	}

	static public StageFightStartRes DeserializeLength(Stream stream, int length, StageFightStartRes instance)
	{
		if(instance.Drops == null)
			instance.Drops = new List<global::Proto.Reward>();
		if(instance.Random == null)
			instance.Random = new List<uint>();
		if(instance.Player == null)
			instance.Player = new List<global::Proto.BattlePlayer>();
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
				case 10:
					instance.Drops.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
					continue;
				case 34:
					instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
					continue;
			}
		}
		
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		

		return instance;
	}
	
	public static void Serialize(Stream stream, StageFightStartRes instance)
	{
		// One scratch stream serves every element of both message lists. It is emptied before each
		// element and pushed back onto the Stack at the end.
		var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
		if(instance.Drops != null)
		{
			foreach(var element in instance.Drops)
			{
			// A Reward whose encoding is 3 bytes is written as 0A 03 followed by those three
			// bytes.
			stream.WriteByte(10);
			msField.SetLength(0);
			global::Proto.Reward.Serialize(msField, element);
			uint msFieldLength = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
			// GetBuffer exposes the whole internal array, which can be longer than the data, so
			// only msFieldLength bytes are copied.
			stream.Write(msField.GetBuffer(), 0, (int) msFieldLength);
		
			}
		}
		if(instance.Random != null)
		{
			foreach(var element in instance.Random)
			{
			stream.WriteByte(16);
			// Random values 1 and 300 produce 10 01 10 AC 02. A null list writes nothing.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
		
			}
		}
		if(instance.Player != null)
		{
			foreach(var element in instance.Player)
			{
			stream.WriteByte(34);
			msField.SetLength(0);
			global::Proto.BattlePlayer.Serialize(msField, element);
			uint msFieldLength = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
			stream.Write(msField.GetBuffer(), 0, (int) msFieldLength);
		
			}
		}
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
	}
	public static byte[] SerializeToBytes(StageFightStartRes instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	public static void SerializeLengthDelimited(Stream stream, StageFightStartRes instance)
	{
		byte[] data = SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
}

}
