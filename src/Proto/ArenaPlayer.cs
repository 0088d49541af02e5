/*
 * Converts an arena player entry, a nested PlayerBaseInfo plus a rank and a text, to and from the
 * protocol buffer wire format. The Deserialize overloads all route into three readers, which stop
 * at the end of the stream, at a varint length prefix, or at a caller-given length. Each reader
 * matches the three known one-byte keys and skips any other field. Serialize borrows a scratch
 * stream from ProtocolParser.Stack to measure the nested PlayerBaseInfo before writing its length.
 * ArenaInfoRes uses the length-prefixed reader and Serialize for each element of its player list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;


namespace Proto 
{
	[global::System.Serializable]
	public class ArenaPlayer
	{
		public ArenaPlayer() {
		}
		
		/// <summary>
		/// Field 1 uses key byte 10 = (1 &lt;&lt; 3) | 2; a message without this field leaves it
		/// null, and Serialize then omits it.
		/// </summary>
		public PlayerBaseInfo PlayerInfo { get; set; }
		
		/// <summary>
		/// Field 2 uses key byte 16 and is written even when 0.
		/// </summary>
		public uint Rank { get; set; }
		
		/// <summary>
		/// Field 3 uses key byte 26 and holds UTF-8 text; it is omitted on write when null.
		/// </summary>
		public string Manifesto { get; set; }


		
		public static ArenaPlayer Deserialize(Stream stream)
		{
			ArenaPlayer instance = new ArenaPlayer();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ArenaPlayer DeserializeLengthDelimited(Stream stream)
		{
			ArenaPlayer instance = new ArenaPlayer();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ArenaPlayer DeserializeLength(Stream stream, int length)
		{
			ArenaPlayer instance = new ArenaPlayer();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ArenaPlayer Deserialize(byte[] buffer)
		{
			ArenaPlayer instance = new ArenaPlayer();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ArenaPlayer Deserialize(byte[] buffer, ArenaPlayer instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Unlike ArenaInfoRes, nothing is reset first, so absent fields keep the instance's
		/// earlier values.
		/// </summary>
		public static ArenaPlayer Deserialize(Stream stream, ArenaPlayer instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						// A repeated PlayerInfo field is merged into the existing object instead
						// of replacing it.
						if(instance.PlayerInfo == null)
							instance.PlayerInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
						continue;
					case 16:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Manifesto = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Only field 0 is rejected; every other key, including a known field
						// number with an unexpected wire type, goes to SkipKey.
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
		return instance;
		}

		public static ArenaPlayer DeserializeLengthDelimited(Stream stream, ArenaPlayer instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// A prefix of 12 that ends at position 3 gives a limit of 15.
			limit += stream.Position;
			while (limit > stream.Position)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.PlayerInfo == null)
							instance.PlayerInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
						continue;
					case 16:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Manifesto = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			// Catches a nested field that ran past the declared length.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static ArenaPlayer DeserializeLength(Stream stream, int length, ArenaPlayer instance)
		{
			// The caller gives the body length, so no prefix is read.
			long limit = stream.Position + length;
			while (limit > stream.Position)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.PlayerInfo == null)
							instance.PlayerInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
						continue;
					case 16:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Manifesto = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, ArenaPlayer instance)
		{
            // Scratch stream for the nested PlayerBaseInfo, returned to the shared stack before
            // the method exits normally.
            var msField = ProtocolParser.Stack.Pop();
			if(instance.PlayerInfo != null)
			{
				stream.WriteByte(10);
				msField.SetLength(0);
				PlayerBaseInfo.Serialize(msField, instance.PlayerInfo);
				var _length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, _length);
				// Copies only the measured bytes, because the backing array from GetBuffer can be
				// longer than the stream's data.
				stream.Write(msField.GetBuffer(), 0, (int)_length);
			}
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)(instance.Rank));
			if(instance.Manifesto != null)
			{
				stream.WriteByte(26);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Manifesto));
			}
			ProtocolParser.Stack.Push(msField);
		}


		public static byte[] SerializeToBytes(ArenaPlayer instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, ArenaPlayer instance)
		{
			// The prefix is the body's byte count, so a 7-byte body gets the single prefix byte 7.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
