/*
 * Encodes and decodes a small message of two integers, FrontStageIndex (field 1, key byte 8) and
 * WinnerIndex (field 2, key byte 16), both as varints. It is the element type of
 * CompeteGroupStageInfoRes.Stages, which reads each entry with DeserializeLengthDelimited and
 * writes each one through Serialize into its own scratch buffer. Used on its own, it offers the
 * same three readers as the other messages: read to the end of the stream, read to a varint length
 * prefix, or read to a length given by the caller.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace Proto
{
	
	[System.Serializable]
	public class CompeteStageDisplayInfo
	{
		
		public CompeteStageDisplayInfo()
		{
		}
		public static CompeteStageDisplayInfo Deserialize(Stream stream)
		{
			CompeteStageDisplayInfo instance = new CompeteStageDisplayInfo();
			Deserialize(stream, instance);
			return instance;
		}


		/// <summary>
		/// CompeteGroupStageInfoRes calls this once per field-1 entry. It leaves the stream right
		/// after this entry, so the outer loop can continue from there.
		/// </summary>
		public static CompeteStageDisplayInfo DeserializeLengthDelimited(Stream stream)
		{
			CompeteStageDisplayInfo instance = new CompeteStageDisplayInfo();
			
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		
		public static CompeteStageDisplayInfo DeserializeLength(Stream stream, int length)
		{
			CompeteStageDisplayInfo instance = new CompeteStageDisplayInfo();
			
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CompeteStageDisplayInfo Deserialize(byte[] buffer)
		{
			CompeteStageDisplayInfo instance = new CompeteStageDisplayInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CompeteStageDisplayInfo Deserialize(byte[] buffer, CompeteStageDisplayInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so it cannot be used on an entry embedded in a larger
		/// stream.
		/// </summary>
		public static CompeteStageDisplayInfo Deserialize(Stream stream, CompeteStageDisplayInfo instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

			Key key;
			switch(keyByte)
			{
				// Key bytes other than 8 and 16 are decoded as keys and their fields skipped. This
				// includes field 1 or 2 arriving with another wire type, such as key byte 10.
				default:
					key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				case 8:

					instance.FrontStageIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 16:

					instance.WinnerIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			return instance;
		}

		public static CompeteStageDisplayInfo DeserializeLengthDelimited(Stream stream, CompeteStageDisplayInfo instance)
		{
			// Example: inside a CompeteGroupStageInfoRes, the bytes 04 08 01 10 02 set the limit
			// to the position after 04 plus 4, which covers both fields.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key;
				switch(keyByte)
				{
				default:
					key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				case 8:

					instance.FrontStageIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 16:

					instance.WinnerIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			// This check makes the outer message resume at the exact end of this entry; reading
			// past that end throws.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;

		}
		
		/// <summary>
		/// Runs the same loop as DeserializeLengthDelimited, but the byte count comes from the
		/// caller instead of the stream.
		/// </summary>
		public static CompeteStageDisplayInfo DeserializeLength(Stream stream, int length, CompeteStageDisplayInfo instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key;
				switch(keyByte)
				{
				default:
					key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				case 8:

					instance.FrontStageIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 16:

					instance.WinnerIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;

		}

        /// <summary>
        /// Both fields are always written, so an entry takes at least 4 bytes; for example, 0 and 0
        /// give 08 00 10 00. The scratch stream from ProtocolParser.Stack is popped and pushed back
        /// without being written to.
        /// </summary>
        public static void Serialize(Stream stream, CompeteStageDisplayInfo instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.FrontStageIndex);

			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.WinnerIndex);

			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CompeteStageDisplayInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CompeteStageDisplayInfo instance)
		{
	
			// The body is built first, so its exact length is known before the prefix is written.
			var data = CompeteStageDisplayInfo.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	
		private int _FrontStageIndex;
		public int FrontStageIndex
		{
			get{ return _FrontStageIndex; }
			set{ _FrontStageIndex = value;  }
		}
	
		private int _WinnerIndex;
		public int WinnerIndex
		{
			get{ return _WinnerIndex; }
			set{ _WinnerIndex = value;  }
		}
	}
}
