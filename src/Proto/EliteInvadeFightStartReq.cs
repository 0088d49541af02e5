using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace Proto
{
	/// <summary>
	/// 精英副本入侵请求
	/// </summary>
	[global::System.Serializable]
	public class EliteInvadeFightStartReq 
	{
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf).
		/// </summary>
		/// <returns>The instance.</returns>
		public static EliteInvadeFightStartReq Deserialize(System.IO.Stream stream)
		{
			EliteInvadeFightStartReq instance = new EliteInvadeFightStartReq();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf) with a length prefix.
		/// </summary>
		/// <returns>The instance.</returns>
		public static EliteInvadeFightStartReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			EliteInvadeFightStartReq instance = new EliteInvadeFightStartReq();

			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf) with a known length
		/// </summary>
		/// <returns>The instance.</returns>
		public static EliteInvadeFightStartReq DeserializeLength(System.IO.Stream stream, int length)
		{
			EliteInvadeFightStartReq instance = new EliteInvadeFightStartReq();

			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance or part of an instance from a byte array (ProtocolBuffer)
		/// </summary>
		/// <returns>The instance.</returns>
		/// <param name="buffer">The byte array</param>
		public static EliteInvadeFightStartReq Deserialize(byte[] buffer)
		{
			EliteInvadeFightStartReq instance = new EliteInvadeFightStartReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;

		}

		/// <summary>
		/// Deserializes an instance or part of an instance from a byte array (ProtocolBuffer)
		/// </summary>
		/// <returns>The instance.</returns>
		/// <param name="buffer">The byte array</param>
		/// <param name="instance">The instance that will be Deserialized</param>
		public static EliteInvadeFightStartReq Deserialize(byte[] buffer, EliteInvadeFightStartReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize the specified stream and instance.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static EliteInvadeFightStartReq Deserialize(System.IO.Stream stream, EliteInvadeFightStartReq instance)
		{
            // Reads until the stream ends, so the request must occupy the rest of the stream.
            while (true)
            {
                Key key;
                int num = stream.ReadByte();
                int num2 = num;
                if (num == -1)
                {
                    break;
                }
                // Only tag 8 (field 1, varint) is known. Any other byte is decoded as a key and
                // skipped.
                if (num2 != 8)
                {
                    key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    // Field number 0 cannot occur in valid protobuf, so it signals a misaligned or
                    // corrupt stream.
                    if (field == 0)
                    {
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                // Repeated tags overwrite, so the last Id read wins. With no tag 8, Id keeps its
                // prior value, which is 0 on a new instance.
                instance.Id = ProtocolParser.ReadUInt32(stream);
            }
            return instance;
		}
		
		public static EliteInvadeFightStartReq DeserializeLengthDelimited(System.IO.Stream stream, EliteInvadeFightStartReq instance)
		{
			// Varint byte count, converted into an absolute end position. The stream must support
			// Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                Key key;
                int num2 = num;
                if (num2 != 8)
                {
                    key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if (field == 0)
                    {
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                instance.Id = ProtocolParser.ReadUInt32(stream);
            }
            // A value that crossed the declared end leaves Position beyond it, and that is
            // rejected here.
            if(stream.Position != length)
			    throw new ProtocolBufferException("Read past max limit");
            return instance;
		}
		
		public static EliteInvadeFightStartReq DeserializeLength(System.IO.Stream stream, int length, EliteInvadeFightStartReq instance)
		{
			// The caller-supplied length marks where this message ends. Bytes after it are left
			// for the caller.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                Key key;
                int num2 = num;
                if (num2 != 8)
                {
                    key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if (field == 0)
                    {
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                // Same overwrite rule as the unprefixed reader.
                instance.Id = ProtocolParser.ReadUInt32(stream);
            }
            if(stream.Position != limit) {
            	throw new ProtocolBufferException("Read past max limit");			
            }
			
			return instance;
		}
		
		
		public static void Serialize(System.IO.Stream stream, EliteInvadeFightStartReq instance)
		{
			// The scratch stream is borrowed and returned even though nothing nested is written.
			var msField = ProtocolParser.Stack.Pop();
			
			// Id is always emitted, even when it is 0. For example, Id 300 encodes as 08 AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(EliteInvadeFightStartReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes the instance to a stream (Compact Protobuf) with a length prefix.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static void SerializeLengthDelimited(System.IO.Stream stream, EliteInvadeFightStartReq instance)
		{
			// Serializes into a temporary array first so that the prefix holds the exact size.
			var data = SerializeToBytes(instance);
			int length = data.Length;
			ProtocolParser.WriteUInt32(stream, (uint)length);
			stream.Write(data, 0, length);
		}
		
		public uint Id  { get; set; }

	}
	
}
