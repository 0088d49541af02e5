/*
 * Reads and writes a message whose only field is a repeated list of CwCandidateInfo entries, each
 * sent as a length-delimited field 1. Every Deserialize path first makes sure Players exists. It
 * then appends one entry for each tag byte 10 it meets, handing that entry's bytes to
 * CwCandidateInfo.DeserializeLengthDelimited. Serialize goes the other way: it writes each entry
 * into a scratch stream borrowed from ProtocolParser.Stack, so the entry's size is known before
 * its bytes are copied out.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class CwCandidateListRes
	{
		public static CwCandidateListRes Deserialize(Stream stream)
		{
			var instance = new CwCandidateListRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CwCandidateListRes DeserializeLengthDelimited(Stream stream)
		{
			CwCandidateListRes instance = new CwCandidateListRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CwCandidateListRes DeserializeLength(Stream stream, int length)
		{
			CwCandidateListRes instance = new CwCandidateListRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CwCandidateListRes Deserialize(byte[] buffer)
		{
			var instance = new CwCandidateListRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CwCandidateListRes Deserialize(byte[] buffer, CwCandidateListRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CwCandidateListRes Deserialize(Stream stream, CwCandidateListRes instance)
		{
			// Entries are appended, not replaced. An instance that already holds items keeps them,
			// and the decoded entries follow. A message with no entries yields an empty list, not
			// null.
			if(instance.Players == null)
				instance.Players = new List<CwCandidateInfo>();
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					// Tag 10 is field 1 with wire type 2 (1 << 3 | 2). The nested call reads the
					// entry's own length prefix and stops at its end, which leaves the stream at
					// the next tag.
					case 10:
						instance.Players.Add(CwCandidateInfo.DeserializeLengthDelimited(stream));
					continue;
				}
			// A byte that no case matches is read as the start of a key. Field number 0 is invalid
			// and aborts decoding. Other fields are skipped according to their wire type.
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CwCandidateListRes DeserializeLengthDelimited(Stream stream, CwCandidateListRes instance)
		{
			if(instance.Players == null)
				instance.Players = new List<CwCandidateInfo>();
			// limit is the absolute end of this message. A nested entry that runs past it trips
			// the Position check below.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 10:
						instance.Players.Add(CwCandidateInfo.DeserializeLengthDelimited(stream));
					continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CwCandidateListRes DeserializeLength(Stream stream, int length, CwCandidateListRes instance)
		{
			if(instance.Players == null)
				instance.Players = new List<CwCandidateInfo>();
			// With a caller-given length, the list is still created first, so a zero length
			// returns an empty list.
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
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 10:
						instance.Players.Add(CwCandidateInfo.DeserializeLengthDelimited(stream));
					continue;
				}
			Key key = ProtocolParser.ReadKey((byte)i, stream);
			if(key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}



		public static void Serialize(Stream stream, CwCandidateListRes instance)
		{
			// One scratch stream is reused for every entry and pushed back at the end, so the
			// shared stack is left as it was found.
			var msField = ProtocolParser.Stack.Pop();
			// A null list writes nothing at all, so it decodes back as an empty list rather than
			// null.
			if (instance.Players != null)
			{
				foreach(var i in instance.Players)
				{
					stream.WriteByte(10);
					// Clearing the scratch stream drops the previous entry's bytes, so Length
					// measures only this entry.
					msField.SetLength(0);
					CwCandidateInfo.Serialize(msField, i);
					// GetBuffer returns the whole backing array, which can be longer than the
					// data, so only sizeField bytes are copied. An entry of 5 bytes is written as
					// 0A 05 followed by those 5 bytes.
					uint sizeField = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, sizeField);
					stream.Write(msField.GetBuffer(), 0, (int)sizeField);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CwCandidateListRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CwCandidateListRes instance)
		{
			// An empty list gives an empty body, so only the prefix byte 00 is written.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public List<CwCandidateInfo> Players { get; set; }
	}
	
}
