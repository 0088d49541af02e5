#region Designer generated code

using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto {
/// <summary>
/// Request for a battle's player data; both fields are varints and are always written, so an
/// all-zero request still has four bytes: two keys and two single-byte zero varints.
/// </summary>
[global::System.Serializable]
public class ITCrossArenaFinalFightBpReq {
	public ITCrossArenaFinalFightBpReq() {
	}

	public ulong BtlId {
		get;
		set;
	}

	public ulong EnemyId {
		get;
		set;
	}

	/// <summary>
	/// Read ITCrossArenaFinalFightBpReq from stream
	/// </summary>
	public static ITCrossArenaFinalFightBpReq Deserialize(Stream stream)
	{
		var instance = new ITCrossArenaFinalFightBpReq();
		Deserialize(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// Read as base 128 int length delimited ITCrossArenaFinalFightBpReq from the stream
	/// </summary>
	public static ITCrossArenaFinalFightBpReq DeserializeLengthDelimited(Stream stream)
	{
		var instance = new ITCrossArenaFinalFightBpReq();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// Read exactly length bytes as ITCrossArenaFinalFightBpReq from the stream
	/// </summary>
	public static ITCrossArenaFinalFightBpReq DeserializeLength(Stream stream, int length)
	{
		var instance = new ITCrossArenaFinalFightBpReq();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static ITCrossArenaFinalFightBpReq Deserialize(byte[] buffer)
	{
		var instance = new ITCrossArenaFinalFightBpReq();
		using(var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static ITCrossArenaFinalFightBpReq Deserialize(byte[] buffer, ITCrossArenaFinalFightBpReq instance)
	{
		using(var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Serialize to stream.
	/// </summary>
	public static void Serialize(Stream stream, ITCrossArenaFinalFightBpReq instance)
	{
		// The popped pooled buffer is not used by this message; it is pushed back at the end to
		// keep the shared stack balanced.
		var msField = ProtocolParser.Stack.Pop();


        stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.BtlId);


        // Key 16 is field 2 varint: (2 << 3) | 0 = 16. Must match case 16 in every reader below.
        stream.WriteByte(16);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.EnemyId);


		ProtocolParser.Stack.Push(msField);
	}
	/// <summary>
	/// Helper: Serialize to a MemoryStream and return its byte[]
	/// </summary>
	public static byte[] SerializeToBytes(ITCrossArenaFinalFightBpReq instance)
	{
		using(var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// Helper: Write a length delimited ITCrossArenaFinalFightBpReq to stream.
	/// (Note) very inefficient function due to the lack of Length property on streams.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, ITCrossArenaFinalFightBpReq instance)
	{
		var data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	
	/// <summary>
	/// Read the given number of bytes from stream as ITCrossArenaFinalFightBpReq.
	/// </summary>
	public static ITCrossArenaFinalFightBpReq DeserializeLength(Stream stream, int length, ITCrossArenaFinalFightBpReq instance)
	{
        // With length 0 the loop returns at once and the instance keeps its prior values.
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
				case 16:
					instance.EnemyId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
			}
			
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			ProtocolParser.SkipKey(stream, key);
		}
	}
	
	/// <summary>
	/// Read a base 128 int length prefix, then that many bytes as ITCrossArenaFinalFightBpReq.
	/// </summary>
	public static ITCrossArenaFinalFightBpReq DeserializeLengthDelimited(Stream stream, ITCrossArenaFinalFightBpReq instance)
	{
        // A uint prefix up to 4294967295 fits in the long limit without overflow before Position
        // is added.
        long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		
		while(true) {
			// Returning only on an exact match guarantees the next message in the stream starts
			// where this one ended.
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
				case 16:
					instance.EnemyId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
			}
			
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			ProtocolParser.SkipKey(stream, key);
		}
	}
	
	/// <summary>
	/// Read ITCrossArenaFinalFightBpReq from the stream.
	/// ( points to an instance that can be reused).
	/// </summary>
	public static ITCrossArenaFinalFightBpReq Deserialize(Stream stream, ITCrossArenaFinalFightBpReq instance)
	{
		// Intended for a stream holding one bare message; any bytes after it would be parsed as
		// more fields of the same message.
		while (true) {
            int keyByte = stream.ReadByte();
			if (keyByte == -1) {
				break;
			}

			switch (keyByte) {
				case 8:
					instance.BtlId = (ulong)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.EnemyId = (ulong)ProtocolParser.ReadUInt64(stream);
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
