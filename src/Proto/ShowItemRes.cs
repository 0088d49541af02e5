/*
 * Reads and writes a response holding two optional nested messages in protocol buffer wire format:
 * an Item in field 1 and a BaoWu in field 2. Each nested value is a length-delimited record that
 * is handed to that type's own DeserializeLengthDelimited. Deserialize reads until the stream ends
 * and DeserializeLength reads up to a byte limit. Serialize writes only the fields that are not
 * null, through a MemoryStream borrowed from ProtocolParser.Stack.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
	public class ShowItemRes
	{
		public ShowItemRes(){}
		public static ShowItemRes Deserialize(Stream stream)
		{
			ShowItemRes instance = new ShowItemRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static ShowItemRes DeserializeLengthDelimited(Stream stream)
		{
			ShowItemRes instance = new ShowItemRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static ShowItemRes DeserializeLength(Stream stream, int length)
		{
			ShowItemRes instance = new ShowItemRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShowItemRes Deserialize(byte[] buffer)
		{
			ShowItemRes instance = new ShowItemRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShowItemRes Deserialize(byte[] buffer, ShowItemRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShowItemRes Deserialize(Stream stream, ShowItemRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2. A repeated field-1 record, or one read
					// into an instance whose Item is already set, merges into the existing Item
					// instead of replacing it.
					case 10:
						if(instance.Item == null)
							instance.Item = Proto.Item.DeserializeLengthDelimited(stream);
						else
							Proto.Item.DeserializeLengthDelimited(stream, instance.Item);
						continue;
					// Key 18 is field 2 with wire type 2, and Baowu is merged in the same way.
					case 18:
						if(instance.Baowu == null)
							instance.Baowu = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Baowu);
						continue;
					// Unknown keys are decoded in full and skipped by wire type; field 0 marks a
					// misaligned stream.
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
			
		public static ShowItemRes DeserializeLengthDelimited(Stream stream, ShowItemRes instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static ShowItemRes DeserializeLength(Stream stream, int length, ShowItemRes instance)
		{
			// Needs a stream with Position, and a nested record whose length runs past the limit
			// fails the check after the loop.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					if(instance.Item == null)
						instance.Item = Proto.Item.DeserializeLengthDelimited(stream);
					else
						Proto.Item.DeserializeLengthDelimited(stream, instance.Item);
						continue;
					case 18:
					if(instance.Baowu == null)
						instance.Baowu = BaoWu.DeserializeLengthDelimited(stream);
					else
						BaoWu.DeserializeLengthDelimited(stream, instance.Baowu);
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
		
		public static void Serialize(Stream stream, ShowItemRes instance)
		{
			var ms = ProtocolParser.Stack.Pop();

			// A null Item writes nothing, so reading the bytes back leaves Item null.
			if(instance.Item != null)
			{
				stream.WriteByte(10);
				// Clearing the shared scratch stream drops bytes from any earlier use. The array
				// copy lets the length go first: tag 10, then the length varint, then the Item
				// bytes.
				ms.SetLength(0);
				Proto.Item.Serialize(ms, instance.Item);
				var buffer_Item = ms.ToArray();
				ProtocolParser.WriteUInt32(stream, (uint)buffer_Item.Length);
				stream.Write(buffer_Item, 0, buffer_Item.Length);
			}
			if(instance.Baowu != null)
			{
				stream.WriteByte(18);
				// The stream is cleared again so the Baowu record does not start with the Item
				// bytes.
				ms.SetLength(0);
				BaoWu.Serialize(ms, instance.Baowu);
				var buffer_Baowu = ms.ToArray();
				ProtocolParser.WriteUInt32(stream, (uint)buffer_Baowu.Length);
				stream.Write(buffer_Baowu, 0, buffer_Baowu.Length);
			}
			ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(ShowItemRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ShowItemRes instance)
		{
			// The message is serialized to an array first because the length prefix must come
			// before the body.
			var bytes = ShowItemRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
        private Item _Item;
        public Item Item
        {
            get { return _Item; }
            set { _Item = value; }
        }
        private BaoWu _Baowu;
        public BaoWu Baowu
        {
            get { return _Baowu; }
            set { _Baowu = value; }
        }
    }
}
