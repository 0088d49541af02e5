/*
 * Carries a single nested TrendInfo message as field 1 and maps it to and from protocol buffers
 * wire format. The readers decode the nested value as a length-delimited TrendInfo. If Info is
 * already set they merge into it, otherwise they create it. Serialize needs Info to be set. It
 * encodes Info into a scratch MemoryStream borrowed from ProtocolParser.Stack, so the length can
 * be written before the bytes, and returns that stream to the stack when done.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class FriendTrendNotify
	{
		public FriendTrendNotify() {}
		
		/// <summary>
		/// Field 1, key byte 10 (1&lt;&lt;3|2). Serialize requires it, but the readers leave it
		/// null when the field is absent.
		/// </summary>
		public TrendInfo Info { get; set; }


		public static FriendTrendNotify Deserialize(Stream stream)
		{
			FriendTrendNotify instance = new FriendTrendNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static FriendTrendNotify DeserializeLengthDelimited(Stream stream)
		{
			FriendTrendNotify instance = new FriendTrendNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FriendTrendNotify DeserializeLength(Stream stream, int length)
		{
			FriendTrendNotify instance = new FriendTrendNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FriendTrendNotify Deserialize(byte[] buffer)
		{
			FriendTrendNotify instance = new FriendTrendNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendTrendNotify Deserialize(byte[] buffer, FriendTrendNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendTrendNotify Deserialize(Stream stream, FriendTrendNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 10:
						// If a message holds field 1 more than once, each copy is merged into the
						// same object rather than replacing it.
						if(instance.Info == null)
							instance.Info = TrendInfo.DeserializeLengthDelimited(stream);
						else
							TrendInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
				}

				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static FriendTrendNotify DeserializeLengthDelimited(Stream stream, FriendTrendNotify instance)
		{
			// Position after the prefix plus the prefix value. The nested TrendInfo read inside
			// must end by this position or the check below throws.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.Info == null)
							instance.Info = TrendInfo.DeserializeLengthDelimited(stream);
						else
							TrendInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static FriendTrendNotify DeserializeLength(Stream stream, int length, FriendTrendNotify instance)
		{
			// The caller gives the body length, so unlike the prefixed reader no length prefix is
			// read here.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.Info == null)
							instance.Info = TrendInfo.DeserializeLengthDelimited(stream);
						else
							TrendInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, FriendTrendNotify instance)
		{	var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A missing Info throws before anything is written to the stream.
			if (instance.Info == null)
				throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte((byte) 10);
			// The borrowed stream may still hold bytes from an earlier use, so it is emptied
			// before TrendInfo writes into it.
			msField.SetLength(0);
			TrendInfo.Serialize(msField, instance.Info);
			// The nested length must be known before the nested bytes can be written, which is why
			// Info is encoded into a separate stream first.
			uint lengthField = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthField);
			// GetBuffer returns the stream's whole backing array, which can be longer than its
			// content, so only lengthField bytes are copied.
			stream.Write(msField.GetBuffer(), 0, (int)lengthField);
			// Returns the scratch stream to the shared stack so that later Serialize calls can
			// reuse it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FriendTrendNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FriendTrendNotify instance)
		{
			// This adds a second, outer length prefix around the whole message, apart from the
			// inner prefix that Serialize writes for Info.
			byte[] protobuf = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
	
}
