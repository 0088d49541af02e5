/*
 * Converts a ranking entry between its object form and the protocol buffer wire format: a required
 * nested player record as field 1 and six unsigned integers as fields 2 to 7. The three readers
 * share one field switch and differ only in where they stop: at end of stream, at a varint length
 * prefix read first, or after a byte count the caller gives. The writer always emits all seven
 * fields in field order. It buffers the nested record in a scratch stream taken from
 * ProtocolParser.Stack so that the record's byte length can be written before it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CrossArenaRankInfo
	{
		public CrossArenaRankInfo() {}
		/// <summary>
		/// Reads until the stream ends, so the stream must hold exactly one message; use
		/// DeserializeLengthDelimited when messages sit back to back.
		/// </summary>
		public static CrossArenaRankInfo Deserialize(Stream stream)
		{
			CrossArenaRankInfo instance = new CrossArenaRankInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CrossArenaRankInfo DeserializeLengthDelimited(Stream stream)
		{
			CrossArenaRankInfo instance = new CrossArenaRankInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CrossArenaRankInfo DeserializeLength(Stream stream, int length)
		{
			CrossArenaRankInfo instance = new CrossArenaRankInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CrossArenaRankInfo Deserialize(byte[] buffer)
		{
			CrossArenaRankInfo instance = new CrossArenaRankInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance instead of a new one, so fields absent from the buffer keep
		/// their current values.
		/// </summary>
		public static CrossArenaRankInfo Deserialize(byte[] buffer, CrossArenaRankInfo instance)
		{
			using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Each key byte is (field number &lt;&lt; 3) | wire type, so 10 is field 1
		/// length-delimited and 16 to 56 are fields 2 to 7 as varints. A field seen twice keeps the
		/// last value read.
		/// </summary>
		public static CrossArenaRankInfo Deserialize(Stream stream, CrossArenaRankInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				case 10:
					// When Info already exists, the existing object is handed to the two-argument
					// overload instead of being replaced.
					if(instance.Info == null)
						instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
					else
						PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
					continue;
				case 16:
					instance.Score = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Rank = ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.WinTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.FailTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 48:
					instance.MassFightTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.Country = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				// Any other key is decoded in full and its value skipped, so unknown fields don't
				// stop the read; multi-byte keys for fields above 15 are handled here too.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// The message is preceded by its byte length as a varint, and reading Position means the
		/// stream must support it. Example: a one-byte prefix of 5 read at position 100 leaves
		/// Position at 101, so limit is 106 and the loop stops exactly there.
		/// </summary>
		public static CrossArenaRankInfo DeserializeLengthDelimited(Stream stream, CrossArenaRankInfo instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing beyond limit means a field ran across the message boundary, and that is
				// reported rather than ignored.
				if (stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, running out of bytes before limit is an error here.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				case 10:
					if(instance.Info == null)
						instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
					else
						PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
					continue;
				case 16:
					instance.Score = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Rank = ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.WinTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.FailTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 48:
					instance.MassFightTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.Country = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// The caller supplies the length, so no prefix is read, and limit counts from the current
		/// Position.
		/// </summary>
		public static CrossArenaRankInfo DeserializeLength(Stream stream, int length, CrossArenaRankInfo instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				case 10:
					if(instance.Info == null)
						instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
					else
						PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
					continue;
				case 16:
					instance.Score = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Rank = ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.WinTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.FailTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 48:
					instance.MassFightTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.Country = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException(@"Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Throws when Info is null, before anything is written to stream. Scalars are written even
		/// when zero. For example, Score 300 becomes byte 16 followed by the varint bytes AC 02.
		/// </summary>
		public static void Serialize(Stream stream, CrossArenaRankInfo instance)
		{
		    var ms = ProtocolParser.Stack.Pop();

			if(instance.Info == null)
				throw new ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			// The scratch stream may still hold bytes from an earlier use, so it is emptied before
			// the nested record is written.
			ms.SetLength(0);
			PlayerBaseInfo.Serialize(ms, instance.Info);
			ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
			// GetBuffer can return an array longer than the data, so only ms.Length bytes are
			// copied.
			stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Score);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.WinTimes);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, (uint)instance.FailTimes);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MassFightTimes);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Country);
		    ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(CrossArenaRankInfo instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to a temporary array first so that its length is known for the varint prefix
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CrossArenaRankInfo instance)
		{
			var data = CrossArenaRankInfo.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		
		}
		/// <summary>
		/// Field 1; Serialize requires it, and it stays null after reading if the input has no key
		/// 10.
		/// </summary>
		public PlayerBaseInfo Info { get; set; }
		public uint Score { get; set; }
		public uint Rank { get; set; }
		public uint WinTimes { get; set; }
		public uint FailTimes { get; set; }
		public uint MassFightTimes { get; set; }
		public uint Country { get; set; }
	}
	
}
