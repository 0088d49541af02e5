/*
 * Converts a three-field message to and from the protocol buffers wire format using the
 * SilentOrbit ProtocolParser helpers: two unsigned varints and one 32-bit float. The convenience
 * overloads either create an instance or wrap a byte array, then hand off to one of three readers.
 * The readers differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * length the caller gives. Serialize writes all three fields unconditionally, and
 * SerializeLengthDelimited puts the byte count in front so DeserializeLengthDelimited can read it
 * back.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class BuffInfo
	{
		public BuffInfo(){}
		
		/// <summary>
		/// Reads fields until the stream is exhausted, so the stream must hold nothing after this
		/// message.
		/// </summary>
		public static BuffInfo Deserialize(Stream stream)
		{
			BuffInfo instance = new BuffInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static BuffInfo DeserializeLengthDelimited(Stream stream)
		{
			BuffInfo instance = new BuffInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BuffInfo DeserializeLength(Stream stream, int length)
		{
			BuffInfo instance = new BuffInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static BuffInfo Deserialize(byte[] buffer)
		{
			BuffInfo instance = new BuffInfo();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance rather than a new one; fields absent from the buffer keep
		/// whatever values the instance already had.
		/// </summary>
		public static BuffInfo Deserialize(byte[] buffer, BuffInfo instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BuffInfo Deserialize(Stream stream, BuffInfo instance)
		{
			BinaryReader br = new BinaryReader(stream);
			while (true)
			{
				// End of stream is the only normal exit here; there is no length bound.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Fast path for the one-byte keys this message knows. 8 is field 1 as a varint and
				// 16 is field 2 as a varint. 29 is field 3 with wire type 5 (fixed32), read as a
				// four-byte little-endian float. If a field repeats, the later value overwrites
				// the earlier one.
				switch (keyByte)
				{
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 29:
                        instance.Param = br.ReadSingle();
                        continue;
                }

                // Every other key is decoded from the byte already read plus any bytes that
                // follow, then skipped. This includes a known field sent with another wire type
                // and any multi-byte key. Field 0 cannot occur in valid input and aborts the read.
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
                    case 0:
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

			}
		

			return instance;
		}

        public static BuffInfo DeserializeLengthDelimited(Stream stream, BuffInfo instance)
		{
			BinaryReader br = new BinaryReader(stream);
			// The varint prefix gives the payload size, and the end offset counts from just after
			// the prefix, so the stream must support Position. Stopping exactly at the limit ends
			// normally, overshooting throws, and reaching end of stream first throws
			// EndOfStreamException.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
			
				switch (keyByte)
				{

                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 29:
                        instance.Param = br.ReadSingle();
                        continue;
                }
				
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
                    case 0:
				            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		

			return instance;
		}

        public static BuffInfo DeserializeLength(Stream stream, int length, BuffInfo instance)
		{
			BinaryReader br = new BinaryReader(stream);
			// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length;
			// a length of 0 returns the instance untouched.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
			
				switch (keyByte)
				{

                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 29:
                        instance.Param = br.ReadSingle();
                        continue;
                }
				
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
                    case 0:
				            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		

			return instance;
		}
		
		/// <summary>
		/// Writes all three fields even when they are zero. Example: Id 5, Count 2, Param 1.0 gives
		/// the nine bytes 08 05 10 02 1D 00 00 80 3F.
		/// </summary>
		public static void Serialize(Stream stream, BuffInfo instance)
		{
			BinaryWriter bw = new BinaryWriter(stream);
			var memStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);

            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);

			stream.WriteByte(29);
			bw.Write(instance.Param);

			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
		}
		
		public static byte[] SerializeToBytes(BuffInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// For the example above this writes 09 and then the nine message bytes. GetShenYuanInfoRes
		/// uses the same layout for each Buffid entry.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BuffInfo instance)
		{
			var bytes = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}

		public uint Id { get; set; }

		public uint Count { get; set; }

        public float Param { get; set; }
	}
	
	
}
