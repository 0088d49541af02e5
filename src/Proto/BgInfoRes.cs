/*
 * Reads and writes a thirteen-field record in protocol-buffer wire format through the SilentOrbit
 * ProtocolParser helpers. The record holds unsigned counters, ranks and day values, one bool and
 * one BGSTATUS value. Convenience overloads create an instance or wrap a byte array, then call one
 * of three stream readers. These readers share the same field switch and differ only in how they
 * find the end of the message: end of stream, a varint length prefix, or a length the caller
 * gives. Serialize always writes every field in field-number order, and the byte-array and
 * length-delimited writers are built on it.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

	[global::System.Serializable]
	public class BgInfoRes
	{
		public BgInfoRes() {}
		
		/// <summary>
		/// Fields 1 to 3 and 6 to 13 are uint varints; any field absent from the input keeps its
		/// prior value, which is 0 on a new instance.
		/// </summary>
		private uint _Degree;
		public uint Degree
		{
			get { return _Degree; }
			set { _Degree = value; }
		}

		private uint _Score;
		public uint Score
		{
			get { return _Score; }
			set { _Score = value; }
		}

		private uint _ResidualDay;
		public uint ResidualDay
		{
			get { return _ResidualDay; }
			set { _ResidualDay = value; }
		}

		/// <summary>
		/// Field 4 is written and read with WriteBool and ReadBool as a varint.
		/// </summary>
		private bool _Open;
		public bool Open
		{
			get { return _Open; }
			set { _Open = value; }
		}


		/// <summary>
		/// Field 5 is a 64-bit varint cast to BGSTATUS, so numbers the enum does not name still
		/// load without error.
		/// </summary>
		private BGSTATUS _Status;
		public BGSTATUS Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

		private uint _EloScore;
		public uint EloScore
		{
			get { return _EloScore; }
			set { _EloScore = value; }
		}

		private uint _OpenDay;
		public uint OpenDay
		{
			get { return _OpenDay; }
			set { _OpenDay = value; }
		}

		private uint _WinTimes;
		public uint WinTimes
		{
			get { return _WinTimes; }
			set { _WinTimes = value; }
		}

		private uint _FailTimes;
		public uint FailTimes
		{
			get { return _FailTimes; }
			set { _FailTimes = value; }
		}

		private uint _LastMonthLocalRank;
		public uint LastMonthLocalRank
		{
			get { return _LastMonthLocalRank; }
			set { _LastMonthLocalRank = value; }
		}

		private uint _LastMonthCrossRank;
		public uint LastMonthCrossRank
		{
			get { return _LastMonthCrossRank; }
			set { _LastMonthCrossRank = value; }
		}

		private uint _PenaltyStamp;
		public uint PenaltyStamp
		{
			get { return _PenaltyStamp; }
			set { _PenaltyStamp = value; }
		}

		private uint _TodayWinTimes;
		public uint TodayWinTimes
		{
			get { return _TodayWinTimes; }
			set { _TodayWinTimes = value; }
		}



  public static BgInfoRes Deserialize(global::System.IO.Stream stream)
  {
   BgInfoRes instance = new BgInfoRes();
   Proto.BgInfoRes.Deserialize(stream, instance);
   return instance;
  }
  
  public static BgInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
  {
   BgInfoRes instance = new BgInfoRes();
   Proto.BgInfoRes.DeserializeLengthDelimited(stream, instance);
   return instance;
  }
	
  public static BgInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
  {
   BgInfoRes instance = new BgInfoRes();
   Proto.BgInfoRes.DeserializeLength(stream, length, instance);
   return instance;
  }

		public static BgInfoRes Deserialize(byte[] buffer)
		{
			BgInfoRes instance = new BgInfoRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Proto.BgInfoRes.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance, so values set beforehand survive unless the buffer holds
		/// those fields.
		/// </summary>
		public static BgInfoRes Deserialize(byte[] buffer, BgInfoRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Proto.BgInfoRes.Deserialize(ms, instance);
			return instance;
		}

  /// <summary>
  /// Consumes the stream until ReadByte returns -1, so the message must be the last thing in the
  /// stream. Each key byte is (field &lt;&lt; 3) | wire type: 8 through 104 in steps of 8 are
  /// fields 1 to 13 with wire type 0. For example, 104 = 13 &lt;&lt; 3 | 0.
  /// </summary>
  public static BgInfoRes Deserialize(global::System.IO.Stream stream, BgInfoRes instance)
  {
   while (true)
   {
    int keyByte = stream.ReadByte();
    if(keyByte == -1) {
     break;
    }

	switch (keyByte)
	{
          // Matching on the raw first byte works because every field number here is 15 or below,
          // which keeps each key to a single byte.
          case 8:
            instance.Degree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.ResidualDay = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Open = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 40:
              instance.Status = (BGSTATUS) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
          case 48:
            instance.EloScore = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.OpenDay = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.WinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.FailTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.LastMonthLocalRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.LastMonthCrossRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.PenaltyStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.TodayWinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
		}
      // Unmatched bytes, such as a known field sent with another wire type or a field number above
      // 15, are decoded as a full key and then skipped, so newer senders' extra fields are
      // ignored.
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      // A field number of 0 cannot occur in valid protocol-buffer data, so the read is aborted.
      if(key.Field == 0)
         throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
   return instance;
  }
	
  /// <summary>
  /// Reads a varint byte count and converts it to an absolute stop position. For example, a prefix
  /// of 30 ending at position 5 stops the loop at 35. Requires a stream with a readable Position.
  /// </summary>
  public static BgInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, BgInfoRes instance)
  {
   long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
   limit += stream.Position;
   while (true)
   {
    // Stopping exactly at the limit ends the message; a position past it means the last value
    // straddled the boundary, and that is rejected.
    if (stream.Position >= limit)
    {
     if (stream.Position == limit)
      break;
     else
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    }

    // End of stream before the limit means the declared length promised more bytes than exist.
    int keyByte = stream.ReadByte();
    if(keyByte == -1) {
     throw new global::System.IO.EndOfStreamException();
    }

	switch (keyByte)
	{
          case 8:
            instance.Degree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.ResidualDay = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Open = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 40:
              instance.Status = (BGSTATUS) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
          case 48:
            instance.EloScore = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.OpenDay = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.WinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.FailTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.LastMonthLocalRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.LastMonthCrossRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.PenaltyStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.TodayWinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
		}
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if(key.Field == 0)
         throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
   return instance;
  }
	
  /// <summary>
  /// Bounded by a caller-supplied byte count measured from the current position, for use when the
  /// length is known from elsewhere rather than from a prefix.
  /// </summary>
  public static BgInfoRes DeserializeLength(global::System.IO.Stream stream, int length, BgInfoRes instance)
  {
   long limit = stream.Position + length;
    while (true)
   {
    // The same exact-limit rule as the length-delimited reader applies here.
    if (stream.Position >= limit)
    {
     if (stream.Position == limit)
      break;
     else
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    }
    int keyByte = stream.ReadByte();
    if(keyByte == -1) {
     throw new global::System.IO.EndOfStreamException();
    }

	switch (keyByte)
	{
          case 8:
            instance.Degree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.ResidualDay = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Open = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 40:
              instance.Status = (BGSTATUS) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
          case 48:
            instance.EloScore = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.OpenDay = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.WinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.FailTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.LastMonthLocalRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.LastMonthCrossRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.PenaltyStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.TodayWinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
		}
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if(key.Field == 0)
         throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
   return instance;
  }
		
		/// <summary>
		/// Writes all thirteen fields whether or not they hold default values, so a default
		/// instance produces 26 bytes: one key byte and one zero varint byte per field.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, BgInfoRes instance)
		{
			// A value is popped from ProtocolParser's shared Stack here and pushed back only after
			// the last field is written.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(0x8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Degree);
			stream.WriteByte(0x10);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
			stream.WriteByte(0x18);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ResidualDay);
			stream.WriteByte(0x20);
			// The bool occupies field 4 with key 0x20, matching the ReadBool case 32 on the read
			// side.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Open);
            // Key 40 (0x28) is field 5, written as a 64-bit varint after widening the enum to
            // ulong, in step with ReadUInt64 on read.
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Status);
			stream.WriteByte(0x30);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.EloScore);
			stream.WriteByte(0x38);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OpenDay);
			stream.WriteByte(0x40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.WinTimes);
			stream.WriteByte(0x48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FailTimes);
			stream.WriteByte(0x50);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LastMonthLocalRank);
			stream.WriteByte(0x58);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LastMonthCrossRank);
			stream.WriteByte(0x60);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PenaltyStamp);
			// Key 0x68 is field 13, the highest field, and still fits in one key byte.
			stream.WriteByte(0x68);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TodayWinTimes);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BgInfoRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The body is built in memory first so its byte length can be written as a varint prefix
		/// ahead of it; DeserializeLengthDelimited consumes exactly this layout.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgInfoRes instance)
		{
      byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
