/*
 * Reads and writes a protobuf message whose only field, number 1, is a repeated embedded message
 * kept in Datas as FamilyBossSupperRankData items. Each decoder ensures Datas is a list, then for
 * each key byte 10 passes the stream to FamilyBossSupperRankData.DeserializeLengthDelimited and
 * appends the result; other keys are skipped unless they decode to field 0. Serialize writes each
 * element as key 10, a varint length and the element bytes. It encodes elements in a scratch
 * MemoryStream popped from ProtocolParser.Stack and pushes it back at the end.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[Serializable]
	public class FamilyBossSupperRankRes
	{
		public FamilyBossSupperRankRes()
		{
		}
		
		public static FamilyBossSupperRankRes Deserialize(Stream stream)
		{
			FamilyBossSupperRankRes instance = new FamilyBossSupperRankRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyBossSupperRankRes DeserializeLengthDelimited(Stream stream)
		{
			FamilyBossSupperRankRes instance = new FamilyBossSupperRankRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyBossSupperRankRes DeserializeLength(Stream stream, int length)
		{
			FamilyBossSupperRankRes instance = new FamilyBossSupperRankRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyBossSupperRankRes Deserialize(byte[] buffer)
		{
			FamilyBossSupperRankRes instance = new FamilyBossSupperRankRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyBossSupperRankRes Deserialize(byte[] buffer, FamilyBossSupperRankRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyBossSupperRankRes Deserialize(Stream stream, FamilyBossSupperRankRes instance)
		{
			// Creating the list here means a decoded instance never has null Datas, even when the
			// input has no field 1. A list that is already present is kept, and new items are
			// appended after its existing ones.
			if(instance.Datas == null)
				instance.Datas = new List<FamilyBossSupperRankData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// 10 is the one-byte key for field 1 with wire type 2 (length-delimited), (1 << 3)
				// | 2. A field-1 key with any other wire type falls to the default branch and is
				// skipped.
				switch (keyByte)
				{
				case 10:
					// The element reader consumes its own length prefix, so the loop resumes
					// exactly at the next key.
					instance.Datas.Add(FamilyBossSupperRankData.DeserializeLengthDelimited(stream));
					continue;
				
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
					    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}

		public static FamilyBossSupperRankRes DeserializeLengthDelimited(Stream stream, FamilyBossSupperRankRes instance)
		{
			if(instance.Datas == null)
				instance.Datas = new List<FamilyBossSupperRankData>();
			// Limit is the position after the prefix plus the prefix value. Every nested element,
			// with its own prefix, must end within it, or the check after the loop throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 10:
					instance.Datas.Add(FamilyBossSupperRankData.DeserializeLengthDelimited(stream));
					continue;
				
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
					    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			// A nested element or skipped field that overran the outer length leaves Position past
			// limit and is reported here.
			if (stream.Position != limit)
			    throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static FamilyBossSupperRankRes DeserializeLength(Stream stream, int length, FamilyBossSupperRankRes instance)
		{
			if(instance.Datas == null)
				instance.Datas = new List<FamilyBossSupperRankData>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 10:
					instance.Datas.Add(FamilyBossSupperRankData.DeserializeLengthDelimited(stream));
					continue;
				
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
					    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != limit)
			    throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, FamilyBossSupperRankRes instance)
		{
			// The same borrowed stream is reused for every element and is pushed back at the end
			// so that later Serialize calls can pop it again.
			var ms = ProtocolParser.Stack.Pop();

			// A null Datas writes nothing, giving the same bytes as an empty list; both decode
			// back to an empty list.
			if(instance.Datas != null)
			{
				foreach(var elem in instance.Datas)
				{
					stream.WriteByte(10);
					// Clears the previous element's bytes so that each element's length is
					// measured on its own.
					ms.SetLength(0);
					FamilyBossSupperRankData.Serialize(ms, elem);
					// Example: an element that encodes to 5 bytes is written as 10, then 5, then
					// the 5 bytes, which is 7 bytes in all because a length below 128 fits in one
					// varint byte.
					var msLen = (uint) ms.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					// GetBuffer returns the whole internal array, which can be longer than the
					// data, so only msLen bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
				}
			}
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(FamilyBossSupperRankRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FamilyBossSupperRankRes instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Null only until a decoder runs or the caller assigns it; the decoders replace null with
		/// an empty list.
		/// </summary>
		public List<FamilyBossSupperRankData> Datas { get; set; }
	}
}
