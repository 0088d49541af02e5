/*
 * Converts a battle-calculation request between its properties and the Protocol Buffers wire
 * format, using the SilentOrbit ProtocolParser helpers. Each deserializing overload creates an
 * instance or takes one, makes sure the two list properties exist, and then loops over tag bytes.
 * Each tag is dispatched to the matching property, and unknown fields are skipped. The three loops
 * differ only in where they stop: at end of stream, at the end given by a varint length prefix, or
 * after a length the caller passes in. Serialize writes the fields in field-number order, and the
 * byte-array and length-prefixed writers are built on it.
 */
namespace Proto
{
	[global::System.Serializable]
	public class ITBattleCalcReq
	{
		public ITBattleCalcReq() {}
		/// <summary>
		/// Reads until the stream ends, so the message must fill the rest of the stream; when more
		/// data follows it, DeserializeLengthDelimited is the overload to use.
		/// </summary>
		public static ITBattleCalcReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new ITBattleCalcReq();
			Deserialize(stream, instance);
			return instance;
		}
		public static ITBattleCalcReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new ITBattleCalcReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// length is the number of bytes this message occupies from the current position; no prefix
		/// is read from the stream.
		/// </summary>
		public static ITBattleCalcReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new ITBattleCalcReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static ITBattleCalcReq Deserialize(byte[] buffer)
		{
			var instance = new ITBattleCalcReq();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills the given instance instead of a new one, so lists keep their old items and Param
		/// is merged, exactly as in Deserialize(stream, instance).
		/// </summary>
		public static ITBattleCalcReq Deserialize(byte[] buffer, ITBattleCalcReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges into instance: scalar fields take the last value read, repeated fields append to
		/// any items already in the lists, and an existing Param is filled in place rather than
		/// replaced.
		/// </summary>
		public static ITBattleCalcReq Deserialize(global::System.IO.Stream stream, ITBattleCalcReq instance)
		{
			if(instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
			if(instance.TimePoint == null)
				instance.TimePoint = new global::System.Collections.Generic.List<SkillTimePoint>();
			while (true)
			{
				// Each field starts with a tag byte equal to (field number << 3) | wire type; -1
				// means end of stream, which here is the normal end of the message.
				int num1 = stream.ReadByte();
				if(num1 == -1)
					break;
				switch (num1)
				{
					// 8 is field 1 with varint wire type (1 << 3 | 0).
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// 18 and 26 are fields 2 and 3 with length-delimited wire type; each
					// occurrence is one nested message carrying its own length prefix and adds one
					// list entry.
					case 18:
						instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.TimePoint.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					// 34 is field 4, length-delimited; if Param appears twice, the second
					// occurrence merges into the first rather than replacing it.
					case 34:
						if(instance.Param == null)
						{
							instance.Param = BattleParam.DeserializeLengthDelimited(stream);
							continue;
						}
						else
						{
							BattleParam.DeserializeLengthDelimited(stream, instance.Param);
							continue;
						}
					// 40 is field 5, a varint read as a bool.
					case 40:
						instance.NeedReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
					{
						// Any tag not matched above, including multi-byte keys for field numbers
						// above 15, is decoded here and its payload skipped; field number 0 is
						// never valid in protobuf, so it signals a corrupt stream.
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
		public static ITBattleCalcReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITBattleCalcReq instance)
		{
			if(instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
			if(instance.TimePoint == null)
				instance.TimePoint = new global::System.Collections.Generic.List<SkillTimePoint>();
			// Turns the varint byte count into an absolute end position: if reading prefix 5
			// leaves Position at 11, limit is 16. The stream must support Position.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int num1 = stream.ReadByte();
				// Unlike in Deserialize, running out of data before limit is an error, because the
				// prefix promised more bytes.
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
						instance.TimePoint.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 34:
						if(instance.Param == null)
						{
							instance.Param = BattleParam.DeserializeLengthDelimited(stream);
							continue;
						}
						else
						{
							BattleParam.DeserializeLengthDelimited(stream, instance.Param);
							continue;
						}
					case 40:
						instance.NeedReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
			// A field whose payload ran past the limit leaves Position beyond it, and that
			// mismatch is rejected.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static ITBattleCalcReq DeserializeLength(global::System.IO.Stream stream, int length, ITBattleCalcReq instance)
		{
			if(instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
			if(instance.TimePoint == null)
				instance.TimePoint = new global::System.Collections.Generic.List<SkillTimePoint>();
			// Same loop as DeserializeLengthDelimited, but the byte count comes from the caller
			// rather than from a prefix.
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
						instance.TimePoint.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 34:
						if(instance.Param == null)
						{
							instance.Param = BattleParam.DeserializeLengthDelimited(stream);
							continue;
						}
						else
						{
							BattleParam.DeserializeLengthDelimited(stream, instance.Param);
							continue;
						}
					case 40:
						instance.NeedReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
		public static void Serialize(global::System.IO.Stream stream, ITBattleCalcReq instance)
		{
			// Borrows a scratch stream from a shared stack and pushes it back at the end. Each
			// nested message is written into it first so its length is known before the length
			// prefix is written.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Id and NeedReportId are written on every call, even when they are 0 or false.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			if(instance.Player != null)
			{
				foreach(var element in instance.Player)
				{
					stream.WriteByte(18);
					// Clearing the scratch stream drops the previous element's bytes; GetBuffer
					// then exposes the underlying array, of which only the first length bytes are
					// copied.
					msField.SetLength(0);
					BattlePlayer.Serialize(msField, element);
					uint length = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.TimePoint != null)
			{
				foreach(var element in instance.TimePoint)
				{
					stream.WriteByte(26);
					msField.SetLength(0);
					SkillTimePoint.Serialize(msField, element);
					uint length = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			// Param is required and a null Param throws, though by then Id, Player and TimePoint
			// have already been written to stream.
			if(instance.Param == null)
				throw new global::System.ArgumentNullException("Param", "Required by proto specification.");
			stream.WriteByte(34);
			msField.SetLength(0);
			BattleParam.Serialize(msField, instance.Param);
			uint length1 = (uint)msField.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length1);
			stream.Write(msField.GetBuffer(), 0, (int)length1);
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.NeedReportId);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(ITBattleCalcReq instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The message is serialized to an array first, because the varint length prefix has to
		/// precede the body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITBattleCalcReq instance)
		{
			var buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public ulong Id { get; set; }

		/// <summary>
		/// The deserializers replace a null value with an empty list; Serialize writes nothing for
		/// it when it is null.
		/// </summary>
		public global::System.Collections.Generic.List<Proto.BattlePlayer> Player { get; set; }

		public global::System.Collections.Generic.List<Proto.SkillTimePoint> TimePoint { get; set; }

		public Proto.BattleParam Param { get; set; }

		public bool NeedReportId { get; set; }
	}

}
