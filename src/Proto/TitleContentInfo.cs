/*
 * Encodes and decodes a three-field message: a 32-bit unsigned integer as field 1 and two 64-bit
 * unsigned integers as fields 2 and 3, each written as a tag byte followed by a varint. It is the
 * entry type of the repeated field in ActiveTitleRes. That class reads each entry with
 * DeserializeLengthDelimited and writes each one through Serialize into a scratch stream. Decoding
 * overwrites fields in place, so a repeated field keeps its last value and an absent field keeps
 * what the instance already held, which is 0 for a new instance. Serialize writes all three fields
 * even when they are zero.
 */
namespace Proto
{
	[global::System.Serializable]
	public class TitleContentInfo
	{
		
		
		/// <summary>
		/// Field 1, read and written as a 32-bit varint.
		/// </summary>
		private uint _Id;
		/// <summary>
		/// Field 2, read and written as a 64-bit varint, so values above uint.MaxValue survive a
		/// round trip.
		/// </summary>
		private ulong _EndTm;
		/// <summary>
		/// Field 3, also read and written as a 64-bit varint.
		/// </summary>
		private ulong _FightProp;

		public static TitleContentInfo Deserialize(global::System.IO.Stream stream)
		{
			TitleContentInfo instance = new TitleContentInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static TitleContentInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			TitleContentInfo instance = new TitleContentInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static TitleContentInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			TitleContentInfo instance = new TitleContentInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static TitleContentInfo Deserialize(byte[] buffer)
		{
			TitleContentInfo instance = new TitleContentInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static TitleContentInfo Deserialize(byte[] buffer, TitleContentInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static TitleContentInfo Deserialize(global::System.IO.Stream stream, TitleContentInfo instance)
		{
			// Decoding stops only at end of stream, so the message must be the last content of the
			// stream.
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					// Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (field << 3 | 0).
					case 8: 
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16: 
						instance.EndTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24: 
						instance.FightProp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						// Unknown keys are decoded in full and skipped by wire type so that
						// decoding stays aligned on key boundaries.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
	
		public static TitleContentInfo DeserializeLengthDelimited(global::System.IO.Stream stream, TitleContentInfo instance)
		{
			// The absolute end position is the varint prefix plus the position after the prefix.
			// Nested calls from ActiveTitleRes rely on this to stop at the end of the entry.
			long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1) throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8: 
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16: 
						instance.EndTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24: 
						instance.FightProp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
			
			// A varint that ran past the end leaves Position beyond limit, and this is rejected.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static TitleContentInfo DeserializeLength(global::System.IO.Stream stream, int length, TitleContentInfo instance)
		{
			// The length is supplied by the caller instead of being read from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1) throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8: 
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16: 
						instance.EndTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24: 
						instance.FightProp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
		
		public static void Serialize(global::System.IO.Stream stream, TitleContentInfo instance)
		{
			var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Worked example: Id 1, EndTm 0 and FightProp 300 give 08 01 10 00 18 AC 02, which is
			// seven bytes.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.EndTm);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.FightProp);
			
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		
		
		public static byte[] SerializeToBytes(TitleContentInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray(); 
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, TitleContentInfo instance)
		{
			// Serializing first yields the count for the prefix; the example above would be
			// written as 07 followed by those seven bytes.
			byte[] protomessage = SerializeToBytes(instance); 
		    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) protomessage.Length));
			stream.Write(protomessage, 0, protomessage.Length);
		}
		
		public uint Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		public ulong EndTm
		{
			get { return _EndTm; }
			set { _EndTm = value; }
		}
		public ulong FightProp
		{
			get { return _FightProp; }
			set { _FightProp = value; }
		}
	}
	
}
