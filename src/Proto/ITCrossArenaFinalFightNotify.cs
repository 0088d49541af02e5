/*
 * Encodes and decodes an eleven-field notification message in protocol buffer wire format: three
 * 64-bit ids, four UTF-8 strings, two flags and two 32-bit numbers. Serialize writes the fields in
 * field-number order. Numbers and flags are always written, even when zero or false, while each
 * string is written only when it is non-null. Three readers share one key-byte switch and differ
 * only in where they stop: at end of stream, after a given byte count, or after a varint length
 * prefix read first. Reading into an existing instance overwrites only the fields present in the
 * input, so absent strings keep their prior values.
 */
#region Designer generated code

using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto {
[global::System.Serializable]
public class ITCrossArenaFinalFightNotify {
	public ITCrossArenaFinalFightNotify() {
	}

	public ulong PlayerId {
		get;
		set;
	}

	/// <summary>
	/// Field 2. Null means the field is left out on write, and a fresh instance read from input
	/// that lacks it keeps it null.
	/// </summary>
	public string AtkName {
		get;
		set;
	}

	public string AtkDistName {
		get;
		set;
	}

	public string AtkOpName {
		get;
		set;
	}

	/// <summary>
	/// Field 5, sent as a varint bool; false is still written, so it is present after every round
	/// trip.
	/// </summary>
	public bool IsWin {
		get;
		set;
	}

	public bool IsRankChange {
		get;
		set;
	}

	/// <summary>
	/// Field 7, a varint. For example, Rank 300 is encoded after key 56 as AC 02: the low seven
	/// bits 0x2C with the continuation bit set, then 300 &gt;&gt; 7 = 2.
	/// </summary>
	public uint Rank {
		get;
		set;
	}

	/// <summary>
	/// Field 8, the only string written after the numeric fields 5 to 7.
	/// </summary>
	public string ReportId {
		get;
		set;
	}

	public ulong BtlId {
		get;
		set;
	}

	public ulong AtkId {
		get;
		set;
	}

	public uint AtkDist {
		get;
		set;
	}

	/// <summary>
	/// Read ITCrossArenaFinalFightNotify from stream
	/// </summary>
	public static ITCrossArenaFinalFightNotify Deserialize(Stream stream)
	{
		var instance = new ITCrossArenaFinalFightNotify();
		Deserialize(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// Read as base 128 int length delimited ITCrossArenaFinalFightNotify from the stream
	/// </summary>
	public static ITCrossArenaFinalFightNotify DeserializeLengthDelimited(Stream stream)
	{
		var instance = new ITCrossArenaFinalFightNotify();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// Read exactly length bytes as ITCrossArenaFinalFightNotify from the stream
	/// </summary>
	public static ITCrossArenaFinalFightNotify DeserializeLength(Stream stream, int length)
	{
		var instance = new ITCrossArenaFinalFightNotify();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static ITCrossArenaFinalFightNotify Deserialize(byte[] buffer)
	{
		var instance = new ITCrossArenaFinalFightNotify();
		using(var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static ITCrossArenaFinalFightNotify Deserialize(byte[] buffer, ITCrossArenaFinalFightNotify instance)
	{
		using(var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Serialize to stream.
	/// </summary>
	public static void Serialize(Stream stream, ITCrossArenaFinalFightNotify instance)
	{
		// Pooled scratch stream, taken and returned in the same way as in the other messages;
		// every field here is written straight to the output.
		var msField = ProtocolParser.Stack.Pop();


        // Each key byte is the field number times 8 plus the wire type, so 8 is field 1 as a
        // varint, and the keys continue through 88 for field 11.
        stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);


		// Strings are encoded as UTF-8 and written with a varint byte-count prefix under key 18,
		// which is field 2 with wire type 2.
		if(instance.AtkName!= null)
		{
            stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.AtkName));
		}

		if(instance.AtkDistName!= null)
		{
            stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.AtkDistName));
		}

		if(instance.AtkOpName!= null)
		{
            stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.AtkOpName));
		}


        // Key 40 is field 5, and the keys 48 and 56 that follow are fields 6 and 7, all varints.
        stream.WriteByte(40);
		ProtocolParser.WriteBool(stream, (bool)instance.IsWin);


        stream.WriteByte(48);
		ProtocolParser.WriteBool(stream, (bool)instance.IsRankChange);


        stream.WriteByte(56);
		ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);


		if(instance.ReportId!= null)
		{
            // Key 66 is field 8, length-delimited (8 * 8 + 2).
            stream.WriteByte(66);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
		}


        // Keys 72, 80 and 88 are fields 9 to 11, all varints, and each is written even when zero.
        stream.WriteByte(72);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.BtlId);


        stream.WriteByte(80);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.AtkId);


        stream.WriteByte(88);
		ProtocolParser.WriteUInt32(stream, (uint)instance.AtkDist);


		ProtocolParser.Stack.Push(msField);
	}
	/// <summary>
	/// Helper: Serialize to a MemoryStream and return its byte[]
	/// </summary>
	public static byte[] SerializeToBytes(ITCrossArenaFinalFightNotify instance)
	{
		using(var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// Helper: Write a length delimited ITCrossArenaFinalFightNotify to stream.
	/// (Note) very inefficient function due to the lack of Length property on streams.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, ITCrossArenaFinalFightNotify instance)
	{
		// The whole message is buffered first so that its varint length can be written ahead of
		// it.
		var data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	
	/// <summary>
	/// Read the given number of bytes from stream as ITCrossArenaFinalFightNotify.
	/// </summary>
	public static ITCrossArenaFinalFightNotify DeserializeLength(Stream stream, int length, ITCrossArenaFinalFightNotify instance)
	{
        // Reading stops exactly at this position. A field that runs past it throws
        // ProtocolBufferException, and a stream that ends earlier throws EndOfStreamException.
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
				
			// Every key here fits in one byte because all field numbers are 15 or lower. A field
			// that appears twice in the input overwrites the earlier value, so the last one wins.
			switch(keyByte)
			{
				case 8:
					instance.PlayerId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					// Reads a length-prefixed string, matching the UTF-8 bytes that Serialize
					// writes with WriteBytes.
					instance.AtkName = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.AtkDistName = ProtocolParser.ReadString(stream);
					continue;
				case 34:
					instance.AtkOpName = ProtocolParser.ReadString(stream);
					continue;
				case 40:
					instance.IsWin = (bool)ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.IsRankChange = (bool)ProtocolParser.ReadBool(stream);
					continue;
				case 56:
					instance.Rank = (uint)ProtocolParser.ReadUInt32(stream);
					continue;
				case 66:
					instance.ReportId = ProtocolParser.ReadString(stream);
					continue;
				case 72:
					instance.BtlId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 80:
					instance.AtkId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 88:
					instance.AtkDist = (uint)ProtocolParser.ReadUInt32(stream);
					continue;
			}
			
			// Key bytes that are not recognized, including a known field sent with a different
			// wire type, are decoded as a full key and their value is skipped; field 0 is rejected
			// as corrupt.
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			ProtocolParser.SkipKey(stream, key);
		}
	}
	
	/// <summary>
	/// Read a base 128 int length prefix, then that many bytes as ITCrossArenaFinalFightNotify.
	/// </summary>
	public static ITCrossArenaFinalFightNotify DeserializeLengthDelimited(Stream stream, ITCrossArenaFinalFightNotify instance)
	{
        // The varint prefix is consumed before the position is added, so the limit counts only the
        // message body.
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
					instance.PlayerId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.AtkName = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.AtkDistName = ProtocolParser.ReadString(stream);
					continue;
				case 34:
					instance.AtkOpName = ProtocolParser.ReadString(stream);
					continue;
				case 40:
					instance.IsWin = (bool)ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.IsRankChange = (bool)ProtocolParser.ReadBool(stream);
					continue;
				case 56:
					instance.Rank = (uint)ProtocolParser.ReadUInt32(stream);
					continue;
				case 66:
					instance.ReportId = ProtocolParser.ReadString(stream);
					continue;
				case 72:
					instance.BtlId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 80:
					instance.AtkId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 88:
					instance.AtkDist = (uint)ProtocolParser.ReadUInt32(stream);
					continue;
			}
			
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			ProtocolParser.SkipKey(stream, key);
		}
	}
	
	/// <summary>
	/// Read ITCrossArenaFinalFightNotify from the stream.
	/// ( points to an instance that can be reused).
	/// </summary>
	public static ITCrossArenaFinalFightNotify Deserialize(Stream stream, ITCrossArenaFinalFightNotify instance)
	{
		// With no bound, the loop consumes everything up to the end of the stream, so the stream
		// has to hold only this message.
		while (true) {
            int keyByte = stream.ReadByte();
			if (keyByte == -1) {
				break;
			}

			switch (keyByte) {
				case 8:
					instance.PlayerId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.AtkName = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.AtkDistName = ProtocolParser.ReadString(stream);
					continue;
				case 34:
					instance.AtkOpName = ProtocolParser.ReadString(stream);
					continue;
				case 40:
					instance.IsWin = (bool)ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.IsRankChange = (bool)ProtocolParser.ReadBool(stream);
					continue;
				case 56:
					instance.Rank = (uint)ProtocolParser.ReadUInt32(stream);
					continue;
				case 66:
					instance.ReportId = ProtocolParser.ReadString(stream);
					continue;
				case 72:
					instance.BtlId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 80:
					instance.AtkId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 88:
					instance.AtkDist = (uint)ProtocolParser.ReadUInt32(stream);
					continue;
			}
			

			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			ProtocolParser.SkipKey(stream, key);
		}
		// Returns the same instance that was passed in, so callers can reuse one object across
		// reads.
		return instance;
	}
	

}

}
#endregion
