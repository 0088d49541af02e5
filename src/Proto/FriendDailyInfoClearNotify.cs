/*
 * Reads and writes a protocol buffer message with no fields: every reader decodes keys only to
 * skip them, and Serialize writes no bytes. The convenience overloads create an instance or wrap a
 * byte array in a MemoryStream, then call one of three stream readers. The readers differ only in
 * where they stop: at end of stream, at a varint length prefix, or at a length the caller gives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class FriendDailyInfoClearNotify
	{
		public FriendDailyInfoClearNotify() {}

		public static FriendDailyInfoClearNotify Deserialize(Stream stream)
		{
			var instance = new FriendDailyInfoClearNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static FriendDailyInfoClearNotify DeserializeLengthDelimited(Stream stream)
		{
			FriendDailyInfoClearNotify instance = new FriendDailyInfoClearNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FriendDailyInfoClearNotify DeserializeLength(Stream stream, int length)
		{
			FriendDailyInfoClearNotify instance = new FriendDailyInfoClearNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FriendDailyInfoClearNotify Deserialize(byte[] buffer)
		{
			FriendDailyInfoClearNotify instance = new FriendDailyInfoClearNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendDailyInfoClearNotify Deserialize(byte[] buffer, FriendDailyInfoClearNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes the whole stream and stops only when ReadByte returns -1, so any bytes after
		/// this message are read as more of its keys. An empty stream returns the instance
		/// unchanged.
		/// </summary>
		public static FriendDailyInfoClearNotify Deserialize(Stream stream, FriendDailyInfoClearNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is never valid in the protobuf encoding, so a zero here
						// means the bytes are not a key at all.
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}



			return instance;
		}

		public static FriendDailyInfoClearNotify DeserializeLengthDelimited(Stream stream, FriendDailyInfoClearNotify instance)
		{
			// The varint prefix is the body length. Adding the current position turns it into an
			// absolute end offset, so the stream must support Position. A prefix of 0 leaves the
			// loop unrun.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A skipped field whose size runs past the end offset leaves Position beyond limit,
			// which is thrown instead of returned as success.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");


			return instance;
		}

		public static FriendDailyInfoClearNotify DeserializeLength(Stream stream, int length, FriendDailyInfoClearNotify instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");


			return instance;
		}
		public static void Serialize(Stream stream, FriendDailyInfoClearNotify instance)
		{
			// The scratch stream is popped and pushed back unused, leaving ProtocolParser.Stack as
			// it was. Nothing is written, so SerializeToBytes yields an empty array.
			var msField = ProtocolParser.Stack.Pop();
			ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FriendDailyInfoClearNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is empty, so the output is the single varint byte 0, which
		/// DeserializeLengthDelimited reads back as an empty message.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, FriendDailyInfoClearNotify instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		#region Properties
		#endregion
	}
}
