/*
 * Reads and writes a request that holds one unsigned integer, ChapterId, as protocol buffer field
 * 1. The stream and byte-array overloads reach either an end-of-stream loop or a length-bounded
 * loop. Both loops take key 8 as the ChapterId varint and skip every other field. Serialize always
 * writes key 8 and the varint, so a ChapterId of 0 still produces the two bytes 08 00.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	[Serializable]
	public class GetStageInfoReq
	{
		public static GetStageInfoReq Deserialize(global::System.IO.Stream stream)
		{
			GetStageInfoReq instance = new GetStageInfoReq();
			GetStageInfoReq.Deserialize(stream, instance);
			return instance;
		}

		public static GetStageInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GetStageInfoReq instance = new GetStageInfoReq();
			GetStageInfoReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GetStageInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GetStageInfoReq instance = new GetStageInfoReq();
			GetStageInfoReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GetStageInfoReq Deserialize(byte[] buffer)
		{
			GetStageInfoReq instance = new GetStageInfoReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GetStageInfoReq Deserialize(byte[] buffer, GetStageInfoReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GetStageInfoReq.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1. If key 8 appears more than once the last value wins; if
		/// it never appears, ChapterId keeps its prior value, which is 0 for a new instance.
		/// </summary>
		public static GetStageInfoReq Deserialize(global::System.IO.Stream stream, GetStageInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 8 is field 1 with wire type 0, so exactly one varint follows.
					case 8:
						instance.ChapterId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				
				// Every other key is finished by ReadKey and its value skipped by wire type, so
				// input with extra fields still loads ChapterId.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		public static GetStageInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, GetStageInfoReq instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Stops once Position reaches start + length. Running out of bytes before then throws
		/// EndOfStreamException, and overshooting the limit throws ProtocolBufferException.
		/// </summary>
		public static GetStageInfoReq DeserializeLength(global::System.IO.Stream stream, int length, GetStageInfoReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.ChapterId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// ChapterId=300 is written as 08 AC 02. 300 &amp; 127 is 44, which with the continuation
		/// bit becomes 0xAC, and 300 &gt;&gt; 7 is 2.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GetStageInfoReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ChapterId);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(GetStageInfoReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GetStageInfoReq.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Prefixes the body with its length, so the example above becomes 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetStageInfoReq instance)
		{
			byte[] data = GetStageInfoReq.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		private uint _ChapterId;
		public uint ChapterId
		{
			get { return _ChapterId; }
			set { this._ChapterId = value; }
		}

	}
	
}
