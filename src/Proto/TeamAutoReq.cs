/*
 * Encodes and decodes a protocol buffers message whose only field, Kind, is an unsigned varint
 * under field number 1. The byte-array and stream entry points all hand off to one of three decode
 * loops. Deserialize reads until the stream ends, DeserializeLengthDelimited first reads a varint
 * length, and DeserializeLength takes the length from the caller. SerializeToBytes and
 * SerializeLengthDelimited both build on Serialize's output.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class TeamAutoReq
	{
		public TeamAutoReq ()
		{
		}
		
		public static TeamAutoReq Deserialize(global::System.IO.Stream stream)
		{
			TeamAutoReq instance = new TeamAutoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static TeamAutoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			TeamAutoReq instance = new TeamAutoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static TeamAutoReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			TeamAutoReq instance = new TeamAutoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static TeamAutoReq Deserialize(byte[] buffer)
		{
			TeamAutoReq instance = new TeamAutoReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static TeamAutoReq Deserialize(byte[] buffer, TeamAutoReq instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Stops only when ReadByte returns -1, so everything left in the stream is treated as one
		/// message.
		/// </summary>
		public static TeamAutoReq Deserialize(global::System.IO.Stream stream, TeamAutoReq instance)
		{
		
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key byte 8 is (1 << 3) | 0, meaning field 1 with varint wire type. Any other key
				// goes through ReadKey and is skipped by its wire type. Field number 0 is rejected
				// as corrupt input.
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static TeamAutoReq DeserializeLengthDelimited(global::System.IO.Stream stream, TeamAutoReq instance)
		{
			// The prefix counts payload bytes only, so adding Position gives the absolute end.
			// This needs a stream whose Position can be read. A prefix of 0 leaves the instance
			// unchanged.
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
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			// A value that runs across the end leaves Position past length. One example is a
			// varint that starts on the payload's last byte. Such input fails here rather than
			// eating the next record.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static TeamAutoReq DeserializeLength(global::System.IO.Stream stream, int length, TeamAutoReq instance)
		{
		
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
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, TeamAutoReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			// Kind is written even when it is 0, so Kind = 5 always gives the two bytes 8, 5.
			ProtocolParser.WriteUInt32(stream,instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(TeamAutoReq instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamAutoReq instance)
		{
			// Serializing first makes the byte count known before the varint prefix is written.
			// For Kind = 5 this writes 2, 8, 5.
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		#region Properties
		
		public uint Kind { get; set; }
		#endregion
	}
	
}
