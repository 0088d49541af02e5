/*
 * Encodes and decodes a panel message holding a repeated list of MineSweepInfo entries, a repeated
 * list of unsigned numbers and a single count. Each deserialize path first creates any missing
 * list and then appends to it, so reading into a reused instance adds to the entries already there
 * instead of replacing them. Info entries are nested messages read through
 * MineSweepInfo.DeserializeLengthDelimited. They are written back with a tag and length per entry,
 * using a pooled scratch stream. MyScore is a single varint that the last occurrence overwrites.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
	public class MineSweepPanelRes
	{

		public MineSweepPanelRes() {
		}
		public static Proto.MineSweepPanelRes Deserialize(global::System.IO.Stream stream)
		{
			MineSweepPanelRes instance = new MineSweepPanelRes();
			Proto.MineSweepPanelRes.Deserialize(stream, instance);
			return instance;
		}
		public static Proto.MineSweepPanelRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			MineSweepPanelRes instance = new MineSweepPanelRes();
			Proto.MineSweepPanelRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static Proto.MineSweepPanelRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			MineSweepPanelRes instance = new MineSweepPanelRes();
			Proto.MineSweepPanelRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static Proto.MineSweepPanelRes Deserialize(byte[] buffer)
		{
			MineSweepPanelRes instance = new MineSweepPanelRes();
			using (var ms = new MemoryStream(buffer))
				Proto.MineSweepPanelRes.Deserialize(ms, instance);
			return instance;
		}
		public static Proto.MineSweepPanelRes Deserialize(byte[] buffer, Proto.MineSweepPanelRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Proto.MineSweepPanelRes.Deserialize(ms, instance);
			return instance;
		}
		public static Proto.MineSweepPanelRes Deserialize(global::System.IO.Stream stream, Proto.MineSweepPanelRes instance)
		{
			// The lists must exist before Add is called; existing lists are kept and not cleared.
			if(instance.Info == null)
				instance.Info = new List<Proto.MineSweepInfo>();
			if(instance.BestItem == null)
				instance.BestItem = new List<uint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					// Tag 10 is field 1, length-delimited: each occurrence is one Info entry, so
					// entry order follows stream order.
					case 10:
						instance.Info.Add(Proto.MineSweepInfo.DeserializeLengthDelimited(stream));
						continue;
					// Tag 16 is field 2 as a varint; only the unpacked form, one tag per element,
					// is matched here, and Serialize writes that same form.
					case 16:
						instance.BestItem.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 24:
						instance.MyScore = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		public static Proto.MineSweepPanelRes DeserializeLengthDelimited(global::System.IO.Stream stream, MineSweepPanelRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Proto.MineSweepInfo>();
			if(instance.BestItem == null)
				instance.BestItem = new List<uint>();
			// The prefix plus the current position is the absolute end offset of this panel's
			// body.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						instance.Info.Add(Proto.MineSweepInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.BestItem.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 24:
						instance.MyScore = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// The position must land exactly on the end offset; any overrun throws.
			if(stream.Position != length) //Explicit limit set
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
	
		public static Proto.MineSweepPanelRes DeserializeLength(global::System.IO.Stream stream, int length, MineSweepPanelRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Proto.MineSweepInfo>();
			if(instance.BestItem == null)
				instance.BestItem = new List<uint>();
			// The caller gives the body length, so no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						instance.Info.Add(Proto.MineSweepInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.BestItem.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 24:
						instance.MyScore = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if(stream.Position != limit) //Explicit limit set
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
	
		public static void Serialize(global::System.IO.Stream stream, MineSweepPanelRes instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			if (instance.Info != null)
			{
				// Each entry gets its own 0x0a tag, length and body, and the scratch stream is
				// cleared per entry so lengths don't build up, e.g. an entry with all zero fields
				// adds 0x0a 0x08 and then 8 body bytes.
				foreach (var elem in instance.Info)
				{
				stream.WriteByte(0x0a);
				ms.SetLength(0);
				Proto.MineSweepInfo.Serialize(ms, elem);
				uint msLen = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, msLen);
				stream.Write(ms.GetBuffer(), 0, (int)msLen);
				}
			}
			if (instance.BestItem != null)
			{
				// One 0x10 tag and one varint per element, e.g. elements 1 and 2 write 0x10 0x01
				// 0x10 0x02; an empty list writes nothing.
				foreach (var elem in instance.BestItem)
				{
					stream.WriteByte(0x10);
					ProtocolParser.WriteUInt32(stream, elem);
				}
			}
				// MyScore is always written, even when it is zero.
				stream.WriteByte(0x18);
			ProtocolParser.WriteUInt32(stream, instance.MyScore);
		// Returns the scratch stream to the shared pool for later Serialize calls.
		ProtocolParser.Stack.Push(ms);
		}
	

		public static byte[] SerializeToBytes(MineSweepPanelRes instance)
		{
			using (var ms = new MemoryStream())
			{
				MineSweepPanelRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Builds the full body first so its byte count can be written as the varint prefix that
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, MineSweepPanelRes instance)
		{
			byte[] buffer = MineSweepPanelRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>游戏面板</summary>
		public List<Proto.MineSweepInfo> Info { get; set; }

		/// <summary>
		/// Field 2, written as repeated varints.
		/// </summary>
		public List<uint> BestItem { get; set; }

		/// <summary>我的扫雷次数</summary>
		public uint MyScore { get; set; }

	}
}
