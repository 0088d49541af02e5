/*
 * Converts a response holding two lists of nested messages, Res of Reward and Info of BaoWu, to
 * and from the protocol buffer wire format. Every read path first allocates both lists if they are
 * null, then appends one element per matching key and hands the stream to the nested type's
 * length-delimited reader. The three loops differ only in where they stop. Serialize encodes each
 * nested message into a scratch MemoryStream borrowed from ProtocolParser.Stack, so that its
 * length can be written ahead of its bytes, and then returns that stream to the stack.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class RecycleBaowuDecomposeRes
	{
		public static RecycleBaowuDecomposeRes Deserialize(Stream stream)
		{
			RecycleBaowuDecomposeRes instance = new RecycleBaowuDecomposeRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static RecycleBaowuDecomposeRes DeserializeLengthDelimited(Stream stream)
		{
			RecycleBaowuDecomposeRes instance = new RecycleBaowuDecomposeRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static RecycleBaowuDecomposeRes DeserializeLength(Stream stream, int length)
		{
			RecycleBaowuDecomposeRes instance = new RecycleBaowuDecomposeRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static RecycleBaowuDecomposeRes Deserialize(byte[] buffer)
		{
			RecycleBaowuDecomposeRes instance = new RecycleBaowuDecomposeRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Appends to any Res and Info lists the given instance already holds, rather than
		/// replacing them.
		/// </summary>
		public static RecycleBaowuDecomposeRes Deserialize(byte[] buffer, RecycleBaowuDecomposeRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static RecycleBaowuDecomposeRes Deserialize(Stream stream, RecycleBaowuDecomposeRes instance)
		{
			if(instance.Res == null)
				instance.Res = new List<Reward>();
			if(instance.Info == null)
				instance.Info = new List<BaoWu>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch(keyByte)
				{
					// Key 10 is field 1 and key 18 is field 2, both with wire type 2
					// (length-delimited). Fields may arrive in any order or interleaved, and each
					// occurrence appends one element, so keys 10, 18, 10 give Res two entries and
					// Info one.
					case 10:
						// The nested reader gets the stream positioned at the length prefix that
						// Serialize writes. It has to consume exactly that element for the next
						// key byte to line up.
						instance.Res.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Info.Add(BaoWu.DeserializeLengthDelimited(stream));
						continue;
					// Unknown fields are skipped by their wire type, and field 0 is rejected
					// because it can't appear in valid data.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static RecycleBaowuDecomposeRes DeserializeLengthDelimited(Stream stream, RecycleBaowuDecomposeRes instance)
		{
			if(instance.Res == null)
				instance.Res = new List<Reward>();
			if(instance.Info == null)
				instance.Info = new List<BaoWu>();
			// The limit is absolute: the varint prefix plus the position just after it. Nested
			// readers advance Position inside this loop, so the check before each key catches an
			// element that ran past the outer length.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 10:
						instance.Res.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Info.Add(BaoWu.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static RecycleBaowuDecomposeRes DeserializeLength(Stream stream, int length, RecycleBaowuDecomposeRes instance)
		{
			if(instance.Res == null)
				instance.Res = new List<Reward>();
			if(instance.Info == null)
				instance.Info = new List<BaoWu>();
			// With Position at 20 and a length of 12, reading stops at 32. Going beyond 32 throws,
			// and so does running out of bytes before reaching it.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 10:
						instance.Res.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Info.Add(BaoWu.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// All Res entries are written before any Info entries. A null list and an empty list both
		/// write nothing, and both decode as empty lists.
		/// </summary>
		public static void Serialize(Stream stream, RecycleBaowuDecomposeRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Res != null)
			{
				foreach(var entry in instance.Res)
				{
					stream.WriteByte(10);
					// Truncating to zero lets one scratch buffer be reused for every element.
					// Without it, the bytes of earlier elements would stay in front of the new
					// ones.
					msField.SetLength(0L);
					Reward.Serialize(msField, entry);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the whole underlying array, which can be longer than the
					// data, so the count must be the Length read just before. For example, a
					// 5-byte Reward writes 0A 05 and then only those 5 bytes.
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.Info != null)
			{
				foreach(var entry in instance.Info)
				{
					stream.WriteByte(18);
					msField.SetLength(0L);
					BaoWu.Serialize(msField, entry);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			// Pushing the scratch stream back lets later Serialize calls pop it again.
			ProtocolParser.Stack.Push(msField);
		}


		public static byte[] SerializeToBytes(RecycleBaowuDecomposeRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is encoded first so that its byte count is known for the varint prefix
		/// ahead of it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, RecycleBaowuDecomposeRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public List<Reward> Res { get; set; }

		public List<BaoWu> Info { get; set; }
	}
}
