/*
 * Reads and writes a protocol buffer message that holds one repeated field: the Rwd list of Reward
 * messages under field 1. Deserialize reads to the end of the stream, DeserializeLengthDelimited
 * first reads a varint size, and DeserializeLength uses a size the caller gives. All three decode
 * each entry through Reward.DeserializeLengthDelimited. Serialize length-prefixes every entry
 * using a scratch stream borrowed from ProtocolParser.Stack and pushed back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class MjtxOpenBoxRes
	{
		public MjtxOpenBoxRes ()
		{
		}
		public static MjtxOpenBoxRes Deserialize(Stream stream)
		{
			var instance = new MjtxOpenBoxRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static MjtxOpenBoxRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new MjtxOpenBoxRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static MjtxOpenBoxRes DeserializeLength(Stream stream, int length)
		{
			var instance = new MjtxOpenBoxRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static MjtxOpenBoxRes Deserialize(byte[] buffer)
		{
			var instance = new MjtxOpenBoxRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static MjtxOpenBoxRes Deserialize(byte[] buffer, MjtxOpenBoxRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Rwd is created if null, and decoded rewards are appended to it. Reusing an instance
		/// therefore keeps its earlier rewards, and the loop ends only when ReadByte returns -1.
		/// </summary>
		public static MjtxOpenBoxRes Deserialize(Stream stream, MjtxOpenBoxRes instance)
		{
			if(instance.Rwd == null)
				instance.Rwd = new List<Reward>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Unknown keys are parsed in full and their values skipped by wire type, so
					// newer fields do not break reading. A field number of 0 throws.
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					// Key 10 is field 1 with wire type 2 (1 << 3 | 2). Each occurrence adds one
					// Reward.
					case 10:
					{
						instance.Rwd.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					}
				}
				
			}
			
			
			return instance;
		}
		
		public static MjtxOpenBoxRes DeserializeLengthDelimited(Stream stream, MjtxOpenBoxRes instance)
		{
			if(instance.Rwd == null)
				instance.Rwd = new List<Reward>();
			// The limit is an absolute offset. For example, a prefix of 8 whose read ends at
			// position 3 stops reading at position 11.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.Rwd.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					}
				}
				
			}
			
			// Rejects a message whose last field ran past the declared end.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static MjtxOpenBoxRes DeserializeLength(Stream stream, int length, MjtxOpenBoxRes instance)
		{
			if(instance.Rwd == null)
				instance.Rwd = new List<Reward>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.Rwd.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					}
				}
				
			}
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static void Serialize(Stream stream, MjtxOpenBoxRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			if(instance.Rwd != null)
			{
				foreach(var instanceField in instance.Rwd)
				{
					// Id = 1, Type = LengthDelimited, Modifier = Repeated
					stream.WriteByte(10);
					// The scratch stream is reset per reward so earlier bytes are not resent. The
					// reward's size becomes the varint prefix, and only that many bytes of
					// GetBuffer are copied.
					msField.SetLength(0);
					Reward.Serialize(msField, instanceField);
					uint ssize = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, ssize);
					stream.Write(msField.GetBuffer(), 0, (int)ssize);
				}
			}
			
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(MjtxOpenBoxRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a temporary array so the total length can be written before the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, MjtxOpenBoxRes instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		// Id = 1, Local name: Rwd
		public List<Reward> Rwd
		{
			get;
			set;
		}
	}
	
}
