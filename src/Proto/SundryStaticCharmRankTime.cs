/*
 * Wraps repeated protobuf field 1, whose items are StaticCharmRankTimeModel messages, in the All
 * list and converts it to and from the wire format. The Deserialize overloads create or take an
 * instance, ensure All exists, and read until end of stream, until a length prefix runs out, or
 * until a length the caller gives runs out. Each item is parsed by
 * StaticCharmRankTimeModel.DeserializeLengthDelimited. Serialize writes every item as a key, a
 * length and a body, measuring the body in a MemoryStream borrowed from ProtocolParser.Stack.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{	
	[global::System.Serializable]
	public class SundryStaticCharmRankTime
	{

		public SundryStaticCharmRankTime() {}

		/// <summary>
		/// Whatever the input, it is never null after deserializing. On the wire, null and empty
		/// both produce no bytes.
		/// </summary>
		public List<Proto.StaticCharmRankTimeModel> All { get; set; }

		public static Proto.SundryStaticCharmRankTime Deserialize(Stream stream)
		{
			var instance = new Proto.SundryStaticCharmRankTime();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static Proto.SundryStaticCharmRankTime DeserializeLengthDelimited(Stream stream)
		{
			var instance = new Proto.SundryStaticCharmRankTime();			
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Proto.SundryStaticCharmRankTime DeserializeLength(Stream stream, int length)
		{
			var instance = new Proto.SundryStaticCharmRankTime();			
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.SundryStaticCharmRankTime Deserialize(byte[] buffer)
		{
			var instance = new Proto.SundryStaticCharmRankTime();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Existing entries in instance.All stay, and parsed items are added after them.
		/// </summary>
		public static Proto.SundryStaticCharmRankTime Deserialize(byte[] buffer, Proto.SundryStaticCharmRankTime instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.SundryStaticCharmRankTime Deserialize(Stream stream, Proto.SundryStaticCharmRankTime instance)
		{
			// Without this, the first Add would fail on a fresh instance, and empty input would
			// leave All null.
			if(instance.All == null)
				instance.All = new List<Proto.StaticCharmRankTimeModel>();
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
                        {
                                break;
                        }
				// 10 is field 1 with wire type 2 (1 << 3 | 2), so each hit is one length-prefixed
				// item appended in order. Any other key is decoded and skipped.
				switch(keyByte)
				{
					
					case 10:
						instance.All.Add(Proto.StaticCharmRankTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static Proto.SundryStaticCharmRankTime DeserializeLengthDelimited(Stream stream, Proto.SundryStaticCharmRankTime instance)
		{
			if(instance.All == null)
				instance.All = new List<Proto.StaticCharmRankTimeModel>();
			// If Position is 0 and the prefix reads 20 in one byte, Position becomes 1 and parsing
			// must end exactly at 21.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
                                      	break;					
                                      else
                                      	throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					
					case 10:
						instance.All.Add(Proto.StaticCharmRankTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static Proto.SundryStaticCharmRankTime DeserializeLength(Stream stream, int length, Proto.SundryStaticCharmRankTime instance)
		{
			if(instance.All == null)
				instance.All = new List<Proto.StaticCharmRankTimeModel>();
			// The caller has already taken the length, so the bound starts at the current
			// Position.
			long limit = stream.Position + length;
			while (true)
			{
                                if(stream.Position >= limit)
                                      if(stream.Position == limit)
                                      	break;					
                                      else
                                      	throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					
					case 10:
						instance.All.Add(Proto.StaticCharmRankTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, Proto.SundryStaticCharmRankTime instance)
		{
			// The borrowed MemoryStream must be pushed back after the loop so that later
			// serializers can take it from the stack.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if(instance.All != null)
			{
				foreach (var elem in instance.All)
				{
					 stream.WriteByte((byte) 10);
					 // Zeroing the length keeps the previous item's bytes from being counted
					 // again.
					 msField.SetLength(0L);
					 Proto.StaticCharmRankTimeModel.Serialize(msField, elem);
					// The item is written to the scratch stream first so its size is known before
					// the varint prefix goes out. Only that many bytes of the internal buffer are
					// copied.
					uint length = (uint)msField.Length; 
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.SundryStaticCharmRankTime instance)
		{
			using (var ms = new MemoryStream())
			{
				Proto.SundryStaticCharmRankTime.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, Proto.SundryStaticCharmRankTime instance)
		{
			// An array is built first because the overall length has to come before the body.
			byte[] buffer = Proto.SundryStaticCharmRankTime.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
