/*
 * Converts stored battle report data between its properties and the Protocol Buffers wire format.
 * The deserializers make sure the GParam, Player and TimePoint lists exist, then read tag bytes
 * until the stream ends, a varint length prefix is used up, or a caller-given length is reached.
 * Each tag sets a scalar, appends to a list or merges the nested Param, and unknown fields are
 * skipped. Serialize writes seven fields in field-number order: ReportId and Param must be
 * non-null, Kind and Stamp are always written, and list fields are skipped when null. The array
 * and length-prefixed forms wrap these two core methods.
 */
namespace Proto
{
	[global::System.Serializable]
	public class ITBattleReportData
	{
		public ITBattleReportData() {}
		public static ITBattleReportData Deserialize(global::System.IO.Stream stream)
		{
			var instance = new ITBattleReportData();
			Deserialize(stream, instance);
			return instance;
		}
		public static ITBattleReportData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new ITBattleReportData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// length counts the bytes from the current position; nothing is read to find it.
		/// </summary>
		public static ITBattleReportData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new ITBattleReportData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static ITBattleReportData Deserialize(byte[] buffer)
		{
			var instance = new ITBattleReportData();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static ITBattleReportData Deserialize(byte[] buffer, ITBattleReportData instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges into instance: scalar fields keep the last value seen, GParam, Player and
		/// TimePoint append to existing items, and an existing Param is filled in place.
		/// </summary>
		public static ITBattleReportData Deserialize(global::System.IO.Stream stream, ITBattleReportData instance)
		{
			if(instance.GParam == null)
				instance.GParam = new global::System.Collections.Generic.List<uint>();
			if(instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
			if(instance.TimePoint == null)
				instance.TimePoint = new global::System.Collections.Generic.List<SkillTimePoint>();
			while (true)
			{
				// The tag byte is (field number << 3) | wire type; -1 is the normal end of the
				// message in this overload.
				int num1 = stream.ReadByte();
				if(num1 == -1)
					break;
				switch (num1)
				{
					// 10 is field 1, length-delimited, read as a string.
					case 10:
						instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					// 16 is field 2, a varint.
					case 16:
						instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// 24 is field 3 with varint wire type, so each value arrives under its own
					// tag. Only this one-tag-per-value form is matched here; a packed list would
					// carry tag 26 and reach default, where it is skipped.
					case 24:
						instance.GParam.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
					// 34 and 42 are fields 4 and 5, length-delimited, each adding one nested
					// message to its list.
					case 34:
						instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.TimePoint.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					// 50 is field 6; a repeated occurrence merges into the existing Param.
					case 50:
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
					// 56 is field 7, a varint.
					case 56:
						instance.Stamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// Decodes tags not listed above, including multi-byte keys for field
						// numbers above 15, and skips their payload by wire type; a field number
						// of 0 means the stream is corrupt.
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
		public static ITBattleReportData DeserializeLengthDelimited(global::System.IO.Stream stream, ITBattleReportData instance)
		{
			if(instance.GParam == null)
				instance.GParam = new global::System.Collections.Generic.List<uint>();
			if(instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
			if(instance.TimePoint == null)
				instance.TimePoint = new global::System.Collections.Generic.List<SkillTimePoint>();
			// Converts the prefix into an absolute end: prefix 20 read with Position then at 4
			// gives limit 24.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int num1 = stream.ReadByte();
				// Reaching end of stream inside the declared length is an error, unlike in
				// Deserialize.
				if (num1 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num1)
				{
					case 10:
						instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.GParam.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
					case 34:
						instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.TimePoint.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 50:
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
					case 56:
						instance.Stamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
			// A field payload that extended past limit would leave Position beyond it, so that
			// case is rejected here.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static ITBattleReportData DeserializeLength(global::System.IO.Stream stream, int length, ITBattleReportData instance)
		{
			if(instance.GParam == null)
				instance.GParam = new global::System.Collections.Generic.List<uint>();
			if(instance.Player == null)
				instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
			if(instance.TimePoint == null)
				instance.TimePoint = new global::System.Collections.Generic.List<SkillTimePoint>();
			// The limit comes from the caller's length instead of a prefix; the rest of the loop
			// matches DeserializeLengthDelimited.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num1 = stream.ReadByte();
				if (num1 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num1)
				{
					case 10:
						instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.GParam.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
					case 34:
						instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						instance.TimePoint.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 50:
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
					case 56:
						instance.Stamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		public static void Serialize(global::System.IO.Stream stream, ITBattleReportData instance)
		{
			// Takes a scratch stream from the shared stack for sizing nested messages; it is
			// pushed back on the last line.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// ReportId is required: a null ReportId throws before anything is written, and then
			// its UTF-8 bytes are written with a length prefix.
			if(instance.ReportId == null)
				throw new global::System.ArgumentNullException("ReportId", "Required by proto specification.");
			stream.WriteByte(10);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
			// Kind is written on every call, even when it is 0.
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
			// Each GParam value gets its own tag 24, matching the form the readers accept.
			if(instance.GParam != null)
			{
				foreach(var element in instance.GParam)
				{
					stream.WriteByte(24);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
				}
			}
			if(instance.Player != null)
			{
				foreach(var element in instance.Player)
				{
					stream.WriteByte(34);
					// Each player is written into the emptied scratch stream to find its length,
					// then the varint length and the first length bytes of the buffer are copied
					// to stream.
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
					stream.WriteByte(42);
					msField.SetLength(0);
					SkillTimePoint.Serialize(msField, element);
					uint length = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			// Param is required; a null Param throws after fields 1 through 5 have already gone to
			// stream.
			if(instance.Param == null)
				throw new global::System.ArgumentNullException("Param", "Required by proto specification.");
			stream.WriteByte(50);
			msField.SetLength(0);
			BattleParam.Serialize(msField, instance.Param);
			uint length1 = (uint)msField.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length1);
			stream.Write(msField.GetBuffer(), 0, (int)length1);
			// Stamp is written on every call, even when it is 0.
			stream.WriteByte(56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Stamp);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(ITBattleReportData instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Builds the full byte array first so its length can be written as a varint ahead of it.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITBattleReportData instance)
		{
			var buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public string ReportId { get; set; }

		public uint Kind { get; set; }

		/// <summary>
		/// Null on serialization writes no values; the deserializers turn null into an empty list
		/// before appending.
		/// </summary>
		public global::System.Collections.Generic.List<uint> GParam { get; set; }

		public global::System.Collections.Generic.List<Proto.BattlePlayer> Player { get; set; }

		public global::System.Collections.Generic.List<Proto.SkillTimePoint> TimePoint { get; set; }

		public Proto.BattleParam Param { get; set; }

		public uint Stamp { get; set; }
	}

}
