/*
 * Defines a request message with a single unsigned 64-bit Playerid as field 1, read and written
 * through the SilentOrbit ProtocolParser. The Deserialize overloads create or take an instance and
 * run one of three loops: to end of stream, to a varint length prefix, or to a caller-given
 * length. Each loop matches key byte 8 and skips anything else. Serialize writes key byte 8 and
 * the id, and the length-delimited writer puts the payload's byte count in front.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class FriendStaminaGetReq
	{
		public FriendStaminaGetReq()
		{
		}
		
		public static FriendStaminaGetReq Deserialize(Stream stream)
		{
			var instance = new FriendStaminaGetReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FriendStaminaGetReq DeserializeLengthDelimited(Stream stream)
		{
			FriendStaminaGetReq instance = new FriendStaminaGetReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FriendStaminaGetReq DeserializeLength(Stream stream, int length)
		{
			FriendStaminaGetReq instance = new FriendStaminaGetReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FriendStaminaGetReq Deserialize(byte[] buffer)
		{
			var instance = new FriendStaminaGetReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendStaminaGetReq Deserialize(byte[] buffer, FriendStaminaGetReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Loops until the stream ends. If key 8 occurs more than once the last id read wins, and
		/// with no key 8 the id stays as it was.
		/// </summary>
		public static FriendStaminaGetReq Deserialize(Stream stream, FriendStaminaGetReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 8 is field 1 with varint wire type (1 << 3 | 0).
					case 8:
						instance.Playerid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Keys other than the one-byte 8 are decoded in full and their field is
						// skipped. Field 0 is rejected because protobuf field numbers start at 1.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static FriendStaminaGetReq DeserializeLengthDelimited(Stream stream, FriendStaminaGetReq instance)
		{
			// Reads the varint length, then bounds the loop by stream position.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Playerid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Catches a field that began inside the limit but ended past it.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			
			return instance;		
		}

		/// <summary>
		/// The caller passes the byte count instead of a prefix being read; everything else matches
		/// the length-delimited reader.
		/// </summary>
		public static FriendStaminaGetReq DeserializeLength(Stream stream, int length, FriendStaminaGetReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Playerid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			
			return instance;		
		}
		
		public static void Serialize(Stream stream, FriendStaminaGetReq instance)
		{
			// The pooled stream taken from ProtocolParser.Stack is pushed back before returning,
			// so the pop and the push must stay paired.
			global::System.IO.MemoryStream ms = ProtocolParser.Stack.Pop();
			// The id is always written, even when it is 0. Playerid 0 gives 08 00 and Playerid 1
			// gives 08 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.Playerid);
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(FriendStaminaGetReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FriendStaminaGetReq instance)
		{
			// With Playerid 1 the output is 02 08 01: the prefix 2, then the payload.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public ulong Playerid { get; set; }
	
	}
	
}
