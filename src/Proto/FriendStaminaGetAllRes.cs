/*
 * Maps a response message to and from protocol buffers wire format. It holds two 32-bit counts and
 * a repeated list of 64-bit ids. The three reader loops match key bytes 8 and 16 for the counts
 * and key byte 24 for list elements, and skip every other field. They create the list if it is
 * missing but never clear it, so decoding into an existing instance adds to what the list already
 * holds. Serialize writes both counts every time and then writes one key and value pair per list
 * element.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class FriendStaminaGetAllRes
	{
		public FriendStaminaGetAllRes() {}
		
		/// <summary>
		/// Field 1, a varint (key byte 8 = 1&lt;&lt;3|0).
		/// </summary>
		public uint Staminas { get; set; }

		/// <summary>
		/// Field 2, a varint (key byte 16).
		/// </summary>
		public uint HasGetstaminas { get; set; }

		/// <summary>
		/// Field 3, repeated; the wire carries one key byte 24 before each element. It can be null
		/// on an object built by the constructor, but the readers set it to an empty list before
		/// reading.
		/// </summary>
		public List<ulong> Thistimeids { get; set; }


		public static FriendStaminaGetAllRes Deserialize(Stream stream)
		{
			FriendStaminaGetAllRes instance = new FriendStaminaGetAllRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static FriendStaminaGetAllRes DeserializeLengthDelimited(Stream stream)
		{
			FriendStaminaGetAllRes instance = new FriendStaminaGetAllRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FriendStaminaGetAllRes DeserializeLength(Stream stream, int length)
		{
			FriendStaminaGetAllRes instance = new FriendStaminaGetAllRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FriendStaminaGetAllRes Deserialize(byte[] buffer)
		{
			FriendStaminaGetAllRes instance = new FriendStaminaGetAllRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendStaminaGetAllRes Deserialize(byte[] buffer, FriendStaminaGetAllRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendStaminaGetAllRes Deserialize(Stream stream, FriendStaminaGetAllRes instance)
		{
			// The list is made before the loop so that an empty message still returns a non-null
			// list. An existing list is kept and added to.
			if(instance.Thistimeids == null)
				instance.Thistimeids = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.Staminas = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.HasGetstaminas = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						// Each key 24 adds one id in the order it appears. The packed form, which
						// has key byte 26 (3<<3|2), is not matched here and goes to SkipKey.
						instance.Thistimeids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
				}

				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static FriendStaminaGetAllRes DeserializeLengthDelimited(Stream stream, FriendStaminaGetAllRes instance)
		{
			if(instance.Thistimeids == null)
				instance.Thistimeids = new List<ulong>();
			// The list is set up before the prefix is read, so it exists even if reading the
			// prefix throws.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Staminas = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.HasGetstaminas = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Thistimeids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static FriendStaminaGetAllRes DeserializeLength(Stream stream, int length, FriendStaminaGetAllRes instance)
		{
			if(instance.Thistimeids == null)
				instance.Thistimeids = new List<ulong>();
			// The caller's length marks where this message ends. Ids are added only until the
			// position reaches that limit.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Staminas = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.HasGetstaminas = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Thistimeids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			// A field whose data goes past the given length throws here, and any ids read before
			// that point stay in the list.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, FriendStaminaGetAllRes instance)
		{	var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Both counts are written even when zero, which costs two bytes each for the key and a
			// zero varint.
			stream.WriteByte((byte) 8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Staminas);
			stream.WriteByte((byte) 16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.HasGetstaminas);
			// A null list writes nothing for field 3, the same as an empty one. The ids [5, 7] are
			// written as bytes 24, 5, 24, 7.
			if(instance.Thistimeids != null)
			{
				foreach(var elem in instance.Thistimeids)
				{
					stream.WriteByte((byte) 24);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FriendStaminaGetAllRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FriendStaminaGetAllRes instance)
		{
			// The body is built into an array so that its length can be written as a varint prefix
			// before the body.
			byte[] protobuf = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
	
}
