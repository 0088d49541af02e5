/*
 * Carries repeated protobuf field 1, made of StaticCharmRankAwardModel messages, in the All list
 * and converts it to and from the wire format. Each Deserialize overload runs one of three loops,
 * which stop at end of stream, at a length prefix read from the stream, or at a length the caller
 * gives. Every element is parsed by StaticCharmRankAwardModel.DeserializeLengthDelimited.
 * Serialize measures each element in a scratch MemoryStream taken from ProtocolParser.Stack and
 * returned afterwards.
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
	public class SundryStaticCharmRankAward
	{

		public SundryStaticCharmRankAward() {}

		/// <summary>
		/// Non-null after any Deserialize call. Serialize writes zero bytes for both a null list
		/// and an empty one, so reading that output back gives an empty list.
		/// </summary>
		public List<Proto.StaticCharmRankAwardModel> All { get; set; }

		public static Proto.SundryStaticCharmRankAward Deserialize(Stream stream)
		{
			var instance = new Proto.SundryStaticCharmRankAward();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static Proto.SundryStaticCharmRankAward DeserializeLengthDelimited(Stream stream)
		{
			var instance = new Proto.SundryStaticCharmRankAward();			
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Proto.SundryStaticCharmRankAward DeserializeLength(Stream stream, int length)
		{
			var instance = new Proto.SundryStaticCharmRankAward();			
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.SundryStaticCharmRankAward Deserialize(byte[] buffer)
		{
			var instance = new Proto.SundryStaticCharmRankAward();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Items in the buffer are appended after any already in instance.All instead of replacing
		/// them.
		/// </summary>
		public static Proto.SundryStaticCharmRankAward Deserialize(byte[] buffer, Proto.SundryStaticCharmRankAward instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.SundryStaticCharmRankAward Deserialize(Stream stream, Proto.SundryStaticCharmRankAward instance)
		{
			// Creating the list first means empty input gives an empty list instead of null, and
			// the loop can Add without checks.
			if(instance.All == null)
				instance.All = new List<Proto.StaticCharmRankAwardModel>();
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
                        {
                                break;
                        }
				// Key 10 is 1 << 3 | 2, that is field 1, length-delimited. Each occurrence is one
				// element whose own length prefix is read by the element parser, and elements keep
				// their stream order.
				switch(keyByte)
				{
					
					case 10:
						instance.All.Add(Proto.StaticCharmRankAwardModel.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static Proto.SundryStaticCharmRankAward DeserializeLengthDelimited(Stream stream, Proto.SundryStaticCharmRankAward instance)
		{
			if(instance.All == null)
				instance.All = new List<Proto.StaticCharmRankAwardModel>();
			// The limit is the Position after the prefix plus the prefix value. If a nested
			// element reads past that point, the check at the top of the loop throws.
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
						instance.All.Add(Proto.StaticCharmRankAwardModel.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static Proto.SundryStaticCharmRankAward DeserializeLength(Stream stream, int length, Proto.SundryStaticCharmRankAward instance)
		{
			if(instance.All == null)
				instance.All = new List<Proto.StaticCharmRankAwardModel>();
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
						instance.All.Add(Proto.StaticCharmRankAwardModel.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// One MemoryStream is borrowed from the static ProtocolParser.Stack, and the Push after
		/// the loop hands it back for later callers.
		/// </summary>
		public static void Serialize(Stream stream, Proto.SundryStaticCharmRankAward instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if(instance.All != null)
			{
				foreach (var elem in instance.All)
				{
					 stream.WriteByte((byte) 10);
					 // Resetting to zero length keeps earlier elements' bytes out of the
					 // measurement. With elements of 7 and then 3 bytes, the second would
					 // otherwise measure 10.
					 msField.SetLength(0L);
					 Proto.StaticCharmRankAwardModel.Serialize(msField, elem);
					// Each element is serialized before anything about it is written, so its byte
					// count is known for the prefix. GetBuffer returns the internal array, which
					// can be longer than the data, so only length bytes are copied.
					uint length = (uint)msField.Length; 
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.SundryStaticCharmRankAward instance)
		{
			using (var ms = new MemoryStream())
			{
				Proto.SundryStaticCharmRankAward.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, Proto.SundryStaticCharmRankAward instance)
		{
			// The list is serialized into an array first so its total length can go before the
			// body.
			byte[] buffer = Proto.SundryStaticCharmRankAward.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
