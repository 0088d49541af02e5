/*
 * Reads and writes a protocol buffer message with a single field, Kind, stored as field 1 in
 * varint form. Every Deserialize overload ends in a loop that reads a key byte, sets Kind on key 8
 * and skips any other field. The overloads differ only in where reading stops: at the end of the
 * stream, after a varint length prefix, or after a byte count the caller gives. Serialize writes
 * key 8 and the Kind varint, and SerializeLengthDelimited puts the byte count in front of that
 * output.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
	[global::System.Serializable]
	public class WhiteValentineReceiveMessageReq 
	{				

		/// <summary>
		/// Field 1 on the wire. It stays 0 when the input lacks it, and a second occurrence in the
		/// input overwrites the first.
		/// </summary>
		public uint Kind  { get; set; }
		
		
		public WhiteValentineReceiveMessageReq()
		{
		}
		
		public static WhiteValentineReceiveMessageReq Deserialize(Stream stream)
		{
			var instance = new WhiteValentineReceiveMessageReq();
			WhiteValentineReceiveMessageReq.Deserialize(stream, instance);
			return instance;
		}
		
		public static WhiteValentineReceiveMessageReq DeserializeLengthDelimited(Stream stream)
		{
			WhiteValentineReceiveMessageReq instance = new WhiteValentineReceiveMessageReq();
			WhiteValentineReceiveMessageReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static WhiteValentineReceiveMessageReq DeserializeLength(Stream stream, int length)
		{
			WhiteValentineReceiveMessageReq instance = new WhiteValentineReceiveMessageReq();
			WhiteValentineReceiveMessageReq.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static WhiteValentineReceiveMessageReq Deserialize(byte[] buffer)
		{
			WhiteValentineReceiveMessageReq instance = new WhiteValentineReceiveMessageReq();
			using(var ms = new MemoryStream(buffer))
				WhiteValentineReceiveMessageReq.Deserialize(ms, instance);
			return instance;
		}
		
		public static WhiteValentineReceiveMessageReq Deserialize(byte[] buffer, WhiteValentineReceiveMessageReq instance)
		{
			using(var ms = new MemoryStream(buffer))
				WhiteValentineReceiveMessageReq.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold this message and nothing after
		/// it. An empty stream leaves the instance unchanged. Values are written onto the instance
		/// passed in, so giving it an existing object merges the input into it.
		/// </summary>
		public static WhiteValentineReceiveMessageReq Deserialize(Stream stream, WhiteValentineReceiveMessageReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 means field 1 with wire type 0 (varint). It is matched directly
					// so the full key decode is not needed.
					case 8:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Any other key, including multi-byte keys for large field numbers, is decoded
				// here and its value skipped according to its wire type. Fields this class does
				// not know are therefore tolerated.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			return instance;
		}
		
		public static WhiteValentineReceiveMessageReq DeserializeLengthDelimited(Stream stream, WhiteValentineReceiveMessageReq instance)
		{
			// The prefix counts only the bytes that follow it. For the bytes 03 08 AC 02 read from
			// position 0, limit = 1 + 3 = 4 and Kind becomes 300. This requires a stream that
			// reports Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			// A value that runs past the limit leaves Position beyond it and is rejected here.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static WhiteValentineReceiveMessageReq DeserializeLength(Stream stream, int length, WhiteValentineReceiveMessageReq instance)
		{
			// A length of 0 returns the instance unchanged. A negative length puts limit behind
			// Position, so the loop is skipped and the check below throws.
			long limit = stream.Position + length;
			
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, WhiteValentineReceiveMessageReq instance)
		{
			var scratch = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Kind is written on every call, even when it is 0, so the shortest output is the two
			// bytes 08 00.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(scratch);
		}
		
		public static byte[] SerializeToBytes(WhiteValentineReceiveMessageReq instance)
		{
			using (var ms = new MemoryStream())
			{
				WhiteValentineReceiveMessageReq.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to an array first because the length must be written before the body. For
		/// Kind = 300 the output is 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, WhiteValentineReceiveMessageReq instance)
		{
			byte[] buffer = WhiteValentineReceiveMessageReq.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	

}
