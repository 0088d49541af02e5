/*
 * Reads and writes one protobuf message holding three unsigned integers and two strings, using the
 * SilentOrbit ProtocolParser helpers. The convenience overloads create an instance or wrap a byte
 * array in a MemoryStream, then pass control to one of three stream readers. The readers differ
 * only in where the message stops: at end of stream, after a varint length prefix, or after a byte
 * count the caller gives. Serialize emits fields in field-number order. SerializeToBytes and
 * SerializeLengthDelimited build on Serialize, and the latter adds the prefix that
 * DeserializeLengthDelimited expects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public partial class StaticMineSweepOpenModel
	{
		public StaticMineSweepOpenModel() {}
		
		public static StaticMineSweepOpenModel Deserialize(Stream stream)
		{
			StaticMineSweepOpenModel instance = new StaticMineSweepOpenModel();
			StaticMineSweepOpenModel.Deserialize(stream, instance);
			return instance;
		}
		
		public static StaticMineSweepOpenModel DeserializeLengthDelimited(Stream stream)
		{
			StaticMineSweepOpenModel instance = new StaticMineSweepOpenModel();
			StaticMineSweepOpenModel.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static StaticMineSweepOpenModel DeserializeLength(Stream stream, int length)
		{
			StaticMineSweepOpenModel instance = new StaticMineSweepOpenModel();
			StaticMineSweepOpenModel.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static StaticMineSweepOpenModel Deserialize(byte[] buffer)
		{
			StaticMineSweepOpenModel instance = new StaticMineSweepOpenModel();
			using (var ms = new MemoryStream(buffer))
				StaticMineSweepOpenModel.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields missing from the buffer keep the values the passed instance already had, so this
		/// merges onto an existing object rather than resetting it.
		/// </summary>
		public static StaticMineSweepOpenModel Deserialize(byte[] buffer, StaticMineSweepOpenModel instance)
		{
			using (var ms = new MemoryStream(buffer))
				StaticMineSweepOpenModel.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so everything left in the stream is taken as one
		/// message; a field that appears twice keeps its last value.
		/// </summary>
		public static StaticMineSweepOpenModel Deserialize(Stream stream, StaticMineSweepOpenModel instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each case is a protobuf key byte, (field number << 3) | wire type: 8 is field 1
				// varint, 18 and 26 are fields 2 and 3 length-delimited (2<<3|2, 3<<3|2), and 32
				// and 40 are fields 4 and 5 varint.
				switch (keyByte)
				{
					case 8:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.StartStamp = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.EndStamp = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.OpenDay = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Any other key, which may span several bytes, is decoded in full; field 0
						// is never legal, and other unrecognised fields are skipped by wire type
						// instead of failing the parse.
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
		
		public static StaticMineSweepOpenModel DeserializeLengthDelimited(Stream stream, StaticMineSweepOpenModel instance)
		{
			// The varint prefix is a byte count, turned into an absolute end position, so the
			// stream must support Position; e.g. prefix 0C read from position 0 leaves Position 1
			// and limit 13.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; overshooting means a field
				// crossed the boundary, and a stream ending before the limit throws
				// EndOfStreamException rather than returning a partial object.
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
					case 8:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.StartStamp = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.EndStamp = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.OpenDay = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Id = ProtocolParser.ReadUInt32(stream);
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
		
		public static StaticMineSweepOpenModel DeserializeLength(Stream stream, int length, StaticMineSweepOpenModel instance)
		{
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
					case 8:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.StartStamp = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.EndStamp = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.OpenDay = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Id = ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(Stream stream, StaticMineSweepOpenModel instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Integer fields are written even when zero, so every output has keys 8, 32 and 40;
			// e.g. Version 300 becomes bytes 08 AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Version);
			// A null string is left out entirely and reads back as null on a fresh instance, while
			// an empty string is not null and still gets its key.
			if (instance.StartStamp != null)
			{
				stream.WriteByte(18);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.StartStamp));
			}
			
			if (instance.EndStamp != null)
			{
				stream.WriteByte(26);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.EndStamp));
			}
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.OpenDay);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(StaticMineSweepOpenModel instance)
		{
			using (var ms = new MemoryStream())
			{
				StaticMineSweepOpenModel.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Builds the body in a separate array first because the varint prefix needs the final
		/// length before any body byte is written; a 12-byte body gets the single prefix byte 0C.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, StaticMineSweepOpenModel instance)
		{
			var data = StaticMineSweepOpenModel.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#region Properties
		
		/// <summary>
		/// Field 1, key byte 8.
		/// </summary>
		public uint Version { get; set; }
		
		/// <summary>
		/// 开始时间
		/// </summary>
		public string StartStamp { get; set; }
		
		/// <summary>
		/// 结束时间
		/// </summary>
		public string EndStamp { get; set; }
		
		/// <summary>
		/// 持续天数
		/// </summary>
		public uint OpenDay { get; set; }
		
		/// <summary>
		/// Field 5, key byte 40, written last by Serialize.
		/// </summary>
		public uint Id { get; set; }
		#endregion
	}
	
}
