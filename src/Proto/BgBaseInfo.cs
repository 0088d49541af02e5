/*
 * Reads and writes a record of four unsigned counters and a BGSTATUS value in protocol-buffer wire
 * format, using the SilentOrbit ProtocolParser helpers. The convenience Deserialize overloads
 * either create a fresh instance or wrap a byte array in a MemoryStream. They then hand off to one
 * of three stream readers, which differ only in where they stop: end of stream, a varint length
 * prefix, or a length the caller gives. Serialize writes every field in field order.
 * SerializeLengthDelimited builds on SerializeToBytes, and its output is what
 * DeserializeLengthDelimited expects.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

	[global::System.Serializable]
	public class BgBaseInfo
	{
		public BgBaseInfo() {}
		
		/// <summary>
		/// Fields 1 to 4 travel as varints; a new instance holds 0 in each, and a reader leaves
		/// that value in place when the field is absent from the input.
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


		/// <summary>
		/// Field 5 goes on the wire as a 64-bit varint and is cast to BGSTATUS on read, so any
		/// number in the stream is accepted whether or not the enum names it.
		/// </summary>
		private BGSTATUS _Status;
		public BGSTATUS Status
		{
			get { return _Status; }
			set { _Status = value; }
		}




  public static BgBaseInfo Deserialize(global::System.IO.Stream stream)
  {
   BgBaseInfo instance = new BgBaseInfo();
   Proto.BgBaseInfo.Deserialize(stream, instance);
   return instance;
  }
  
  public static BgBaseInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
  {
   BgBaseInfo instance = new BgBaseInfo();
   Proto.BgBaseInfo.DeserializeLengthDelimited(stream, instance);
   return instance;
  }
	
  public static BgBaseInfo DeserializeLength(global::System.IO.Stream stream, int length)
  {
   BgBaseInfo instance = new BgBaseInfo();
   Proto.BgBaseInfo.DeserializeLength(stream, length, instance);
   return instance;
  }

		public static BgBaseInfo Deserialize(byte[] buffer)
		{
			BgBaseInfo instance = new BgBaseInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Proto.BgBaseInfo.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the caller's instance rather than a new one, so fields missing from the buffer
		/// keep whatever values the instance already had.
		/// </summary>
		public static BgBaseInfo Deserialize(byte[] buffer, BgBaseInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Proto.BgBaseInfo.Deserialize(ms, instance);
			return instance;
		}

  /// <summary>
  /// Reads until ReadByte returns -1, so everything left in the stream is treated as one message,
  /// and an empty stream returns the instance unchanged. Each key byte is (field &lt;&lt; 3) | wire
  /// type, so 8, 16, 24, 32 and 40 are fields 1 to 5 as varints; for example 40 = 5 &lt;&lt; 3 | 0.
  /// If a field appears twice, the later value overwrites the earlier one.
  /// </summary>
  public static BgBaseInfo Deserialize(global::System.IO.Stream stream, BgBaseInfo instance)
  {
   while (true)
   {
    int keyByte = stream.ReadByte();
    if(keyByte == -1) {
     break;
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
            instance.WinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.FailTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
              instance.Status = (BGSTATUS) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
		}
      // Any other key byte, including a known field with an unexpected wire type, is decoded by
      // ReadKey and its value is skipped, so unknown fields do not stop the read.
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      // Field number 0 is not valid in protocol buffers, so it is reported as a corrupt stream
      // instead of being skipped.
      if(key.Field == 0)
         throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
   return instance;
  }
	
  /// <summary>
  /// The limit is the varint prefix plus the position after reading it; for example, a prefix of 6
  /// read from position 0 leaves the position at 1, giving a limit of 7. The stream must report
  /// Position.
  /// </summary>
  public static BgBaseInfo DeserializeLengthDelimited(global::System.IO.Stream stream, BgBaseInfo instance)
  {
   long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
   limit += stream.Position;
   while (true)
   {
    // Landing exactly on the limit ends the message; going past it means a value ran beyond the
    // declared length, which is an error.
    if (stream.Position >= limit)
    {
     if (stream.Position == limit)
      break;
     else
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    }

    // Running out of stream before the limit means the data is shorter than its declared length,
    // so this throws instead of returning.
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
            instance.WinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.FailTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
              instance.Status = (BGSTATUS) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
		}
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if(key.Field == 0)
         throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
   return instance;
  }
	
  public static BgBaseInfo DeserializeLength(global::System.IO.Stream stream, int length, BgBaseInfo instance)
  {
   // Same bounds check as the length-delimited reader, but the byte count comes from the caller
   // and is counted from the current position.
   long limit = stream.Position + length;
    while (true)
   {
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
            instance.WinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.FailTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
              instance.Status = (BGSTATUS) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		/// Writes all five fields, zeros included, each as a key byte followed by a varint, so even
		/// a default instance produces ten bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, BgBaseInfo instance)
		{
			// A value is popped from ProtocolParser's shared Stack before writing and pushed back
			// after the last field.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(0x8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Degree);
			stream.WriteByte(0x10);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
			stream.WriteByte(0x18);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.WinTimes);
			stream.WriteByte(0x20);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FailTimes);
            // Status is widened to ulong and written as a 64-bit varint to match the ReadUInt64 on
            // the read side.
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Status);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BgBaseInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Serializes into a buffer first because the length prefix must be known before the body
		/// is written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgBaseInfo instance)
		{
      byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
