/*
 * Encodes and decodes a message holding one unsigned 64-bit id and a list of BattlePlayer entries
 * in protocol buffer wire format. Serialize writes the id as field 1 and each player as its own
 * length-prefixed field 2. To measure each nested player before writing it, Serialize uses a
 * pooled MemoryStream taken from ProtocolParser.Stack. The three stream readers share one key
 * switch. Deserialize reads to end of stream, DeserializeLength stops after a given byte count,
 * and DeserializeLengthDelimited first reads a varint length. The byte array overloads and the
 * overloads without an instance only create an instance or wrap a MemoryStream, then hand off to
 * these readers.
 */
#region Designer generated code

using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto {
[global::System.Serializable]
public class ITCrossArenaFinalFightBpRes {
	public ITCrossArenaFinalFightBpRes() {
	}

	public ulong BtlId {
		get;
		set;
	}

	/// <summary>
	/// Repeated field 2. It stays null on a freshly built instance until one of the readers runs.
	/// The readers append to whatever list is already here, so reusing an instance keeps its old
	/// players.
	/// </summary>
	public List<BattlePlayer> Target {
		get;
		set;
	}

	/// <summary>
	/// Read ITCrossArenaFinalFightBpRes from stream
	/// </summary>
	public static ITCrossArenaFinalFightBpRes Deserialize(Stream stream)
	{
		var instance = new ITCrossArenaFinalFightBpRes();
		Deserialize(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// Read as base 128 int length delimited ITCrossArenaFinalFightBpRes from the stream
	/// </summary>
	public static ITCrossArenaFinalFightBpRes DeserializeLengthDelimited(Stream stream)
	{
		var instance = new ITCrossArenaFinalFightBpRes();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// Read exactly length bytes as ITCrossArenaFinalFightBpRes from the stream
	/// </summary>
	public static ITCrossArenaFinalFightBpRes DeserializeLength(Stream stream, int length)
	{
		var instance = new ITCrossArenaFinalFightBpRes();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static ITCrossArenaFinalFightBpRes Deserialize(byte[] buffer)
	{
		var instance = new ITCrossArenaFinalFightBpRes();
		using(var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static ITCrossArenaFinalFightBpRes Deserialize(byte[] buffer, ITCrossArenaFinalFightBpRes instance)
	{
		using(var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Serialize to stream.
	/// </summary>
	public static void Serialize(Stream stream, ITCrossArenaFinalFightBpRes instance)
	{
		// Borrows a scratch MemoryStream from a shared pool; it is pushed back at the end so later
		// Serialize calls can reuse it.
		var msField = ProtocolParser.Stack.Pop();


        // Key byte 8 is field 1 with varint wire type (1 << 3 | 0); BtlId is written even when
        // zero.
        stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.BtlId);


		// A null list writes nothing, and so does an empty one; either way the readers give back
		// an empty list.
		if(instance.Target != null)
		{
			foreach(var player in instance.Target)
			{
				// Key 18 is field 2, length-delimited (2 << 3 | 2), written once per player rather
				// than packed.
				stream.WriteByte(18);
				// Clearing the scratch stream drops the previous player's bytes, so Length below
				// measures only this player.
				msField.SetLength(0);
				Proto.BattlePlayer.Serialize(msField, player);
				uint size = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, size);
				// GetBuffer returns the whole backing array, which can be longer than the data, so
				// only size bytes are copied. Example: BtlId 5 and one player that encodes to 3
				// bytes gives 08 05 12 03 followed by those 3 bytes, 7 bytes in total.
				stream.Write(msField.GetBuffer(), 0, (int)size);
			}
		}

		ProtocolParser.Stack.Push(msField);
	}
	/// <summary>
	/// Helper: Serialize to a MemoryStream and return its byte[]
	/// </summary>
	public static byte[] SerializeToBytes(ITCrossArenaFinalFightBpRes instance)
	{
		using(var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// Helper: Write a length delimited ITCrossArenaFinalFightBpRes to stream.
	/// (Note) very inefficient function due to the lack of Length property on streams.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, ITCrossArenaFinalFightBpRes instance)
	{
		// The body is built in full first because its length has to precede it as a varint.
		var data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	
	/// <summary>
	/// Read the given number of bytes from stream as ITCrossArenaFinalFightBpRes.
	/// </summary>
	public static ITCrossArenaFinalFightBpRes DeserializeLength(Stream stream, int length, ITCrossArenaFinalFightBpRes instance)
	{
		if(instance.Target == null)
			instance.Target = new List<Proto.BattlePlayer>();
        // Bounds reading to length bytes from the current position. If the stream ends before
        // that, EndOfStreamException is thrown; if a field runs past the bound,
        // ProtocolBufferException is thrown.
        long endPosition = stream.Position + length;
		
		while(true) {
			if(stream.Position >= endPosition) {
				if(stream.Position == endPosition)
					return instance;
				throw new ProtocolBufferException("Read past max limit");
			}
			
			var keyByte = stream.ReadByte();
			if(keyByte == -1)
				throw new EndOfStreamException();
				
			switch(keyByte)
			{
				case 8:
					instance.BtlId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					// Each player carries its own varint length prefix, which
					// BattlePlayer.DeserializeLengthDelimited consumes before reading the player's
					// fields.
					instance.Target.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
					continue;
			}
			
			// Any other key byte may start a multi-byte key; its value is skipped according to its
			// wire type, so unknown fields are tolerated, but field number 0 means corrupt input.
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			ProtocolParser.SkipKey(stream, key);
		}
	}
	
	/// <summary>
	/// Read a base 128 int length prefix, then that many bytes as ITCrossArenaFinalFightBpRes.
	/// </summary>
	public static ITCrossArenaFinalFightBpRes DeserializeLengthDelimited(Stream stream, ITCrossArenaFinalFightBpRes instance)
	{
		if(instance.Target == null)
			instance.Target = new List<Proto.BattlePlayer>();
        // The prefix is read before the position is added, so the limit counts only the message
        // body after it.
        long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		
		while(true) {
			if(stream.Position >= limit) {
				if(stream.Position == limit)
					return instance;
				throw new ProtocolBufferException("Read past max limit");
			}
			
			var keyByte = stream.ReadByte();
			if(keyByte == -1)
				throw new EndOfStreamException();
				
			switch(keyByte)
			{
				case 8:
					instance.BtlId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.Target.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
					continue;
			}
			
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			ProtocolParser.SkipKey(stream, key);
		}
	}
	
	/// <summary>
	/// Read ITCrossArenaFinalFightBpRes from the stream.
	/// ( points to an instance that can be reused).
	/// </summary>
	public static ITCrossArenaFinalFightBpRes Deserialize(Stream stream, ITCrossArenaFinalFightBpRes instance)
	{
		if(instance.Target == null)
			instance.Target = new List<Proto.BattlePlayer>();
		while (true) {
            int keyByte = stream.ReadByte();
			// With no bound, the message runs to the end of the stream, and any bytes after it are
			// read as more fields.
			if (keyByte == -1) {
				break;
			}

			switch (keyByte) {
				case 8:
					instance.BtlId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.Target.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
					continue;
			}
			

			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}
	

}

}
#endregion
