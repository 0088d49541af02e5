/*
 * Decodes and encodes a message with four fields through the SilentOrbit protocol buffer parser: a
 * bool Ok (field 1), a repeated uint Random (field 2), a repeated nested BattlePlayer list Player
 * (field 3, length-delimited) and a uint FreeTime (field 4). Each decoding loop first makes sure
 * both lists exist, then matches one-byte keys to fields and skips any other key; the loops differ
 * only in how the end of the message is found. Serialize writes Ok, each Random value, each Player
 * as a length-prefixed block built in a scratch stream borrowed from ProtocolParser.Stack, and
 * then FreeTime, in field order.
 */
#pragma warning disable CS0169, CS0649, CS1572, IDE1006

namespace Proto
{
	[global::System.Serializable]
	public class PlayerBossZhaoHuanRes
	{
		public PlayerBossZhaoHuanRes() { }
		public static PlayerBossZhaoHuanRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new PlayerBossZhaoHuanRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new PlayerBossZhaoHuanRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new PlayerBossZhaoHuanRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanRes Deserialize(byte[] buffer)
		{
			var instance = new PlayerBossZhaoHuanRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanRes Deserialize(byte[] buffer, PlayerBossZhaoHuanRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerBossZhaoHuanRes Deserialize(global::System.IO.Stream stream, PlayerBossZhaoHuanRes instance)
		{
			// Lists are created only when null; when decoding into an instance that already has
			// lists, new elements are appended to the old ones instead of replacing them.
			if (instance.Random == null)
				instance.Random = new global::System.Collections.Generic.List<uint>();
			
			if (instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
			
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// A key byte is the field number times 8 plus the wire type: 8 is field 1 varint,
				// 16 is field 2 varint, 26 is field 3 length-delimited (3*8+2), and 32 is field 4
				// varint.
				switch (keyByte)
				{
					case 8:
						instance.Ok = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						// Each key 16 adds one value, so the repeated field is read in unpacked
						// form, one key per element; a packed field 2 arrives with key 18 and goes
						// to SkipKey below.
						instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
					case 26:
						// This matches Serialize, which writes each player as a varint length
						// followed by that many bytes; one key 26 yields one list entry.
						instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.FreeTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Any other key, including unknown fields, is decoded and its value skipped by
				// wire type.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
	
		public static PlayerBossZhaoHuanRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerBossZhaoHuanRes instance)
		{
			if (instance.Random == null)
				instance.Random = new global::System.Collections.Generic.List<uint>();
			
			if (instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
			
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Example: a prefix of 20 read at position 4 sets the limit to 24; nested players must
			// end inside it, or the overshoot throws below.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
				 	if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Ok = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
					case 26:
						instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.FreeTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static PlayerBossZhaoHuanRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerBossZhaoHuanRes instance)
		{
			// Same list setup as the other loops; the byte count here comes from the caller, not
			// from the stream.
			if (instance.Random == null)
				instance.Random = new global::System.Collections.Generic.List<uint>();
			
			if (instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
			
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
				 	if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Ok = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
					case 26:
						instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.FreeTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, PlayerBossZhaoHuanRes instance)
		{
			// The scratch stream is reused for every nested player and pushed back at the end so
			// later Serialize calls can borrow it.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			//field and value
			stream.WriteByte((byte)8);
			// Ok is written even when false, as the bytes 0x08 0x00.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Ok);
			
			// A null list and an empty list both write nothing for field 2; a non-empty list
			// writes a 0x10 key before every value.
			if (instance.Random != null)
			{
				foreach (var element in instance.Random)
				{
					//field and value
					stream.WriteByte((byte)16);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
				}
			}
			
			if (instance.Player != null)
			{
				foreach (var element in instance.Player)
				{
					//field and value
					stream.WriteByte((byte)26);
					// Clearing the scratch stream before each player keeps earlier players' bytes
					// out of this one's encoding.
					msField.SetLength(0);
					Proto.BattlePlayer.Serialize(msField, element);
					// GetBuffer returns the whole backing array, which can be longer than the
					// data, so only msFieldLength bytes are copied after the length prefix.
					uint msFieldLength = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
					stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
				}
			}
			
			//field and value
			stream.WriteByte((byte)32);
			// FreeTime is always written last, even when 0.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FreeTime);
		
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PlayerBossZhaoHuanRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerBossZhaoHuanRes instance)
		{
			// Encoding the whole message to an array first yields its length for the varint prefix
			// written ahead of it.
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		public bool Ok { get; set; }
	
		/// <summary>
		/// Values keep the order in which their key-16 entries appeared in the stream.
		/// </summary>
		public global::System.Collections.Generic.List<uint> Random { get; set; }
	
		/// <summary>
		/// Null after construction; the decoders fill it, and Serialize writes nothing for it while
		/// it is null.
		/// </summary>
		public global::System.Collections.Generic.List<Proto.BattlePlayer> Player { get; set; }
	
		public uint FreeTime { get; set; }
	
	}
	
}
#pragma warning restore CS0169, CS0649, CS1572, IDE1006
