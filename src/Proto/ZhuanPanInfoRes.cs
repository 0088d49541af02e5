/*
 * Carries one member record, a list of ranked entries, and four unsigned integers, and converts
 * them to and from the protocol buffer wire format. The readers either run to end of stream, stop
 * at a varint length prefix, or stop at a caller-given length. Nested records are decoded through
 * the length-delimited readers of ZhuanPanMemberInfo and ZhuanPanScoreMemer. Serialize borrows a
 * scratch MemoryStream from ProtocolParser.Stack and writes each nested record into it first, so
 * that record's byte length can go ahead of its bytes.
 */
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace Proto
{
	[Serializable()]
	public class ZhuanPanInfoRes
	{
		public ZhuanPanMemberInfo Member { get; set; }

		/// <summary>
		/// After any deserialize call this list is non-null, though it may be empty.
		/// </summary>
		public List<ZhuanPanScoreMemer> Ranks { get; set; }

		public uint Starttime { get; set; }

		public uint Endtime1 { get; set; }

		public uint Endtime2 { get; set; }

		public uint Rank { get; set; }

		public ZhuanPanInfoRes()
		{
		}
		public static ZhuanPanInfoRes Deserialize(Stream stream)
		{
			ZhuanPanInfoRes instance = new ZhuanPanInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static ZhuanPanInfoRes DeserializeLengthDelimited(Stream stream)
		{
			ZhuanPanInfoRes instance = new ZhuanPanInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ZhuanPanInfoRes DeserializeLength(Stream stream, int length)
		{
			ZhuanPanInfoRes instance = new ZhuanPanInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ZhuanPanInfoRes Deserialize(byte[] buffer)
		{
			ZhuanPanInfoRes instance = new ZhuanPanInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ZhuanPanInfoRes Deserialize(byte[] buffer, ZhuanPanInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The whole remaining stream is read as one response. Use the length-delimited reader when
		/// several responses share a stream.
		/// </summary>
		public static ZhuanPanInfoRes Deserialize(Stream stream, ZhuanPanInfoRes instance)
		{
			// Ranks entries are appended, so the list must exist before the loop. Reusing an
			// instance adds the new entries to any it already had.
			if (instance.Ranks == null)
				instance.Ranks = new List<ZhuanPanScoreMemer>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1, a length-delimited nested record. When Member already
					// exists, it is passed in to be filled instead of being replaced by a new
					// object.
					case 10:
						if (instance.Member == null)
							instance.Member = ZhuanPanMemberInfo.DeserializeLengthDelimited(stream);
						else
							ZhuanPanMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					// Key 18 is field 2, and each occurrence adds one nested entry. Three
					// occurrences in the input give three list items, in the order they appear.
					case 18:
						instance.Ranks.Add(ZhuanPanScoreMemer.DeserializeLengthDelimited(stream));
						continue;
					// Keys 24, 32, 40 and 48 are varint fields 3 to 6. If one repeats, the last
					// value wins.
					case 24:
						instance.Starttime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Endtime1 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Endtime2 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Any unmapped key is decoded in full and its value skipped, so unknown fields are
				// tolerated. Field number 0 signals corrupt data and throws.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ZhuanPanInfoRes DeserializeLengthDelimited(Stream stream, ZhuanPanInfoRes instance)
		{
			if (instance.Ranks == null)
				instance.Ranks = new List<ZhuanPanScoreMemer>();
			// The varint prefix plus the current position gives the absolute offset where this
			// response must end.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Reaching the limit exactly ends the response. Passing it means a nested
					// record or value overran the declared length.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.Member == null)
							instance.Member = ZhuanPanMemberInfo.DeserializeLengthDelimited(stream);
						else
							ZhuanPanMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					case 18:
						instance.Ranks.Add(ZhuanPanScoreMemer.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Starttime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Endtime1 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Endtime2 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ZhuanPanInfoRes DeserializeLength(Stream stream, int length, ZhuanPanInfoRes instance)
		{
			if (instance.Ranks == null)
				instance.Ranks = new List<ZhuanPanScoreMemer>();
			// This is the same bounded parse as the length-delimited reader, but the caller passes
			// the length.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.Member == null)
							instance.Member = ZhuanPanMemberInfo.DeserializeLengthDelimited(stream);
						else
							ZhuanPanMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					case 18:
						instance.Ranks.Add(ZhuanPanScoreMemer.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Starttime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Endtime1 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Endtime2 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, ZhuanPanInfoRes instance)
		{
			// The borrowed scratch stream is used for every nested record and must be pushed back
			// at the end so later calls can take it again.
			var msField = ProtocolParser.Stack.Pop();
			if (instance.Member != null)
			{
				stream.WriteByte(10);
				// Clearing the scratch stream drops the previous nested record's bytes, so each
				// length covers only the current record.
				msField.SetLength(0);
				ZhuanPanMemberInfo.Serialize(msField, instance.Member);
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer returns the underlying array, which can be longer than the data, so
				// only the first length bytes are copied. For example, a 14-byte member is written
				// as key 10, varint 14, then those 14 bytes.
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
			// Each list item is written under its own key 18. An empty or null list writes
			// nothing.
			if (instance.Ranks != null)
				foreach (var ranksItem in instance.Ranks)
				{
					stream.WriteByte(18);
					msField.SetLength(0);
					ZhuanPanScoreMemer.Serialize(msField, ranksItem);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			// The four integer fields are always written, zeros included.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Starttime);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Endtime1);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.Endtime2);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, instance.Rank);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ZhuanPanInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, ZhuanPanInfoRes instance)
		{
			// The response is serialized into an array first so its total byte count can be
			// written as the varint prefix ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	} //end class ZhuanPanInfoRes
	
} //end namespace Proto
