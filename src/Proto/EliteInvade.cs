/*
 * Converts a record of four unsigned integers to and from the protocol buffer wire format. Every
 * Deserialize overload ends in one of two loops. Deserialize(Stream, instance) reads until the
 * stream ends, and DeserializeLength stops at a byte limit; DeserializeLengthDelimited first reads
 * a varint length and then uses that limit. Each loop matches a key byte to a field and reads its
 * varint, skipping keys it does not know. Serialize writes the four fields in field order, and
 * SerializeLengthDelimited buffers that output so it can put the byte count in front.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	[Serializable]
	public class EliteInvade
	{
		public static EliteInvade Deserialize(global::System.IO.Stream stream)
		{
			EliteInvade instance = new EliteInvade();
			EliteInvade.Deserialize(stream, instance);
			return instance;
		}

		public static EliteInvade DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			EliteInvade instance = new EliteInvade();
			EliteInvade.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static EliteInvade DeserializeLength(global::System.IO.Stream stream, int length)
		{
			EliteInvade instance = new EliteInvade();
			EliteInvade.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static EliteInvade Deserialize(byte[] buffer)
		{
			EliteInvade instance = new EliteInvade();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static EliteInvade Deserialize(byte[] buffer, EliteInvade instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				EliteInvade.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends, so it fits a whole message, not one embedded among other
		/// data. A field absent from the input keeps the value the instance already had, and a
		/// field that is repeated keeps the last value read.
		/// </summary>
		public static EliteInvade Deserialize(global::System.IO.Stream stream, EliteInvade instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// A key byte is (field number << 3) | wire type; 8, 16, 24 and 32 are fields 1 to
				// 4 with wire type 0 (varint), so each case reads one varint.
				switch (keyByte)
				{
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Hp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Maxhp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				
				// Any other key, including the multi-byte keys of field numbers above 15, is
				// completed by ReadKey, and SkipKey passes over its value by wire type.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is not valid in the wire format, so reaching it means the stream
				// is misaligned or corrupt.
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		public static EliteInvade DeserializeLengthDelimited(global::System.IO.Stream stream, EliteInvade instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// The stream needs a usable Position, because the end is computed as the current position
		/// plus length.
		/// </summary>
		public static EliteInvade DeserializeLength(global::System.IO.Stream stream, int length, EliteInvade instance)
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
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Hp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Maxhp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			// A value that straddles the limit leaves Position past it, and the message is
			// rejected instead of the following data being misread.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes all four fields even when they are zero, each as a key byte plus a varint. For
		/// Id=1, Hp=100, Maxhp=200 and Stamp=5 the output is 08 01 10 64 18 C8 01 20 05, nine
		/// bytes, with 200 taking two varint bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, EliteInvade instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Hp);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Maxhp);
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Stamp);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(EliteInvade instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				EliteInvade.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to an array first because the length must come before the body; the nine-byte
		/// example above is written as 09 followed by those bytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, EliteInvade instance)
		{
			byte[] data = EliteInvade.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		private uint _Id;
		public uint Id
		{
			get { return _Id; }
			set { this._Id = value; }
		}

		private uint _Hp;
		public uint Hp
		{
			get { return _Hp; }
			set { this._Hp = value; }
		}

		private uint _Maxhp;
		public uint Maxhp
		{
			get { return _Maxhp; }
			set { this._Maxhp = value; }
		}

		private uint _Stamp;
		public uint Stamp
		{
			get { return _Stamp; }
			set { this._Stamp = value; }
		}

	}
	
}
