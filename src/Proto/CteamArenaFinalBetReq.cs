/*
 * Reads and writes a protocol buffer message with three varint fields: a 32-bit Index and two
 * 64-bit values, Team and Id. The Deserialize overloads wrap byte arrays or create fresh
 * instances, and each ends in one of three loops. Those loops stop at the end of the stream, at a
 * leading varint length, or at a length the caller gives. Serialize writes the fields in key
 * order, and SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited
 * reads.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto

{
	[global::System.Serializable]
	public class CteamArenaFinalBetReq
	{
		public CteamArenaFinalBetReq(){}
		public static Proto.CteamArenaFinalBetReq Deserialize(System.IO.Stream stream)
		{
			var instance = new Proto.CteamArenaFinalBetReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new Proto.CteamArenaFinalBetReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetReq DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new Proto.CteamArenaFinalBetReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetReq Deserialize(byte[] buffer)
		{
			var instance = new Proto.CteamArenaFinalBetReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetReq Deserialize(byte[] buffer, Proto.CteamArenaFinalBetReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to the end of the stream, so no other data may follow. Missing fields keep their
		/// earlier values, and a later duplicate wins.
		/// </summary>
		public static Proto.CteamArenaFinalBetReq Deserialize(System.IO.Stream stream, Proto.CteamArenaFinalBetReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

				// Keys 8, 16 and 24 are fields 1 to 3 as varints. Here field 3 is read as a 64-bit
				// value, whereas CteamArenaFinalBetInfo reads a flag in that slot.
				switch (keyByte)
				{
					case 8:
						instance.Index = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Team = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// A byte that is not one of those keys is decoded as a full key. Field 0 means the
				// data is corrupt and throws; other fields are skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static Proto.CteamArenaFinalBetReq DeserializeLengthDelimited(System.IO.Stream stream, Proto.CteamArenaFinalBetReq instance)
		{
			// The length prefix is read as a varint and made absolute by adding the position that
			// follows it. For example, a prefix of 20 that ends at position 5 sets the limit to
			// 25.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}

				switch (keyByte)
				{
					case 8:
						instance.Index = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Team = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			// Reached when a field's varint crossed the limit, meaning the message was longer than
			// its prefix said.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static Proto.CteamArenaFinalBetReq DeserializeLength(System.IO.Stream stream, int length, Proto.CteamArenaFinalBetReq instance)
		{
			// Uses the same bounds as above, but the caller supplies the length. With 0, nothing
			// is read and the instance is returned as it was.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}

				switch (keyByte)
				{
					case 8:
						instance.Index = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Team = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, Proto.CteamArenaFinalBetReq instance)
		{
			// The stream is popped and pushed back unchanged around the writes, since the scalar
			// fields go straight to the output stream.
			var msField = ProtocolParser.Stack.Pop();
			//write Index
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Index);
			//write Team
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Team);
			//write Id
			stream.WriteByte((byte)24);
			// Id is always written. Index 3, Team 0 and Id 5 encode as 08 03 10 00 18 05, six
			// bytes in all.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(Proto.CteamArenaFinalBetReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);

				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.CteamArenaFinalBetReq instance)
		{
			// The whole message is buffered so its length is known before the varint prefix is
			// written.
			byte[] protoBytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint)protoBytes.Length));
			stream.Write(protoBytes, 0, protoBytes.Length);
		}

		public uint Index { get; set; }

		public ulong Team { get; set; }

		public ulong Id { get; set; }
	}
	
}
