/*
 * Encodes and decodes a protocol-buffer message that holds one unsigned integer, Id, as field 1.
 * The static Deserialize overloads wrap a stream or byte array and pass it to one of two readers:
 * one that runs to the end of the stream, and one bounded by a byte length. The serialize side
 * writes the tag and varint, and can put a varint length prefix in front so the message can be
 * embedded in another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{	
	[global::System.Serializable]
	public class CteamArenaFinalBetRewardReq
	{

		public CteamArenaFinalBetRewardReq() {}
		
		public static CteamArenaFinalBetRewardReq Deserialize(System.IO.Stream stream)
		{
			CteamArenaFinalBetRewardReq instance = new CteamArenaFinalBetRewardReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CteamArenaFinalBetRewardReq DeserializeLengthDelimited(Stream stream)
		{
			CteamArenaFinalBetRewardReq instance = new CteamArenaFinalBetRewardReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CteamArenaFinalBetRewardReq DeserializeLength(Stream stream, int length)
		{
			CteamArenaFinalBetRewardReq instance = new CteamArenaFinalBetRewardReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CteamArenaFinalBetRewardReq Deserialize(byte[] buffer)
		{
			CteamArenaFinalBetRewardReq instance = new CteamArenaFinalBetRewardReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CteamArenaFinalBetRewardReq Deserialize(byte[] buffer, CteamArenaFinalBetRewardReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads keys until the stream ends, so the stream must hold exactly this message. An empty
		/// stream leaves Id at 0. If field 1 appears more than once, each occurrence overwrites the
		/// last, so the last value wins.
		/// </summary>
		public static CteamArenaFinalBetRewardReq Deserialize(Stream stream, CteamArenaFinalBetRewardReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with the varint wire type (1 << 3 | 0). Any other key,
					// including field 1 under another wire type, falls to the default branch.
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// ReadKey parses the full key, which may span more bytes than this first
						// one. Field 0 is never valid in protobuf, so it is treated as a corrupt
						// stream; any other unknown field is skipped.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			return instance;
		}

		public static CteamArenaFinalBetRewardReq DeserializeLengthDelimited(Stream stream, CteamArenaFinalBetRewardReq instance)
		{
			// The length prefix is itself a varint, read before the bounded parse starts.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CteamArenaFinalBetRewardReq DeserializeLength(Stream stream, int length, CteamArenaFinalBetRewardReq instance)
		{
			// The stream must report Position, and the loop stops once Position reaches limit. A
			// field whose data runs past the limit leaves Position beyond it and trips the check
			// after the loop. Unlike the unbounded reader, a stream that ends early throws here
			// instead of stopping quietly.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CteamArenaFinalBetRewardReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			// Id is written even when it is 0, so the smallest output is two bytes: 8, 0. For Id
			// 300 the bytes are 8, 0xAC, 0x02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CteamArenaFinalBetRewardReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CteamArenaFinalBetRewardReq instance)
		{
			// The body is built first so that its exact byte count can be written before it as a
			// varint.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public uint Id { get; set; }
	}
	
}
