/*
 * Encodes and decodes a three-field protocol buffers message: TeamId as a 64-bit varint, then
 * MemberCount and Kind as 32-bit varints. Each public entry point creates or fills an instance
 * through one of three decode loops. The loops differ only in where they stop: at stream end, at a
 * varint length prefix read first, or at a caller-given length. Serialize writes all three fields
 * in field-number order, and the two wrappers turn that into a byte array or a length-prefixed
 * record.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class TeamCountChangeNotify
	{
		public TeamCountChangeNotify ()
		{
		}
		
		public static TeamCountChangeNotify Deserialize(global::System.IO.Stream stream)
		{
			TeamCountChangeNotify instance = new TeamCountChangeNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static TeamCountChangeNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			TeamCountChangeNotify instance = new TeamCountChangeNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static TeamCountChangeNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			TeamCountChangeNotify instance = new TeamCountChangeNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static TeamCountChangeNotify Deserialize(byte[] buffer)
		{
			TeamCountChangeNotify instance = new TeamCountChangeNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static TeamCountChangeNotify Deserialize(byte[] buffer, TeamCountChangeNotify instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance in place. Fields missing from the input keep their current
		/// values, and a field that appears twice keeps the last value read.
		/// </summary>
		public static TeamCountChangeNotify Deserialize(global::System.IO.Stream stream, TeamCountChangeNotify instance)
		{
		
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Keys 8, 16 and 24 are fields 1, 2 and 3, each with varint wire type (field <<
				// 3). Unknown keys are skipped and field number 0 is rejected. Keys may arrive in
				// any order.
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						// TeamId uses the 64-bit reader, so values above uint.MaxValue decode
						// intact. The other two fields are read as 32-bit values.
						instance.TeamId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.MemberCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static TeamCountChangeNotify DeserializeLengthDelimited(global::System.IO.Stream stream, TeamCountChangeNotify instance)
		{
			// The end offset is absolute: prefix plus current Position. EndOfStreamException
			// signals a payload shorter than its prefix claims.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.TeamId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.MemberCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			// Overshooting the end means a field straddled the boundary, and this is reported
			// instead of being ignored.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static TeamCountChangeNotify DeserializeLength(global::System.IO.Stream stream, int length, TeamCountChangeNotify instance)
		{
		
			// Same bounded loop as above, except the byte count comes from the argument instead of
			// the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.TeamId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.MemberCount = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, TeamCountChangeNotify instance)
		{
			// The scratch stream from the shared stack is not used here but is pushed back at the
			// end. The stack therefore ends as it began once this returns.
			var msField = ProtocolParser.Stack.Pop();
			// Zero values are still written. TeamId = 7, MemberCount = 3, Kind = 1 encodes as 8,
			// 7, 16, 3, 24, 1.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream,instance.TeamId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream,instance.MemberCount);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream,instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(TeamCountChangeNotify instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamCountChangeNotify instance)
		{
			// The six-byte message above becomes 6, 8, 7, 16, 3, 24, 1 once its length prefix is
			// written first.
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		#region Properties
		
		public ulong TeamId { get; set; }
		public uint MemberCount { get; set; }
		public uint Kind { get; set; }
		#endregion
	}
	
}
