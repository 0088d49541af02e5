/*
 * Converts a battle-calculation response between its properties and the Protocol Buffers wire
 * format. The deserializing overloads make sure the Player list exists and then read tag bytes
 * until the end of the stream, the end of a varint length prefix, or a caller-given length. Each
 * tag sets or appends to the matching property, and unknown fields are skipped. Serialize writes
 * Id, each player, the required Result and, when it is present, ReportId, sizing nested messages
 * through a pooled scratch stream.
 */
namespace Proto
{
	[global::System.Serializable]
	public class ITBattleCalcRes
	{
		public ITBattleCalcRes() {}
		public static ITBattleCalcRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new ITBattleCalcRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static ITBattleCalcRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new ITBattleCalcRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static ITBattleCalcRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new ITBattleCalcRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Wraps the whole array as a stream, so every byte of buffer is treated as part of this
		/// one message.
		/// </summary>
		public static ITBattleCalcRes Deserialize(byte[] buffer)
		{
			var instance = new ITBattleCalcRes();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static ITBattleCalcRes Deserialize(byte[] buffer, ITBattleCalcRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges into instance: a repeated Id or ReportId overwrites the earlier value, players
		/// are appended, and an existing Result is filled in place.
		/// </summary>
		public static ITBattleCalcRes Deserialize(global::System.IO.Stream stream, ITBattleCalcRes instance)
		{
			if(instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
			while (true)
			{
				// A tag byte is (field number << 3) | wire type; end of stream ends the message
				// normally here.
				int num1 = stream.ReadByte();
				if(num1 == -1)
					break;
				switch (num1)
				{
					// 8 is field 1, a varint.
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// 18 is field 2, length-delimited; one player is added per occurrence.
					case 18:
						instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					// 26 is field 3, length-delimited; a second occurrence merges into the Result
					// already read.
					case 26:
						if(instance.Result == null)
						{
							instance.Result = BattleResult.DeserializeLengthDelimited(stream);
							continue;
						}
						else
						{
							BattleResult.DeserializeLengthDelimited(stream, instance.Result);
							continue;
						}
					// 34 is field 4, a length-prefixed string, the counterpart of the UTF-8 bytes
					// that Serialize writes.
					case 34:
						instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						// Unmatched tags, including multi-byte keys for higher field numbers, are
						// decoded and skipped; field 0 cannot occur in valid data.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
                        uint field = key.Field;
                        if (field == 0)
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		public static ITBattleCalcRes DeserializeLengthDelimited(global::System.IO.Stream stream, ITBattleCalcRes instance)
		{
			if(instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
			// The end position is the prefix value plus the position after the prefix, so the
			// prefix itself is not counted.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int num1 = stream.ReadByte();
				// Data ending before limit means the prefix overstated the size, so it is treated
				// as an error rather than as the end of the message.
				if (num1 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num1)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						if(instance.Result == null)
						{
							instance.Result = BattleResult.DeserializeLengthDelimited(stream);
							continue;
						}
						else
						{
							BattleResult.DeserializeLengthDelimited(stream, instance.Result);
							continue;
						}
					case 34:
						instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
                        uint field = key.Field;
                        if (field == 0)
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// Position beyond limit means a field's payload crossed the declared boundary.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static ITBattleCalcRes DeserializeLength(global::System.IO.Stream stream, int length, ITBattleCalcRes instance)
		{
			if(instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
			// The caller supplies the byte count; the remaining checks match
			// DeserializeLengthDelimited.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num1 = stream.ReadByte();
				if (num1 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num1)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						if(instance.Result == null)
						{
							instance.Result = BattleResult.DeserializeLengthDelimited(stream);
							continue;
						}
						else
						{
							BattleResult.DeserializeLengthDelimited(stream, instance.Result);
							continue;
						}
					case 34:
						instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
                        uint field = key.Field;
                        if (field == 0)
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, ITBattleCalcRes instance)
		{
			// Takes a reusable MemoryStream from the shared stack; each nested message is written
			// into it to learn its length, then copied to stream after the varint prefix.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Id is written on every call, even when it is 0.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			if(instance.Player != null)
			{
				foreach(var element in instance.Player)
				{
					stream.WriteByte(18);
					// Resetting the length reuses the same buffer for each player; only the first
					// length bytes of GetBuffer belong to this player.
					msField.SetLength(0);
					BattlePlayer.Serialize(msField, element);
					uint length = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			// Result is required; a null Result throws after Id and the players have already been
			// written.
			if(instance.Result == null)
				throw new global::System.ArgumentNullException("Result", "Required by proto specification.");
			stream.WriteByte(26);
			msField.SetLength(0);
			BattleResult.Serialize(msField, instance.Result);
			uint length1 = (uint)msField.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length1);
			stream.Write(msField.GetBuffer(), 0, (int)length1);
			// ReportId is optional: when it is null, field 4 is omitted and a reader leaves its
			// own value unchanged.
			if (instance.ReportId != null)
			{
				stream.WriteByte(34);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
			}
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(ITBattleCalcRes instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the body size as a varint followed by the body, which is the framing
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITBattleCalcRes instance)
		{
			var buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public ulong Id { get; set; }

		/// <summary>
		/// The deserializers create an empty list when it is null; Serialize skips it when it is
		/// null.
		/// </summary>
		public global::System.Collections.Generic.List<Proto.BattlePlayer> Player { get; set; }

		public Proto.BattleResult Result { get; set; }

		/// <summary>
		/// Null means that field 4 is absent on the wire.
		/// </summary>
		public string ReportId { get; set; }
	}

}
