/*
 * Reads and writes a protocol buffer message made of two repeated fields: Random, unsigned varints
 * under field 1, and Player, nested BattlePlayer messages under field 2. Each Deserialize overload
 * first creates any missing list and then appends every occurrence, so reading into an existing
 * instance adds to its lists instead of replacing them. Reading stops at end of stream, at the end
 * given by a varint length prefix, or after a byte count from the caller. Serialize writes every
 * Random value and then every Player, and each player is preceded by a length measured in a pooled
 * scratch stream.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Proto
{
	[global::System.Serializable]
	public class HeroPracticeFightStartRes
	{
		
		public HeroPracticeFightStartRes(){}
		
		
		public static Proto.HeroPracticeFightStartRes Deserialize(Stream stream)
		{
			Proto.HeroPracticeFightStartRes instance = new Proto.HeroPracticeFightStartRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartRes DeserializeLengthDelimited(Stream stream)
		{
			Proto.HeroPracticeFightStartRes instance = new Proto.HeroPracticeFightStartRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartRes DeserializeLength(Stream stream, int length)
		{
			Proto.HeroPracticeFightStartRes instance = new Proto.HeroPracticeFightStartRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartRes Deserialize(byte[] buffer)
		{
			Proto.HeroPracticeFightStartRes instance = new Proto.HeroPracticeFightStartRes();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller's instance keeps any list entries it already has, and decoded entries are
		/// appended after them.
		/// </summary>
		public static Proto.HeroPracticeFightStartRes Deserialize(byte[] buffer, Proto.HeroPracticeFightStartRes instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartRes Deserialize(Stream stream, Proto.HeroPracticeFightStartRes instance)
		{
			// Both lists exist before the loop so cases 8 and 18 can append without null checks. A
			// list left null by the caller becomes empty even if the stream holds no such field.
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Player == null)
				instance.Player = new List<Proto.BattlePlayer>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					case 8:
						// Each key byte 8 carries exactly one value. A packed list under key 10 is
						// not matched here, so it falls to default and is skipped.
						instance.Random.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					
					case 18:
						// Key 18 is field 2 with the length-delimited wire type. BattlePlayer
						// reads its own length prefix and stops there.
						instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						// Unmatched keys are decoded in full and their values skipped. Field
						// number 0 is rejected because no valid key carries it.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartRes DeserializeLengthDelimited(Stream stream, Proto.HeroPracticeFightStartRes instance)
		{
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Player == null)
				instance.Player = new List<Proto.BattlePlayer>();
			// Turns the prefix into an absolute end position, so the loop below reads only this
			// message's bytes.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the declared end means the input was truncated.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.Random.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					
					case 18:
						instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// The loop exits only at or past the end, so a mismatch means a player or value ran
			// beyond the declared length.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static Proto.HeroPracticeFightStartRes DeserializeLength(Stream stream, int length, Proto.HeroPracticeFightStartRes instance)
		{
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Player == null)
				instance.Player = new List<Proto.BattlePlayer>();
			// For example, position 20 with a length of 8 sets the limit to 28.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.Random.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					
					case 18:
						instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		
		public static void Serialize(Stream stream, Proto.HeroPracticeFightStartRes instance)
		{
			// Scratch stream that holds one serialized player at a time; it is pushed back to the
			// pool at the end.
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Random != null)
			{
				// A null list writes nothing. Values go out in list order with one key per value,
				// so [3, 7] becomes 08 03 08 07.
				foreach(var i1 in instance.Random)
				{
					//type is uint

						
					stream.WriteByte(8);
					ProtocolParser.WriteUInt32(stream, i1);
				}
			}
			if(instance.Player != null)
			{
				foreach(var i1 in instance.Player)
				{

					
					stream.WriteByte(18);
					// Cleared for each player so that its length counts only that player's bytes.
					msField.SetLength(0);
					Proto.BattlePlayer.Serialize(msField, i1);
					uint l2 = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, l2);
				// GetBuffer may be longer than the data, so exactly l2 bytes are copied after the
				// varint length.
				stream.Write(msField.GetBuffer(), 0, (int)l2);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.HeroPracticeFightStartRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the written bytes.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, Proto.HeroPracticeFightStartRes instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The full message is built first because its length must come before it.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		
		#region Getter / Setters
		
		/// <summary>
		/// radom
		/// </summary>
		public List<uint> Random { get; set; }
		
		/// <summary>
		/// 玩家
		/// </summary>
		public List<Proto.BattlePlayer> Player { get; set; }
		
		#endregion
		
		
	}
	
}
