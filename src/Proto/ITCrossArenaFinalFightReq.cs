/*
 * Converts a request message to and from protocol buffer wire format. The message holds two 64-bit
 * ids, a rank and a repeated list of BattlePlayer entries. The convenience overloads create or
 * wrap their input and pass it to one of three reading loops: one reads until the stream ends, one
 * reads a varint length prefix first, and one takes the length from the caller. Serialize writes
 * the fields in order, and the byte-array and length-delimited writers build on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	#region Messages

	[global::System.Serializable]
	public class ITCrossArenaFinalFightReq
	{
		
		public ITCrossArenaFinalFightReq()
		{
		}
		public static ITCrossArenaFinalFightReq Deserialize(System.IO.Stream stream)
		{
			var instance = new ITCrossArenaFinalFightReq();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static ITCrossArenaFinalFightReq DeserializeLengthDelimited(Stream stream)
		{
			var instance = new ITCrossArenaFinalFightReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static ITCrossArenaFinalFightReq DeserializeLength(Stream stream, int length)
		{
			var instance = new ITCrossArenaFinalFightReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static ITCrossArenaFinalFightReq Deserialize(byte[] buffer)
		{
			var instance = new ITCrossArenaFinalFightReq();
			// The MemoryStream ends where the array ends, so the whole buffer is read as one
			// message.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static ITCrossArenaFinalFightReq Deserialize(byte[] buffer, ITCrossArenaFinalFightReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Reads keys until ReadByte returns -1, so the stream must hold this one message and
		/// nothing after it. Scalar fields already set on instance are overwritten, while
		/// BattlePlayer entries are appended after any already in Self.
		/// </summary>
		public static ITCrossArenaFinalFightReq Deserialize(Stream stream, ITCrossArenaFinalFightReq instance)
		{
			if(instance.Self == null)
				instance.Self = new List<BattlePlayer>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				// Each case matches a one-byte key, which is the field number times eight plus the
				// wire type. 8, 16 and 24 are fields 1 to 3 as varints, and 34 is field 4 (4*8 =
				// 32) with wire type 2, length-delimited.
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.EnemyRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Self.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					default:
						// Keys not matched above, including multi-byte keys of higher fields, are
						// decoded in full and skipped, so unknown fields do not stop parsing.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
	
		public static ITCrossArenaFinalFightReq DeserializeLengthDelimited(Stream stream, ITCrossArenaFinalFightReq instance)
		{
			if(instance.Self == null)
				instance.Self = new List<BattlePlayer>();
			long length = ProtocolParser.ReadUInt32(stream);
			// Position is read, so the stream must support it; a prefix of 12 read when Position
			// becomes 1 gives a limit of 13.
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly on the limit ends the message, while passing it means a field
				// ran over the declared length.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Within a declared length, end of stream means the data is truncated, unlike the
				// unbounded loop where it marks the normal end.
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.EnemyRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Self.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
	
		public static ITCrossArenaFinalFightReq DeserializeLength(Stream stream, int length, ITCrossArenaFinalFightReq instance)
		{
			if(instance.Self == null)
				instance.Self = new List<BattlePlayer>();
			// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length
			// instead of a prefix read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.EnemyId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.EnemyRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Self.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
	
		public static void Serialize(System.IO.Stream stream, ITCrossArenaFinalFightReq instance)
		{
			// The scratch stream is borrowed from a shared pool and pushed back at the end. Each
			// nested message is written into it first to learn its byte count, which must come
			// before it on the wire.
			var tempStream = ProtocolParser.Stack.Pop();
			// Fields 1 to 3 are written even when zero, so every serialized message carries them.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.EnemyId);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.EnemyRank);
			if(instance.Self != null)
			{
				foreach(var element in instance.Self)
				{
					stream.WriteByte(34);
					// Clearing the length reuses the buffer for each element; a 5-byte
					// BattlePlayer is written as 34, then 5, then those 5 bytes.
					tempStream.SetLength(0);
					BattlePlayer.Serialize(tempStream, element);
					uint tempLength = (uint)tempStream.Length;
					ProtocolParser.WriteUInt32(stream, tempLength);
					// GetBuffer can return a larger array than was written, so only tempLength
					// bytes are copied.
					stream.Write(tempStream.GetBuffer(), 0, (int)tempLength);
				}
			}
			ProtocolParser.Stack.Push(tempStream);
		}
        public static byte[] SerializeToBytes(ITCrossArenaFinalFightReq instance) 
		{
			using(var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
        }
		public static void SerializeLengthDelimited(Stream stream, ITCrossArenaFinalFightReq instance)
		{
			// The whole message is serialized first because its varint length must be written
			// before its bytes.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		public ulong PlayerId { get; set; }

		public ulong EnemyId { get; set; }

		public uint EnemyRank { get; set; }

		public List<BattlePlayer> Self { get; set; }

	}

	#endregion
	
}
