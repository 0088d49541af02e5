/*
 * Reads and writes a message with two repeated nested fields in protocol buffer wire format:
 * PanelBaseInfo entries in field 1 and HeroInfo entries in field 2. Deserialize reads until the
 * stream ends, while DeserializeLengthDelimited reads a varint length and passes it to
 * DeserializeLength, which stops at that byte limit. Serialize writes each entry as its own
 * length-delimited record through a MemoryStream borrowed from ProtocolParser.Stack.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
	public class PanelViewRes
	{
		public PanelViewRes(){}
		public static PanelViewRes Deserialize(Stream stream)
		{
			PanelViewRes instance = new PanelViewRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static PanelViewRes DeserializeLengthDelimited(Stream stream)
		{
			PanelViewRes instance = new PanelViewRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static PanelViewRes DeserializeLength(Stream stream, int length)
		{
			PanelViewRes instance = new PanelViewRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PanelViewRes Deserialize(byte[] buffer)
		{
			PanelViewRes instance = new PanelViewRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PanelViewRes Deserialize(byte[] buffer, PanelViewRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Entries are appended, not replaced, so deserializing into an instance that already holds
		/// two PanelBaseInfo entries leaves three after one more field-1 record. Both lists are
		/// created if null, so an empty stream yields two empty lists.
		/// </summary>
		public static PanelViewRes Deserialize(Stream stream, PanelViewRes instance)
		{
			if(instance.List == null)
				instance.List = new List<PanelBaseInfo>();
			if(instance.Info == null)
				instance.Info = new List<HeroInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2, (1 << 3) | 2, and each occurrence
					// adds one entry.
					case 10:
						instance.List.Add(PanelBaseInfo.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Info.Add(HeroInfo.DeserializeLengthDelimited(stream));
						continue;
					// Other key bytes are decoded as full varint keys and skipped by wire type;
					// field number 0 never appears in valid data and marks a misaligned stream.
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
			
		public static PanelViewRes DeserializeLengthDelimited(Stream stream, PanelViewRes instance)
		{
			if(instance.List == null)
				instance.List = new List<PanelBaseInfo>();
			if(instance.Info == null)
				instance.Info = new List<HeroInfo>();
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static PanelViewRes DeserializeLength(Stream stream, int length, PanelViewRes instance)
		{
			if(instance.List == null)
				instance.List = new List<PanelBaseInfo>();
			if(instance.Info == null)
				instance.Info = new List<HeroInfo>();
			// Needs a stream that reports Position. With Position 4 and length 6 the loop reads
			// until Position 10, and a nested record that runs past 10 fails the check after the
			// loop.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Here, ending before the limit is an error, whereas in the unbounded Deserialize
				// it is the normal stop.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.List.Add(PanelBaseInfo.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Info.Add(HeroInfo.DeserializeLengthDelimited(stream));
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
		
		public static void Serialize(Stream stream, PanelViewRes instance)
		{
			// One scratch stream serves every entry, and SetLength(0) clears it each time so the
			// previous entry's bytes never carry over.
			var ms = ProtocolParser.Stack.Pop();

			if(instance.List != null)
				foreach(var list_item in instance.List)
				{
					stream.WriteByte(10);
					ms.SetLength(0);
					PanelBaseInfo.Serialize(ms, list_item);
					var buffer_list_item = ms.ToArray();
					// The entry is buffered first because its length must come before it: a 5-byte
					// entry is written as 10, 5, then the 5 bytes.
					ProtocolParser.WriteUInt32(stream, (uint)buffer_list_item.Length);
					stream.Write(buffer_list_item, 0, buffer_list_item.Length);
				}
			if(instance.Info != null)
				foreach(var Info_item in instance.Info)
				{
					stream.WriteByte(18);
					ms.SetLength(0);
					HeroInfo.Serialize(ms, Info_item);
					var buffer_Info_item = ms.ToArray();
					ProtocolParser.WriteUInt32(stream, (uint)buffer_Info_item.Length);
					stream.Write(buffer_Info_item, 0, buffer_Info_item.Length);
				}
			ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(PanelViewRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, PanelViewRes instance)
		{
			// Serializing to an array first gives the length for the prefix.
			var bytes = PanelViewRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
        private List<PanelBaseInfo> _List;
        public List<PanelBaseInfo> List
        {
            get { return _List; }
            set { _List = value; }
        }
        private List<HeroInfo> _Info;
        public List<HeroInfo> Info
        {
            get { return _Info; }
            set { _Info = value; }
        }
    }
}
