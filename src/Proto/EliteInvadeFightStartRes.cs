/*
 * Reads and writes a response holding three repeated fields, a list of Reward, a list of unsigned
 * integers and a list of BattlePlayer, in the protocol buffers wire format through the SilentOrbit
 * ProtocolParser helpers. The byte[] overloads and the one-argument stream overloads only create
 * or wrap their input. They delegate to three parsing loops that stop at end of stream, at the end
 * of a varint length prefix, or at a length the caller gives. Each loop appends to the lists it
 * finds on the instance. Serialize writes every list element under its own key, using a scratch
 * MemoryStream borrowed from the shared ProtocolParser.Stack to size nested messages.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace Proto
{
	/// <summary>
	/// 精英副本入侵返回
	/// </summary>
	[global::System.Serializable]
	public class EliteInvadeFightStartRes 
	{
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf).
		/// </summary>
		/// <returns>The instance.</returns>
		public static EliteInvadeFightStartRes Deserialize(System.IO.Stream stream)
		{
			EliteInvadeFightStartRes instance = new EliteInvadeFightStartRes();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf) with a length prefix.
		/// </summary>
		/// <returns>The instance.</returns>
		public static EliteInvadeFightStartRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			EliteInvadeFightStartRes instance = new EliteInvadeFightStartRes();

			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf) with a known length
		/// </summary>
		/// <returns>The instance.</returns>
		public static EliteInvadeFightStartRes DeserializeLength(System.IO.Stream stream, int length)
		{
			EliteInvadeFightStartRes instance = new EliteInvadeFightStartRes();

			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance or part of an instance from a byte array (ProtocolBuffer)
		/// </summary>
		/// <returns>The instance.</returns>
		/// <param name="buffer">The byte array</param>
		public static EliteInvadeFightStartRes Deserialize(byte[] buffer)
		{
			EliteInvadeFightStartRes instance = new EliteInvadeFightStartRes();
			// Bytes are parsed to the end of the buffer, so the array must hold exactly one
			// message.
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;

		}

		/// <summary>
		/// Deserializes an instance or part of an instance from a byte array (ProtocolBuffer)
		/// </summary>
		/// <returns>The instance.</returns>
		/// <param name="buffer">The byte array</param>
		/// <param name="instance">The instance that will be Deserialized</param>
		public static EliteInvadeFightStartRes Deserialize(byte[] buffer, EliteInvadeFightStartRes instance)
		{
			// Every field is a list, so reusing an instance never replaces data: each call appends
			// what it reads to Drops, Random and Player.
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize the specified stream and instance.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static EliteInvadeFightStartRes Deserialize(System.IO.Stream stream, EliteInvadeFightStartRes instance)
		{
			// All three lists are created up front when null, so an empty input still returns
			// three empty lists rather than nulls.
			if(instance.Drops == null)
				instance.Drops = new List<Reward>();
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Player == null)
				instance.Player = new List<BattlePlayer>();
            while (true)
            {
                // A result of -1 from ReadByte is the only exit, so everything left in the stream
                // is treated as this message.
                int num = stream.ReadByte();
                int num2 = num;
                if (num == -1)
                {
                    break;
                }
                switch (num2)
                {
                    // Key 10 is field 1 with wire type 2, which is one Reward read with its own
                    // length prefix.
                    case 10:
                    {
                        instance.Drops.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    // Key 16 is field 2 as a single varint, and each occurrence adds one value;
                    // three entries on the wire give a three-element list. Other keys for field 2,
                    // such as a packed form under 18, go to the skip path below.
                    case 16:
                    {
                        instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 26:
                    {
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    }
                }
                // Unmatched keys are decoded in full, possibly over several bytes, and their
                // values are skipped by wire type. A key that decodes to field 0, as key bytes 0
                // to 7 do, aborts the parse.
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
		}
		
		public static EliteInvadeFightStartRes DeserializeLengthDelimited(System.IO.Stream stream, EliteInvadeFightStartRes instance)
		{
			if(instance.Drops == null)
				instance.Drops = new List<Reward>();
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Player == null)
				instance.Player = new List<BattlePlayer>();
			// The prefix is converted into an absolute end position, so the stream needs a working
			// Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    // Running out of data before the declared end is an error in this form.
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 10:
                    {
                        instance.Drops.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 16:
                    {
                        instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 26:
                    {
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    }
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            // This is triggered when the last value read ran past the end; the loop must stop
            // exactly at the limit.
            if(stream.Position != length)
			    throw new ProtocolBufferException("Read past max limit");
            return instance;
		}
		
		public static EliteInvadeFightStartRes DeserializeLength(System.IO.Stream stream, int length, EliteInvadeFightStartRes instance)
		{
			if(instance.Drops == null)
				instance.Drops = new List<Reward>();
			if(instance.Random == null)
				instance.Random = new List<uint>();
			if(instance.Player == null)
				instance.Player = new List<BattlePlayer>();
			// The caller passes the body size directly; otherwise this loop matches the prefixed
			// form.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 10:
                    {
                        instance.Drops.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 16:
                    {
                        instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 26:
                    {
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    }
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != limit) {
            	throw new ProtocolBufferException("Read past max limit");			
            }
			
			return instance;
		}
		
		
		public static void Serialize(System.IO.Stream stream, EliteInvadeFightStartRes instance)
		{
			// One scratch stream serves all nested elements. It is cleared before each use and
			// returned to the shared stack after the last list.
			var msField = ProtocolParser.Stack.Pop();
			
			// Null lists and empty lists both write nothing, so a response with no drops, values
			// or players serializes to zero bytes and reads back as three empty lists.
			if(instance.Drops != null)
			{
				foreach(var element in instance.Drops)
				{
					stream.WriteByte(10);
					msField.SetLength(0);
					Reward.Serialize(msField, element);
					var length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// Only the written length is copied, because GetBuffer exposes the whole
					// backing array, which may be larger.
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.Random != null)
			{
				foreach(var element in instance.Random)
				{
					// Each value gets its own key byte. Example: Random holding 1 and 2 writes 10
					// 01 10 02.
					stream.WriteByte(16);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			if(instance.Player != null)
			{
				foreach(var element in instance.Player)
				{
					stream.WriteByte(26);
					msField.SetLength(0);
					BattlePlayer.Serialize(msField, element);
					var length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			// Pushing the stream back makes it available to the next Pop on the shared stack.
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(EliteInvadeFightStartRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes the instance to a stream (Compact Protobuf) with a length prefix.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static void SerializeLengthDelimited(System.IO.Stream stream, EliteInvadeFightStartRes instance)
		{
			// Serializing to an array first gives the size needed for the varint prefix.
			var data = SerializeToBytes(instance);
			int length = data.Length;
			ProtocolParser.WriteUInt32(stream, (uint)length);
			stream.Write(data, 0, length);
		}
		
		/// <summary>
		/// Field 1, key 10; every read fills it by appending.
		/// </summary>
		public List<Reward> Drops  { get; set; }

		/// <summary>
		/// Field 2, key 16, with one varint and one key byte per element.
		/// </summary>
		public List<uint> Random  { get; set; }

		/// <summary>
		/// Field 3, key 26, with one length-prefixed BattlePlayer per element.
		/// </summary>
		public List<BattlePlayer> Player  { get; set; }

	}
	
}
