/*
 * Reads and writes a one-field protocol-buffer message holding an unsigned count, using the
 * SilentOrbit ProtocolParser helpers. The Deserialize overloads either build a new instance or
 * wrap a byte array in a MemoryStream, then call one of three stream readers. Those readers stop
 * at end of stream, at a varint length prefix, or at a caller-given length. Serialize always
 * writes the field; SerializeToBytes and SerializeLengthDelimited wrap it for byte-array and
 * prefixed output.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

	[global::System.Serializable]
	public class SevenDayAvaiNumRes
	{
		public SevenDayAvaiNumRes() {}
		
		/// <summary>
		/// Field 1, sent as a varint; it stays 0 on a new instance when the input lacks it.
		/// </summary>
		private uint _Num;
		public uint Num
		{
			get { return _Num; }
			set { _Num = value; }
		}



  public static SevenDayAvaiNumRes Deserialize(global::System.IO.Stream stream)
  {
   SevenDayAvaiNumRes instance = new SevenDayAvaiNumRes();
   Proto.SevenDayAvaiNumRes.Deserialize(stream, instance);
   return instance;
  }
  
  public static SevenDayAvaiNumRes DeserializeLengthDelimited(global::System.IO.Stream stream)
  {
   SevenDayAvaiNumRes instance = new SevenDayAvaiNumRes();
   Proto.SevenDayAvaiNumRes.DeserializeLengthDelimited(stream, instance);
   return instance;
  }
	
  public static SevenDayAvaiNumRes DeserializeLength(global::System.IO.Stream stream, int length)
  {
   SevenDayAvaiNumRes instance = new SevenDayAvaiNumRes();
   Proto.SevenDayAvaiNumRes.DeserializeLength(stream, length, instance);
   return instance;
  }

		public static SevenDayAvaiNumRes Deserialize(byte[] buffer)
		{
			SevenDayAvaiNumRes instance = new SevenDayAvaiNumRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Proto.SevenDayAvaiNumRes.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes into the given instance, so Num keeps its old value if the buffer does not
		/// carry field 1.
		/// </summary>
		public static SevenDayAvaiNumRes Deserialize(byte[] buffer, SevenDayAvaiNumRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Proto.SevenDayAvaiNumRes.Deserialize(ms, instance);
			return instance;
		}

  /// <summary>
  /// Reads to the end of the stream; key byte 8 is field 1 with wire type 0 (1 &lt;&lt; 3 | 0). If
  /// field 1 appears more than once, the last value wins.
  /// </summary>
  public static SevenDayAvaiNumRes Deserialize(global::System.IO.Stream stream, SevenDayAvaiNumRes instance)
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
            instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
		}
      // Any other key is parsed in full and its value skipped, so unexpected fields are ignored
      // rather than failing the read.
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      // Field 0 is never valid in protocol buffers and signals a corrupt stream.
      if(key.Field == 0)
         throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
   return instance;
  }
	
  /// <summary>
  /// The limit is the varint length prefix added to the position just after the prefix; for
  /// example, a prefix of 3 ending at position 1 gives a limit of 4.
  /// </summary>
  public static SevenDayAvaiNumRes DeserializeLengthDelimited(global::System.IO.Stream stream, SevenDayAvaiNumRes instance)
  {
   long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
   limit += stream.Position;
   while (true)
   {
    // Only landing exactly on the limit ends the loop cleanly; overshooting it throws.
    if (stream.Position >= limit)
    {
     if (stream.Position == limit)
      break;
     else
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    }

    // End of stream before the limit means the input is shorter than its declared length.
    int keyByte = stream.ReadByte();
    if(keyByte == -1) {
     throw new global::System.IO.EndOfStreamException();
    }

	switch (keyByte)
	{
          case 8:
            instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
  /// Same limit logic, with the length given by the caller and counted from the current position.
  /// </summary>
  public static SevenDayAvaiNumRes DeserializeLength(global::System.IO.Stream stream, int length, SevenDayAvaiNumRes instance)
  {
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
            instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		/// For example, Num = 300 is written as 0x08, then varint bytes 0xAC 0x02: the low seven
		/// bits 0x2C with the continuation bit set, then 300 &gt;&gt; 7 = 2. A default instance
		/// still writes 0x08 0x00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, SevenDayAvaiNumRes instance)
		{
			// A value is popped from ProtocolParser's shared Stack and pushed back after the field
			// is written.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(0x8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Num);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(SevenDayAvaiNumRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the body's byte length as a varint before the body, so Num = 300 becomes 0x03
		/// 0x08 0xAC 0x02, which DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, SevenDayAvaiNumRes instance)
		{
      byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
