/*
 * Reads and writes a request with three unsigned 64-bit identifiers, PlayerId, ItemId and BaowuId,
 * as protocol buffer varint fields 1, 2 and 3. Deserialize reads until the stream ends, and
 * DeserializeLength stops at a byte limit taken from a length prefix. Both overwrite a field each
 * time its key appears, so the last occurrence wins. Serialize always writes all three fields,
 * including zeros.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
	public class ShowItemReq
	{
		public ShowItemReq(){}
		public static ShowItemReq Deserialize(Stream stream)
		{
			ShowItemReq instance = new ShowItemReq();
			Deserialize(stream, instance);
			return instance;
		}
		public static ShowItemReq DeserializeLengthDelimited(Stream stream)
		{
			ShowItemReq instance = new ShowItemReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static ShowItemReq DeserializeLength(Stream stream, int length)
		{
			ShowItemReq instance = new ShowItemReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShowItemReq Deserialize(byte[] buffer)
		{
			ShowItemReq instance = new ShowItemReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShowItemReq Deserialize(byte[] buffer, ShowItemReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// An empty stream leaves every field as it was, which is zero for a new instance.
		/// </summary>
		public static ShowItemReq Deserialize(Stream stream, ShowItemReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 8 is field 1 with wire type 0 (varint), (1 << 3) | 0; keys 16 and 24 are
					// fields 2 and 3 in the same way.
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ItemId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.BaowuId = ProtocolParser.ReadUInt64(stream);
						continue;
					// Unknown keys are decoded in full and skipped by wire type so that extra
					// fields do not stop the read; field 0 marks a misaligned stream.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if(fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}
			
		public static ShowItemReq DeserializeLengthDelimited(Stream stream, ShowItemReq instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static ShowItemReq DeserializeLength(Stream stream, int length, ShowItemReq instance)
		{
			// Needs a stream with Position. The loop ends once Position reaches the limit, and a
			// varint that crosses the boundary leaves Position past it, which fails the check
			// after the loop.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Here, running out of data before the limit is an error, whereas in the unbounded
				// Deserialize it is the normal stop.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ItemId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.BaowuId = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if(fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, ShowItemReq instance)
		{
			var ms = ProtocolParser.Stack.Pop();

				// No field is skipped for a zero value, so a PlayerId of 0 still costs two bytes,
				// 8 and 0, while 300 becomes 8, 0xAC, 0x02 in varint form.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.PlayerId);

				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.ItemId);

				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, instance.BaowuId);

			ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(ShowItemReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ShowItemReq instance)
		{
			// The message is serialized to an array first so its length can be written ahead of
			// it.
			var bytes = ShowItemReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
        private UInt64 _PlayerId;
        public UInt64 PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private UInt64 _ItemId;
        public UInt64 ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private UInt64 _BaowuId;
        public UInt64 BaowuId
        {
            get { return _BaowuId; }
            set { _BaowuId = value; }
        }
    }
}
