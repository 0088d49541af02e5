/*
 * Maps Kind and PlayerId to protocol buffers bytes and back, using the same field numbers and key
 * bytes as the kick notification message. The three stream readers differ only in where they stop:
 * end of stream, end of a varint length prefix, or a length the caller passes. All three share a
 * switch that assigns known fields and, after rejecting field number 0, skips unknown ones. The
 * byte-array overloads wrap the buffer in a MemoryStream and parse all of it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{

	[global::System.Serializable]
	public class TeamKickReq
	{
		public static TeamKickReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new TeamKickReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static TeamKickReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new TeamKickReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static TeamKickReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new TeamKickReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static TeamKickReq Deserialize(byte[] buffer)
		{
			var instance = new TeamKickReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TeamKickReq Deserialize(byte[] buffer, TeamKickReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// No length is needed here: an empty stream returns the instance with Kind and PlayerId
		/// untouched, which for a new instance means 0 and 0.
		/// </summary>
		public static TeamKickReq Deserialize(global::System.IO.Stream stream, TeamKickReq instance)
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
						
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// A key whose field number decodes to 0 is never valid protobuf, so
						// parsing stops with an exception instead of skipping the value.
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static TeamKickReq DeserializeLengthDelimited(global::System.IO.Stream stream, TeamKickReq instance)
		{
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
			
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static TeamKickReq DeserializeLength(global::System.IO.Stream stream, int length, TeamKickReq instance)
		{
			// The caller's length is counted from the current position; a length of 0 skips the
			// loop and returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				// Running out of bytes before the limit is an error here, unlike the open-ended
				// reader, which treats -1 as the normal end.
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
		
		public static void Serialize(global::System.IO.Stream stream, TeamKickReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
						// Values are varints, so PlayerId 300 is written as hex AC 02 and the
						// whole message for Kind 1, PlayerId 300 is 08 01 10 AC 02, five bytes.
						stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(TeamKickReq instance)
		{
			using (var stream = new global::System.IO.MemoryStream()) {
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		/// <summary>
		/// SerializeToBytes builds the body first, so its exact length is known before the varint
		/// prefix is written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamKickReq instance)
		{
			byte[] data = TeamKickReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public uint Kind { get; set; }
		public ulong PlayerId { get; set; }
	}


}
