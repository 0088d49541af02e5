/*
 * Converts a two-field message, Kind and PlayerId, to and from the protocol buffers wire format.
 * The stream readers scan key bytes, store the fields they recognise and skip any other field. One
 * loop shape serves three stopping rules: end of stream, end of a varint length prefix, or a byte
 * count given by the caller. Serialize writes both fields in field-number order, and
 * SerializeLengthDelimited puts ahead of the SerializeToBytes output the varint byte count that
 * DeserializeLengthDelimited expects. The overloads that take an existing instance only assign
 * fields present in the input, so fields absent from the bytes keep their earlier values.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{

	[global::System.Serializable]
	public class TeamKickNotify
	{
		public static TeamKickNotify Deserialize(global::System.IO.Stream stream)
		{
			var instance = new TeamKickNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static TeamKickNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new TeamKickNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static TeamKickNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new TeamKickNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static TeamKickNotify Deserialize(byte[] buffer)
		{
			var instance = new TeamKickNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TeamKickNotify Deserialize(byte[] buffer, TeamKickNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the message must run to the end of the stream;
		/// anything after it would be parsed as more fields. Key 8 is field 1 with varint wire type
		/// (1 &lt;&lt; 3 | 0) and key 16 is field 2 varint; a field seen twice keeps its last
		/// value.
		/// </summary>
		public static TeamKickNotify Deserialize(global::System.IO.Stream stream, TeamKickNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						
						// Any other key, including field 1 or 2 sent with a different wire type,
						// is decoded in full by ReadKey and its value is skipped, so extra fields
						// from a sender do not break parsing.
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
		
		public static TeamKickNotify DeserializeLengthDelimited(global::System.IO.Stream stream, TeamKickNotify instance)
		{
			// The end offset is the prefix value plus the position after the prefix, so the stream
			// must support Position. With a prefix of 4 and Position 10 after it, parsing stops at
			// 14, which fits exactly the hex bytes 08 01 10 05 produced for Kind 1, PlayerId 5.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						uint field = k.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			
			// A value that runs over the end, such as a varint starting at 13 and ending at 15,
			// leaves Position past the limit and is rejected here.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static TeamKickNotify DeserializeLength(global::System.IO.Stream stream, int length, TeamKickNotify instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						uint field = k.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, TeamKickNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
						// Both fields are written even when zero, so the output is never empty:
						// Kind 0, PlayerId 0 still gives hex 08 00 10 00.
						stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(TeamKickNotify instance)
		{
			using (var stream = new global::System.IO.MemoryStream()) {
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamKickNotify instance)
		{
			byte[] data = TeamKickNotify.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public uint Kind { get; set; }
		public ulong PlayerId { get; set; }
	}


}
