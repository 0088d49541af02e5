/*
 * Reads and writes a message holding one unsigned 64-bit Id as protocol buffer field 1, in varint
 * encoding. The Deserialize overloads share one loop and differ only in where they stop: at the
 * end of the stream, at a varint length prefix, or after a byte count the caller gives. Serialize
 * writes the key and the value, and the byte-array and length-delimited helpers build on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public partial class HeroInfoReq
	{
		public HeroInfoReq(){
		}
		#region Standard static Serializer methods

		public static HeroInfoReq Deserialize(System.IO.Stream stream)
		{
		    var instance = new HeroInfoReq();
            Deserialize(stream, instance);
            return instance;
		}

		public static HeroInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
		    HeroInfoReq instance = new HeroInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static HeroInfoReq DeserializeLength(System.IO.Stream stream, int length)
		{
		    HeroInfoReq instance = new HeroInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static HeroInfoReq Deserialize(byte[] buffer)
		{
		    HeroInfoReq instance = new HeroInfoReq();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static HeroInfoReq Deserialize(byte[] buffer, HeroInfoReq instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Key byte 8 is (1&lt;&lt;3)|0, meaning field 1 with wire type varint. Field 1 arriving
		/// with any other wire type falls to the default branch and is skipped, leaving Id
		/// unchanged.
		/// </summary>
		public static HeroInfoReq Deserialize(System.IO.Stream stream, HeroInfoReq instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				    case 8:
                        // ReadUInt64 consumes varint bytes up to and including the first one
                        // without the continuation bit.
                        instance.Id = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
				        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						// Any field other than 0, including field 1 with a non-varint wire type,
						// is skipped by its wire type.
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
		
	
			return instance;
		}

		/// <summary>
		/// Same loop, bounded by a varint length prefix; a field that runs past that end is
		/// reported after the loop.
		/// </summary>
		public static HeroInfoReq DeserializeLengthDelimited(System.IO.Stream stream, HeroInfoReq instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				    case 8:
                        instance.Id = ProtocolParser.ReadUInt64(stream);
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
		
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// The caller gives the byte count; a length of 0 reads nothing.
		/// </summary>
		public static HeroInfoReq DeserializeLength(System.IO.Stream stream, int length, HeroInfoReq instance)
		{
			long endPosition = stream.Position + length;
			while(stream.Position < endPosition)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				    case 8:
                        instance.Id = ProtocolParser.ReadUInt64(stream);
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
		
			if(stream.Position != endPosition)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		
		/// <summary>
		/// Always writes Id, even when it is 0, so the output is 2 to 11 bytes: the key plus a
		/// varint of 1 to 10 bytes. E.g. Id 300 gives 8, then 300 &amp; 127 | 128 = 172, then 300
		/// &gt;&gt; 7 = 2.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, HeroInfoReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, instance.Id);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(HeroInfoReq instance)
		{
			using(var ms = new System.IO.MemoryStream())
			{
        		Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The output is the varint length followed by the message; for Id 300 that is 3, 8, 172,
		/// 2.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, HeroInfoReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		#endregion
		
		
		/// <summary>
		/// Field 1. It stays 0 on a new instance when the stream does not contain it.
		/// </summary>
		public ulong Id
		{
			get;set;
		}
	}
	
}
