/*
 * Reads and writes a protocol buffer message with one repeated field: a list of BattlePlayer
 * entries under field 1. The three read loops share one field switch and differ only in where they
 * stop. Deserialize stops at end of stream, DeserializeLengthDelimited after a varint length
 * prefix, and DeserializeLength after a byte count the caller gives. The byte-array overloads wrap
 * the buffer in a MemoryStream and take the end-of-stream path. Serialize encodes each player into
 * a scratch stream taken from ProtocolParser.Stack and pushes it back at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class BattlePlayers
	{
		public BattlePlayers ()
		{
		}
		public static BattlePlayers Deserialize(Stream stream)
		{
			var instance = new BattlePlayers();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BattlePlayers DeserializeLengthDelimited(Stream stream)
		{
			var instance = new BattlePlayers();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BattlePlayers DeserializeLength(Stream stream, int length)
		{
			var instance = new BattlePlayers();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BattlePlayers Deserialize(byte[] buffer)
		{
			var instance = new BattlePlayers();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BattlePlayers Deserialize(byte[] buffer, BattlePlayers instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte returns -1, so the message must fill the rest of the stream.
		/// Decoding into an instance that already holds players appends the new ones instead of
		/// replacing them.
		/// </summary>
		public static BattlePlayers Deserialize(Stream stream, BattlePlayers instance)
		{
			if(instance.Players == null)
				instance.Players = new List<BattlePlayer>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Any key byte not matched below is parsed as a full varint key, so keys for
					// larger field numbers also work, and its value is skipped by wire type. A
					// field number of 0 can only come from a corrupt stream.
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					// Key 10 is field 1 with wire type 2 (1 << 3 | 2). Each occurrence adds one
					// length-prefixed BattlePlayer.
					case 10:
					{
						instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					}
				}
				
			}
			
			
			return instance;
		}
		
		public static BattlePlayers DeserializeLengthDelimited(Stream stream, BattlePlayers instance)
		{
			if(instance.Players == null)
				instance.Players = new List<BattlePlayer>();
			// The prefix gives the body size, and adding the current position makes it an absolute
			// end offset. For example, a prefix of 12 whose read ends at position 40 gives a limit
			// of 52.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					}
				}
				
			}
			
			// A nested value that runs beyond the declared end leaves Position above limit and is
			// rejected here.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static BattlePlayers DeserializeLength(Stream stream, int length, BattlePlayers instance)
		{
			if(instance.Players == null)
				instance.Players = new List<BattlePlayer>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					}
				}
				
			}
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static void Serialize(Stream stream, BattlePlayers instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			if(instance.Players != null)
			{
				foreach(var instanceField in instance.Players)
				{
					// Id = 1, Type = LengthDelimited, Modifier = Repeated
					stream.WriteByte(10);
					// The scratch stream is emptied before each player because it is reused. Only
					// ssize bytes of GetBuffer are copied, since the underlying array can be
					// longer than the data.
					msField.SetLength(0);
					BattlePlayer.Serialize(msField, instanceField);
					uint ssize = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, ssize);
					stream.Write(msField.GetBuffer(), 0, (int)ssize);
				}
			}
			
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BattlePlayers instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BattlePlayers instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		// Id = 1, Local name: Players
		public List<BattlePlayer> Players
		{
			get;
			set;
		}
	}
	
}
