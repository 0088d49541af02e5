/*
 * Reads and writes a message holding two unsigned integers and a repeated list of SkillTimePoint
 * entries in the protocol buffers wire format, using the SilentOrbit ProtocolParser helpers. The
 * byte[] overloads and the one-argument stream overloads create or wrap their input and hand it to
 * one of three parsing loops. Those loops differ only in where they stop: at end of stream, at the
 * end of a varint length prefix, or at a length the caller gives. Serialize writes the fields with
 * fixed one-byte keys, borrowing a scratch MemoryStream from the shared ProtocolParser.Stack and
 * returning it when done; SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace Proto
{
	/// <summary>
	/// 精英副本入侵结束
	/// </summary>
	[global::System.Serializable]
	public class EliteInvadeFightEndReq 
	{
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf).
		/// </summary>
		/// <returns>The instance.</returns>
		public static EliteInvadeFightEndReq Deserialize(System.IO.Stream stream)
		{
			EliteInvadeFightEndReq instance = new EliteInvadeFightEndReq();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf) with a length prefix.
		/// </summary>
		/// <returns>The instance.</returns>
		public static EliteInvadeFightEndReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			EliteInvadeFightEndReq instance = new EliteInvadeFightEndReq();

			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserialize the instance from a stream (Compact Protobuf) with a known length
		/// </summary>
		/// <returns>The instance.</returns>
		public static EliteInvadeFightEndReq DeserializeLength(System.IO.Stream stream, int length)
		{
			EliteInvadeFightEndReq instance = new EliteInvadeFightEndReq();

			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance or part of an instance from a byte array (ProtocolBuffer)
		/// </summary>
		/// <returns>The instance.</returns>
		/// <param name="buffer">The byte array</param>
		public static EliteInvadeFightEndReq Deserialize(byte[] buffer)
		{
			EliteInvadeFightEndReq instance = new EliteInvadeFightEndReq();
			// The whole buffer is parsed, because the end-of-stream loop stops only when the
			// MemoryStream runs out of bytes.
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
		public static EliteInvadeFightEndReq Deserialize(byte[] buffer, EliteInvadeFightEndReq instance)
		{
			// Reusing an instance overwrites Id and PlayMode but appends to any Stp entries it
			// already holds, so deserializing into the same instance twice collects both sets of
			// timing points.
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize the specified stream and instance.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static EliteInvadeFightEndReq Deserialize(System.IO.Stream stream, EliteInvadeFightEndReq instance)
		{
			// The list is created only when missing, so the Add calls below never see null; an
			// existing list is kept and extended.
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
            while (true)
            {
                // A result of -1 means the stream is exhausted, and that is the only way this loop
                // ends, so it consumes everything after the current position.
                int num = stream.ReadByte();
                int num2 = num;
                if (num == -1)
                {
                    break;
                }
                switch (num2)
                {
                    // Key bytes are the field number times 8 plus the wire type: 8 is field 1 as a
                    // varint, 16 is field 2 as a varint, and 26 is field 3 as a length-delimited
                    // entry.
                    case 8:
                    {
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.PlayMode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 26:
                    {
                        // Each key 26 adds one SkillTimePoint, read with its own length prefix,
                        // and entries keep their wire order.
                        instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
                        continue;
                    }
                }
                // Any other byte starts a key that may span several bytes; ReadKey decodes it so
                // SkipKey can jump over the value by its wire type. Key bytes 0 to 7 decode to
                // field 0, which aborts the parse.
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
		}
		
		public static EliteInvadeFightEndReq DeserializeLengthDelimited(System.IO.Stream stream, EliteInvadeFightEndReq instance)
		{
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			// The varint prefix gives the body size, which becomes an absolute end position.
			// Example: a prefix byte 0x05 read at position 10 leaves Position at 11, so the loop
			// reads up to position 16. The stream must support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    // Running out of bytes inside the declared length is an error here, unlike in
                    // the open-ended loop.
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                    {
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.PlayMode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 26:
                    {
                        instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
                        continue;
                    }
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            // A value that began before the limit but ended after it leaves Position past the
            // limit, and that case is rejected here.
            if(stream.Position != length)
			    throw new ProtocolBufferException("Read past max limit");
            return instance;
		}
		
		public static EliteInvadeFightEndReq DeserializeLength(System.IO.Stream stream, int length, EliteInvadeFightEndReq instance)
		{
			if(instance.Stp == null)
				instance.Stp = new List<SkillTimePoint>();
			// The caller supplies the body size instead of a prefix; otherwise this is the same
			// loop as the prefixed form.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                    {
                        instance.Id = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.PlayMode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 26:
                    {
                        instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
                        continue;
                    }
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != limit) {
            	throw new ProtocolBufferException("Read past max limit");			
            }
			
			return instance;
		}
		
		
		public static void Serialize(System.IO.Stream stream, EliteInvadeFightEndReq instance)
		{
			// The scratch stream is cleared before each element and pushed back at the end, so
			// each nested message's size is known before its length prefix is written.
			var msField = ProtocolParser.Stack.Pop();
			
			// Id and PlayMode are written every time, even when they are zero. Example: Id 5,
			// PlayMode 1 and a null or empty Stp give the four bytes 08 05 10 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.PlayMode);
			if(instance.Stp != null)
			{
				foreach(var element in instance.Stp)
				{
					stream.WriteByte(26);
					msField.SetLength(0);
					SkillTimePoint.Serialize(msField, element);
					var length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the backing array, which can be longer than the data, so
					// only the first length bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(EliteInvadeFightEndReq instance)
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
		public static void SerializeLengthDelimited(System.IO.Stream stream, EliteInvadeFightEndReq instance)
		{
			// The body is built in a separate array first, because its size must be known to write
			// the varint prefix ahead of it.
			var data = SerializeToBytes(instance);
			int length = data.Length;
			ProtocolParser.WriteUInt32(stream, (uint)length);
			stream.Write(data, 0, length);
		}
		
        /// <summary>
        /// 精英副本ID
        /// </summary>
		public uint Id  { get; set; }
		
        /// <summary>
        /// 副本模式
        /// </summary>
		public uint PlayMode  { get; set; }
		
        /// <summary>
        /// timing of using skill
        /// </summary>
		public List<SkillTimePoint> Stp  { get; set; }

	}
	
}
