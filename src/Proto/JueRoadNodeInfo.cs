/*
 * Converts a message of six unsigned integer fields to and from the protocol buffer wire format
 * using the SilentOrbit ProtocolParser helpers. All the stream-reading entry points create or take
 * an instance and end in one of three parsing loops. The three loops differ only in where they
 * stop: at end of stream, at a varint length prefix, or at a caller-given length. Serialization
 * always writes all six fields in field-number order. SerializeLengthDelimited prepends a varint
 * byte count, which is the framing DeserializeLengthDelimited expects.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;


namespace Proto
{
	[global::System.Serializable]
	public class JueRoadNodeInfo
	{
		public JueRoadNodeInfo() { 
		}

		/// <summary>
		/// Parses until ReadByte returns -1, so the whole rest of the stream is taken as one
		/// message.
		/// </summary>
		public static Proto.JueRoadNodeInfo Deserialize(Stream stream)
		{
			Proto.JueRoadNodeInfo instance = new Proto.JueRoadNodeInfo();
			Proto.JueRoadNodeInfo.Deserialize(stream, instance);
			return instance;
		}

		public static Proto.JueRoadNodeInfo DeserializeLengthDelimited(Stream stream)
		{
			Proto.JueRoadNodeInfo instance = new Proto.JueRoadNodeInfo();
			Proto.JueRoadNodeInfo.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static Proto.JueRoadNodeInfo DeserializeLength(Stream stream, int length)
		{
			Proto.JueRoadNodeInfo instance = new Proto.JueRoadNodeInfo();
			Proto.JueRoadNodeInfo.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.JueRoadNodeInfo Deserialize(byte[] buffer)
		{
			Proto.JueRoadNodeInfo instance = new Proto.JueRoadNodeInfo();
			using (var ms = new MemoryStream(buffer))
				Proto.JueRoadNodeInfo.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields missing from the buffer keep whatever values the passed instance already had,
		/// because nothing is reset first.
		/// </summary>
		public static Proto.JueRoadNodeInfo Deserialize(byte[] buffer, Proto.JueRoadNodeInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Proto.JueRoadNodeInfo.Deserialize(ms, instance);
		}

		/// <summary>
		/// Each key byte is matched directly against the single-byte tags of fields 1 to 6. If a
		/// field appears more than once, the last value read wins.
		/// </summary>
		public static Proto.JueRoadNodeInfo Deserialize(Stream stream, Proto.JueRoadNodeInfo instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					// Tag 8 is (field 1 << 3) | wire type 0 (varint). The later cases 16, 24, 32,
					// 40 and 48 are fields 2 to 6 with the same wire type.
					case 8:
						instance.Nodeid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Stars = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Sort = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Dropid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.State = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Npcgroup = ProtocolParser.ReadUInt32(stream);
						continue;
					// Any other byte starts an unknown key. ReadKey decodes it together with any
					// continuation bytes, and SkipKey then skips the value according to its wire
					// type, so newer fields do not break parsing.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is never valid in the wire format, so the stream is taken
						// as corrupt rather than skipped.
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static Proto.JueRoadNodeInfo DeserializeLengthDelimited(Stream stream, Proto.JueRoadNodeInfo instance)
		{
			// The prefix is turned into an absolute end position. This requires a stream that
			// supports Position. For example, bytes 04 08 05 10 03 give a limit 4 bytes past the
			// prefix, with Nodeid 5 and Stars 3.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is reached is an error here, unlike in the
				// unbounded Deserialize.
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Nodeid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Stars = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Sort = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Dropid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.State = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Npcgroup = ProtocolParser.ReadUInt32(stream);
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
			// A varint or skipped value that crossed the limit leaves Position beyond it, which is
			// reported here.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Same as the length-delimited form, but the caller supplies the byte count instead of it
		/// being read from the stream.
		/// </summary>
		public static Proto.JueRoadNodeInfo DeserializeLength(Stream stream, int length, Proto.JueRoadNodeInfo instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Nodeid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Stars = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Sort = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Dropid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.State = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Npcgroup = ProtocolParser.ReadUInt32(stream);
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
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, Proto.JueRoadNodeInfo instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Every field is written even when it is 0, so an all-default instance still encodes
			// to 12 bytes (08 00 10 00 … 30 00). A value of 300 takes two varint bytes (AC 02).
			stream.WriteByte(0x8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
			stream.WriteByte(0x10);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Stars);
			stream.WriteByte(0x18);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Sort);
			stream.WriteByte(0x20);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Dropid);
			stream.WriteByte(0x28);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.State);
			stream.WriteByte(0x30);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Npcgroup);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// ToArray copies only the bytes written, so the result is exactly one encoded message with
		/// no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(Proto.JueRoadNodeInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Proto.JueRoadNodeInfo.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, Proto.JueRoadNodeInfo instance)
		{
			byte[] protoBytes = Proto.JueRoadNodeInfo.SerializeToBytes(instance);
			// The length prefix is a varint. For example, a 12-byte body gets the single prefix
			// byte 0C.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) protoBytes.Length));
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
		
		/// <summary>
		/// All six properties default to 0, and that is what gets serialized if they are never set.
		/// </summary>
		public uint Nodeid { get; set; }
		
		public uint Stars { get; set; }
		
		public uint Sort { get; set; }
		
		public uint Dropid { get; set; }
		
		public uint State { get; set; }
		
		public uint Npcgroup { get; set; }
	}
	
}
