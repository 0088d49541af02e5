/*
 * Encodes and decodes a message with one nested PlayerBaseInfo as field 1 and three unsigned
 * integers as fields 2 to 4, each integer written as a tag byte and a varint. Decoding works on
 * the instance it is given. A repeated field 1 is decoded into the existing BaseInfo instead of a
 * new object, and a repeated integer keeps the last value. Serialize requires BaseInfo and writes
 * it through a scratch stream taken from ProtocolParser.Stack, so its size can be written before
 * its bytes. The three counters follow and are written even when zero. The Deserialize overloads
 * differ only in where input ends: at end of stream, at a varint prefix, or at a length the caller
 * gives.
 */
namespace Proto
{
	[global::System.Serializable]
	public class ITCrossArenaAvaiPlayerInfo
	{
		
		
		/// <summary>
		/// Required on output; a message without field 1 still decodes, leaving this null.
		/// </summary>
		private PlayerBaseInfo _BaseInfo;
		/// <summary>
		/// This field and the two below it default to 0 when their tags are absent from the input.
		/// </summary>
		private uint _Score;
		private uint _MassFightTimes;
		private uint _FinalFightTimes;

		public static ITCrossArenaAvaiPlayerInfo Deserialize(global::System.IO.Stream stream)
		{
			ITCrossArenaAvaiPlayerInfo instance = new ITCrossArenaAvaiPlayerInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ITCrossArenaAvaiPlayerInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ITCrossArenaAvaiPlayerInfo instance = new ITCrossArenaAvaiPlayerInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ITCrossArenaAvaiPlayerInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ITCrossArenaAvaiPlayerInfo instance = new ITCrossArenaAvaiPlayerInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ITCrossArenaAvaiPlayerInfo Deserialize(byte[] buffer)
		{
			ITCrossArenaAvaiPlayerInfo instance = new ITCrossArenaAvaiPlayerInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITCrossArenaAvaiPlayerInfo Deserialize(byte[] buffer, ITCrossArenaAvaiPlayerInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITCrossArenaAvaiPlayerInfo Deserialize(global::System.IO.Stream stream, ITCrossArenaAvaiPlayerInfo instance)
		{
			// Reads until ReadByte returns -1, so the message must fill the rest of the stream.
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					// Tag 10 is field 1 with wire type 2. When BaseInfo already exists, the nested
					// bytes are decoded into that object rather than into a new one.
					case 10: 
						if (instance.BaseInfo == null)
							instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					// Tags 16, 24 and 32 are fields 2, 3 and 4 with wire type 0, each followed by
					// a varint.
					case 16: 
						instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24: 
						instance.MassFightTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32: 
						instance.FinalFightTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// For an unknown key, ReadKey completes the key, which may span several
						// bytes, and SkipKey moves past its payload by wire type. Field number 0
						// cannot occur in valid protobuf input, so it stops decoding.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
	
		public static ITCrossArenaAvaiPlayerInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ITCrossArenaAvaiPlayerInfo instance)
		{
			// The prefix becomes an absolute end position. For example, a prefix of 20 that leaves
			// Position at 5 gives a limit of 25.
			long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1) throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 10: 
						if (instance.BaseInfo == null)
							instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 16: 
						instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24: 
						instance.MassFightTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32: 
						instance.FinalFightTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// A Position beyond limit means a field overran the declared length.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static ITCrossArenaAvaiPlayerInfo DeserializeLength(global::System.IO.Stream stream, int length, ITCrossArenaAvaiPlayerInfo instance)
		{
			// The length comes from the caller rather than from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1) throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 10: 
						if (instance.BaseInfo == null)
							instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 16: 
						instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24: 
						instance.MassFightTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32: 
						instance.FinalFightTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(global::System.IO.Stream stream, ITCrossArenaAvaiPlayerInfo instance)
		{
			var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// This check runs before anything for this message is written to stream, so no partial
			// field 1 is emitted.
			if (instance.BaseInfo == null)
				throw new global::System.ArgumentNullException("BaseInfo", "Required by proto specification.");
			stream.WriteByte(10);
			// The scratch stream is cleared so that Length reflects only this PlayerBaseInfo,
			// since the stream may hold bytes from an earlier use.
			ms.SetLength(0);
			PlayerBaseInfo.Serialize(ms, instance.BaseInfo);
			uint sizeBaseInfo = (uint)ms.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeBaseInfo);
			// Only the first sizeBaseInfo bytes of GetBuffer are valid, because the array behind
			// it can be larger.
			stream.Write(ms.GetBuffer(), 0, (int)sizeBaseInfo);
			// Worked example: Score 1, MassFightTimes 0 and FinalFightTimes 150 add 10 01 18 00 20
			// 96 01 after the BaseInfo entry.
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MassFightTimes);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FinalFightTimes);
			
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		
		
		public static byte[] SerializeToBytes(ITCrossArenaAvaiPlayerInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray(); 
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITCrossArenaAvaiPlayerInfo instance)
		{
			// Serializing to an array first gives the length for the prefix.
			byte[] protomessage = SerializeToBytes(instance); 
		    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) protomessage.Length));
			stream.Write(protomessage, 0, protomessage.Length);
		}
		
		public PlayerBaseInfo BaseInfo
		{
			get { return _BaseInfo; }
			set { _BaseInfo = value; }
		}
		public uint Score
		{
			get { return _Score; }
			set { _Score = value; }
		}
		public uint MassFightTimes
		{
			get { return _MassFightTimes; }
			set { _MassFightTimes = value; }
		}
		public uint FinalFightTimes
		{
			get { return _FinalFightTimes; }
			set { _FinalFightTimes = value; }
		}
	}
	
}
