/*
 * Converts a lottery draw response to and from the protocol buffer wire format. It has fourteen
 * fields: field 7 is a repeated embedded Reward message, and the rest are uint32 or bool varints.
 * Each Deserialize overload first makes sure Rewards is a list, then reads key bytes in a loop.
 * Scalars are assigned to properties, each key-58 entry is appended as a Reward, and unknown
 * fields are skipped. The three read loops differ only in where they stop. Serialize writes every
 * scalar in field order and borrows a pooled scratch stream from ProtocolParser.Stack to size each
 * Reward before writing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {
  [global::System.Serializable]
  public class LotteryRandRes
  {
    public static LotteryRandRes Deserialize(System.IO.Stream stream)
    {
      var instance = new LotteryRandRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static LotteryRandRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      LotteryRandRes instance =  new LotteryRandRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static LotteryRandRes DeserializeLength(System.IO.Stream stream, int length)
    {
      LotteryRandRes instance =  new LotteryRandRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static LotteryRandRes Deserialize(byte[] buffer)
    {
      var instance = new LotteryRandRes();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

		/// <summary>
		/// Reusing an instance keeps its existing Rewards list and appends new entries to it.
		/// Scalars missing from the buffer keep their old values.
		/// </summary>
		public static LotteryRandRes Deserialize(byte[] buffer, LotteryRandRes instance)
		{
		  using (var ms = new System.IO.MemoryStream(buffer))
		    Deserialize(ms, instance);
		  return instance;
    }

    public static LotteryRandRes Deserialize(System.IO.Stream stream, LotteryRandRes instance)
    {
      // The list is created before reading so that key 58 can append without a null check. A list
      // that is already present is not cleared.
      if(instance.Rewards == null)
        instance.Rewards = new System.Collections.Generic.List<Reward>();
      while (true)
      {
        // With no length bound, the end of the stream is the only way this loop stops normally.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        switch (keyByte)
        {
					// Each key byte is the field number shifted left by three, combined with the
					// wire type. So 8, 16, 24, 32, 40 and 48 are fields 1 to 6 as varints.
					case 8:
						instance.OneTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
						instance.OneCd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
						instance.OneFreeTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
						instance.OneCashTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
						instance.OneCashCd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
						instance.OneCashFreeTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 58 is field 7 shifted left by three, plus wire type 2 (length-delimited). Fields 1 to
          // 6 and 8 to 14 all use wire type 0.
          case 58:
						// Each key-58 occurrence adds one more Reward, read with its own length
						// prefix, so the list keeps the wire order of the entries.
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
					  continue;
          case 64:
						// Keys 64, 72 and 80 are fields 8, 9 and 10, each a varint read as a bool.
						instance.IsFirstOne = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 72:
						instance.IsFirstCashOne = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 80:
						instance.IsFirstCashTen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 88:
						// Keys 88, 96 and 104 are fields 11, 12 and 13, each a uint32 varint.
						instance.CashYuLiang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
						instance.Point = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
						instance.Quality = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 112:
						// Key 112 is field 14, the last known field.
						instance.Hasfirst = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Keys outside the list above are decoded from their first byte and skipped by wire
            // type. Field 0 is rejected because no valid key has it.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
        return instance;
    }

    public static LotteryRandRes DeserializeLengthDelimited(System.IO.Stream stream, LotteryRandRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new System.Collections.Generic.List<Reward>();
      // The prefix gives the body size, and adding Position turns it into an absolute end offset.
      // For example, a prefix of 26 read at offset 0 leaves Position at 1 and gives an end offset
      // of 27.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
				// Landing exactly on the end offset completes the message. Passing it means a
				// field, possibly a nested Reward, ran over the boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
    					break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
			    // The stream ended before the end offset that the prefix promised.
			    throw new System.IO.EndOfStreamException();
        }
        switch (keyByte)
        {
					case 8:
						instance.OneTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
						instance.OneCd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
						instance.OneFreeTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
						instance.OneCashTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
						instance.OneCashCd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
						instance.OneCashFreeTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 58:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
					  continue;
          case 64:
						instance.IsFirstOne = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 72:
						instance.IsFirstCashOne = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 80:
						instance.IsFirstCashTen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 88:
						instance.CashYuLiang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
						instance.Point = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
						instance.Quality = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 112:
						instance.Hasfirst = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
        return instance;
    }

    public static LotteryRandRes DeserializeLength(System.IO.Stream stream, int length, LotteryRandRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new System.Collections.Generic.List<Reward>();
      // The caller supplies the size and no prefix is read. Otherwise this works like the
      // length-delimited loop.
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
        if (keyByte == -1)
        {
			    throw new System.IO.EndOfStreamException();
        }
        switch (keyByte)
        {
					case 8:
						instance.OneTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
						instance.OneCd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
						instance.OneFreeTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
						instance.OneCashTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
						instance.OneCashCd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
						instance.OneCashFreeTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 58:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
					  continue;
          case 64:
						instance.IsFirstOne = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 72:
						instance.IsFirstCashOne = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 80:
						instance.IsFirstCashTen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 88:
						instance.CashYuLiang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
						instance.Point = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
						instance.Quality = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 112:
						instance.Hasfirst = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
        return instance;
    }

    public static void Serialize(System.IO.Stream stream, LotteryRandRes instance)
    {
      // The borrowed scratch stream is reused for every Reward and pushed back at the end so the
      // pool stays balanced.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Every scalar is written even when it is zero or false. With all scalars at default
			// and no rewards, the 13 one-byte keys and 13 one-byte values give a 26-byte message.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OneTime);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OneCd);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OneFreeTimes);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OneCashTime);
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OneCashCd);
			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OneCashFreeTimes);
      // A null or empty Rewards list writes nothing for field 7. Reading such a message back
      // produces an empty list, not null.
      if (instance.Rewards != null)
      {
        foreach (var i in instance.Rewards)
		{
		stream.WriteByte(58);
			// The scratch stream is truncated before each Reward so that one entry's bytes do not
			// leak into the next.
			msField.SetLength(0);
			Reward.Serialize(msField, i);
			// The size must be known before the body, because the wire format puts the length in
			// front. For example, a Reward that serializes to 5 bytes is written as 3A 05 followed
			// by those 5 bytes.
			uint sizeField = (uint)msField.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeField);
			// GetBuffer exposes the internal array, which can be longer than the data it holds, so
			// only sizeField bytes are copied.
			stream.Write(msField.GetBuffer(), 0, (int)sizeField);
		}
	  }
			// The remaining fields, 8 to 14, follow field 7 so that the output stays in
			// field-number order.
			stream.WriteByte(64);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsFirstOne);
			stream.WriteByte(72);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsFirstCashOne);
			stream.WriteByte(80);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsFirstCashTen);
			stream.WriteByte(88);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CashYuLiang);
			stream.WriteByte(96);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Point);
			stream.WriteByte(104);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Quality);
			stream.WriteByte(112);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Hasfirst);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }


		public static byte[] SerializeToBytes(LotteryRandRes instance)
		{
		  using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
			return ms.ToArray();
      }
		}
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, LotteryRandRes instance)
    {
      // The whole body is serialized first so that its exact length can go into the varint prefix.
      // For the 26-byte default message the output is the byte 1A followed by the 26 bytes.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		  stream.Write(buffer, 0, buffer.Length);
    }
  
    public uint OneTime { get; set; }
    
    public uint OneCd { get; set; }
    
    public uint OneFreeTimes { get; set; }
    
    public uint OneCashTime { get; set; }
    
    public uint OneCashCd { get; set; }
    
    public uint OneCashFreeTimes { get; set; }
    
    /// <summary>
    /// Wire field 7. Deserialize never leaves this null, but Serialize tolerates null and writes no
    /// entries for it.
    /// </summary>
    public System.Collections.Generic.List<Reward> Rewards { get; set; }
    
    public bool IsFirstOne { get; set; }
    
    public bool IsFirstCashOne { get; set; }
    
    public bool IsFirstCashTen { get; set; }
    
    public uint CashYuLiang { get; set; }
    
    public uint Point { get; set; }
    
    public uint Quality { get; set; }
    
    /// <summary>
    /// Wire field 14, read and written as a bool varint.
    /// </summary>
    public bool Hasfirst { get; set; }
  }
}
#endregion
#pragma warning restore 1591, 0612, 3021
