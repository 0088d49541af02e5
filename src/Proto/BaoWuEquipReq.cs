/*
 * Encodes and decodes a request of three unsigned integers, Hero, Item and Place, in the protocol
 * buffer wire format, each as a varint under fields 1, 2 and 3. The stream readers loop over key
 * bytes, assign the matching field and skip any others; they differ only in how the end of the
 * message is found. The byte-array and parameterless overloads wrap or create an instance and then
 * delegate. The length-delimited writer serializes to an array first so the array's size can lead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class BaoWuEquipReq
	{
		public BaoWuEquipReq()
		{
		}
		/// <summary>
		/// Starts from a fresh instance, so every field absent from the stream stays zero.
		/// </summary>
		public static BaoWuEquipReq Deserialize(Stream stream)
		{
			BaoWuEquipReq instance = new BaoWuEquipReq();
			BaoWuEquipReq.Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuEquipReq DeserializeLengthDelimited(Stream stream)
		{
			BaoWuEquipReq instance = new BaoWuEquipReq();
			BaoWuEquipReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuEquipReq DeserializeLength(Stream stream, int length)
		{
			BaoWuEquipReq instance = new BaoWuEquipReq();
			BaoWuEquipReq.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuEquipReq Deserialize(byte[] buffer)
		{
			BaoWuEquipReq instance = new BaoWuEquipReq();
			using (var ms = new MemoryStream(buffer))
				BaoWuEquipReq.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance instead of a new one, so fields absent from the buffer keep
		/// their earlier values.
		/// </summary>
		public static BaoWuEquipReq Deserialize(byte[] buffer, BaoWuEquipReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				BaoWuEquipReq.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// If a field appears twice, the last value read wins, because each case simply overwrites
		/// the property.
		/// </summary>
		public static BaoWuEquipReq Deserialize(Stream stream, BaoWuEquipReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// Key bytes 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (field number
				// times 8, plus 0).
				switch (keyByte)
				{
					case 8:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// Place is decoded with the 32-bit reader, matching the 32-bit writer used
						// for it in Serialize.
						instance.Place = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Anything other than the three single-byte keys is decoded in full here. This
				// includes multi-byte keys and the same field numbers under another wire type,
				// which then reach the skip branch.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static BaoWuEquipReq DeserializeLengthDelimited(Stream stream, BaoWuEquipReq instance)
		{
			// Only the prefix's bytes belong to this message. For example, a prefix of 6 whose
			// reading leaves the stream at position 3 sets the limit to 9.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// The limit is checked before each key, so the message ends cleanly there rather
				// than reading into whatever follows it.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Place = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static BaoWuEquipReq DeserializeLength(Stream stream, int length, BaoWuEquipReq instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Data ending before the limit means the message was cut short, so this throws
				// rather than returning a partial instance.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Place = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuEquipReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			// All three fields are written even when zero, so the output is at least six bytes:
			// three keys plus three one-byte zero varints.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.Hero);

			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.Item);

			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Place);

			ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// The using block disposes the memory stream after ToArray has copied its contents out.
		/// </summary>
		public static byte[] SerializeToBytes(BaoWuEquipReq instance)
		{
			using (var ms = new MemoryStream())
			{
				BaoWuEquipReq.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuEquipReq instance)
		{
			byte[] buffer = BaoWuEquipReq.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			// The length is written as a varint before the body, in the form
			// DeserializeLengthDelimited reads back.
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public ulong Hero { get; set; }
		public ulong Item { get; set; }
		public uint Place { get; set; }
	}
	
}
