/*
 * Encodes and decodes a notification in the protocol buffer wire format. The message carries two
 * uint values, a ulong and an optional nested PetSceneInfo. The static factories create an
 * instance and pass it to one of three decode loops, which stop at the end of the stream, at a
 * length prefix read from the stream, or at a length the caller gives. The nested message is read
 * through PetSceneInfo's length-delimited decoder. It is written through a scratch stream that
 * Serialize pops from ProtocolParser.Stack at its start and pushes back at its end.
 */
using System;
namespace Proto
{
	[global::System.Serializable]
	public class WearChangeNotify
	{
		public WearChangeNotify() {}
		public static WearChangeNotify Deserialize(global::System.IO.Stream stream)
		{
			WearChangeNotify instance = new WearChangeNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static WearChangeNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			WearChangeNotify instance = new WearChangeNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static WearChangeNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			WearChangeNotify instance = new WearChangeNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static WearChangeNotify Deserialize(byte[] buffer)
		{
			WearChangeNotify instance = new WearChangeNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static WearChangeNotify Deserialize(byte[] buffer, WearChangeNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// All four fields have one-byte keys: 8, 16 and 24 are fields 1 to 3 as varints, and 34 =
		/// 4*8 + 2 is field 4, length-delimited. Reading stops when ReadByte returns -1.
		/// </summary>
		public static WearChangeNotify Deserialize(global::System.IO.Stream stream, WearChangeNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Uid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// When Pet already exists, the nested bytes are merged into it instead of
					// replacing it, so a second field 4 in the input updates the same object field
					// by field.
					case 34:
						if (instance.Pet == null)
							instance.Pet = PetSceneInfo.DeserializeLengthDelimited(stream);
						else
							PetSceneInfo.DeserializeLengthDelimited(stream, instance.Pet);
						continue;

					// Any other key is decoded in full and skipped according to its wire type;
					// only field 0 is rejected.
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			
			
			return instance;
		}

		public static WearChangeNotify DeserializeLengthDelimited(global::System.IO.Stream stream, WearChangeNotify instance)
		{
			// This is the absolute end position: the prefix value plus the position just after the
			// prefix. For example, a prefix of 12 read at position 0 gives an end of 13.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position == length)
					break;
				// Going past the end means a field ran beyond the declared length, and that is an
				// error.
				if(stream.Position>length)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Uid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						if (instance.Pet == null)
							instance.Pet = PetSceneInfo.DeserializeLengthDelimited(stream);
						else
							PetSceneInfo.DeserializeLengthDelimited(stream, instance.Pet);
						continue;

					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			
			
			return instance;
		}

		public static WearChangeNotify DeserializeLength(global::System.IO.Stream stream, int length, WearChangeNotify instance)
		{
			// The limit counts from the current position, which must be at the first key of the
			// body.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position == limit)
					break;
				if(stream.Position>limit)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Uid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						if (instance.Pet == null)
							instance.Pet = PetSceneInfo.DeserializeLengthDelimited(stream);
						else
							PetSceneInfo.DeserializeLengthDelimited(stream, instance.Pet);
						continue;

					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			
			
			return instance;
		}

		/// <summary>
		/// Kind, Id and Uid are always written, even when zero; Pet is written only when it is
		/// non-null.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, WearChangeNotify instance)
		{
			var memStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
			
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
			
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Uid);
			
			if(instance.Pet != null)
			{
				stream.WriteByte(34);
				// The pooled stream may still hold bytes from an earlier use, so it is emptied
				// before the nested message is written into it.
				memStream.SetLength(0);
				PetSceneInfo.Serialize(memStream, instance.Pet);
				// GetBuffer returns the underlying array, which can be longer than the data. Only
				// len bytes follow the length prefix: with a capacity of 256 and a Pet of 9 bytes,
				// the prefix 9 and those 9 bytes go out.
				var data = memStream.GetBuffer();
				var len = (uint)memStream.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
				stream.Write(data, 0, (int)len);
			}
			
			// Returns the scratch stream to the pool for the next caller.
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
		}

        /// <summary>
        /// Serializes into a new MemoryStream and copies out exactly the bytes that were written.
        /// </summary>
        public static byte[] SerializeToBytes(WearChangeNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

		/// <summary>
		/// Writes the body size as a varint ahead of the body, which is the form
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, WearChangeNotify instance)
		{
            byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public uint Kind { get; set; }

		public uint Id { get; set; }

		/// <summary>
		/// Field 3, read and written as a 64-bit varint.
		/// </summary>
		public ulong Uid { get; set; }

		/// <summary>
		/// Optional nested message in field 4; null means the field is absent on the wire.
		/// </summary>
		public PetSceneInfo Pet { get; set; }
	}
	
}
