/*
 * Reads and writes a message holding only a list of BgStagePlayerInfo records, each stored under
 * field 1 as a length-prefixed nested message. Each Deserialize overload creates or fills an
 * instance and then runs one of three loops, which differ only in where they stop: at end of
 * stream, at a varint length read first, or at a length the caller passes. Serialize borrows a
 * MemoryStream from ProtocolParser.Stack to size each element and pushes it back at the end.
 */
#region Designer generated code

using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class BgStageEnterNotify
	{
		public BgStageEnterNotify()
		{
		}
		
		/// <summary>
		/// Repeated field 1. Any Deserialize call leaves it non-null, and a null or empty list
		/// serializes to zero bytes, so both read back as an empty list.
		/// </summary>
		public List<Proto.BgStagePlayerInfo> PlayerInfos { get; set; }
		#region Deprecated
		#endregion
	
		#region Serialize code
		public static BgStageEnterNotify Deserialize(Stream stream)
		{
			BgStageEnterNotify instance = new BgStageEnterNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BgStageEnterNotify DeserializeLengthDelimited(Stream stream)
		{
			BgStageEnterNotify instance = new BgStageEnterNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BgStageEnterNotify DeserializeLength(Stream stream, int length)
		{
			BgStageEnterNotify instance = new BgStageEnterNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to the end of the buffer, so the buffer must hold exactly one message with no
		/// length prefix.
		/// </summary>
		public static BgStageEnterNotify Deserialize(byte[] buffer)
		{
			BgStageEnterNotify instance = new BgStageEnterNotify();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BgStageEnterNotify Deserialize(byte[] buffer, BgStageEnterNotify instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		public static BgStageEnterNotify Deserialize(Stream stream, BgStageEnterNotify instance)
		{
			// Records are appended, so reading into an instance that already has entries keeps
			// those entries and adds the new ones after them.
			if(instance.PlayerInfos == null)
				instance.PlayerInfos = new List<Proto.BgStagePlayerInfo>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key byte 10 is field 1 shifted left by 3, combined with wire type 2
					// (length-delimited). The nested reader therefore consumes the element's own
					// length prefix first.
					case 10:
instance.PlayerInfos.Add(Proto.BgStagePlayerInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				// Any other byte begins a key this message does not use. ReadKey decodes it in
				// full, field 0 is rejected as corrupt, and SkipKey discards the value by its wire
				// type so that the following fields still line up.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}	
		
		public static BgStageEnterNotify DeserializeLengthDelimited(Stream stream, BgStageEnterNotify instance)
		{
			if(instance.PlayerInfos == null)
				instance.PlayerInfos = new List<Proto.BgStagePlayerInfo>();
			// The prefix is a varint byte count, and adding the current position makes it an
			// absolute end: prefix 12 read with Position at 5 gives a limit of 17. The stream must
			// allow Position to be read.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
instance.PlayerInfos.Add(Proto.BgStagePlayerInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			// If a nested read or a skipped value runs over the limit, Position ends up beyond it,
			// and this check turns that into an error.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static BgStageEnterNotify DeserializeLength(Stream stream, int length, BgStageEnterNotify instance)
		{
			if(instance.PlayerInfos == null)
				instance.PlayerInfos = new List<Proto.BgStagePlayerInfo>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
instance.PlayerInfos.Add(Proto.BgStagePlayerInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, BgStageEnterNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			if(instance.PlayerInfos != null)
				foreach(Proto.BgStagePlayerInfo i in instance.PlayerInfos)
				{
					stream.WriteByte((byte)10);
					// The pooled stream is emptied before each element, so bytes from the previous
					// element are not counted again.
					msField.SetLength(0);
					Proto.BgStagePlayerInfo.Serialize(msField, i);
					// GetBuffer returns the backing array, which can be longer than the data, so
					// only Length bytes are copied out.
					var data = msField.GetBuffer();
					var length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(data, 0, (int)length);
				}

			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BgStageEnterNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgStageEnterNotify instance)
		{
			// Serializing to an array first makes the total length known before the prefix is
			// written.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}

}
#endregion
