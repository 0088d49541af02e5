/*
 * Encodes and decodes a notification carrying a list of ShopBuyInfo entries as repeated protobuf
 * field 1, each a length-delimited sub-message. Every Deserialize variant first makes sure Info is
 * a list, then appends one decoded entry per field-1 occurrence, in stream order. The variants
 * differ only in whether reading stops at end of stream, after a varint length prefix, or after a
 * caller-given count. Serialize writes each entry as tag 10, its length and its bytes, building
 * each one in a scratch MemoryStream borrowed from ProtocolParser.Stack and returned afterwards.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class MallNotify
	{
		public MallNotify()
		{
		}

        public static MallNotify Deserialize(Stream stream)
        {
            MallNotify instance = new MallNotify();
            Deserialize(stream, instance);
            return instance;
        }
        public static MallNotify DeserializeLengthDelimited(Stream stream)
        {
            MallNotify instance = new MallNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static MallNotify DeserializeLength(Stream stream, int length)
        {
            MallNotify instance = new MallNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static MallNotify Deserialize(byte[] buffer)
        {
            MallNotify instance = new MallNotify();
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Decoding into an existing instance appends to its current Info list rather than clearing
        /// it.
        /// </summary>
        public static MallNotify Deserialize(byte[] buffer, MallNotify instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static MallNotify Deserialize(Stream stream, MallNotify instance)
        {
            // Creating the list before the loop means a decoded message with no entries still has
            // an empty, non-null Info.
            if (instance.Info == null)
            {
                instance.Info = new List<ShopBuyInfo>();
            }
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    // Tag 10 is field 1 with wire type 2 (1 << 3 | 2). Each occurrence is a
                    // separate entry, so three occurrences yield three list items.
                    case 10:
                        {
                            instance.Info.Add(ShopBuyInfo.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
                // Any other key is skipped after rejecting field number zero.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static MallNotify DeserializeLengthDelimited(Stream stream, MallNotify instance)
        {
            if (instance.Info == null)
            {
                instance.Info = new List<ShopBuyInfo>();
            }
            // The end offset is the length prefix plus the position after reading it, so a prefix
            // of 0 leaves the loop unrun and Info empty.
            long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
            num += (long)stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 10:
                        {
                            instance.Info.Add(ShopBuyInfo.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            // Position past the end means the last entry ran over the declared length.
            if (stream.Position != num)
            {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        public static MallNotify DeserializeLength(Stream stream, int length, MallNotify instance)
        {
            if (instance.Info == null)
            {
                instance.Info = new List<ShopBuyInfo>();
            }
            // The length is supplied by the caller instead of read from the stream.
            long num = stream.Position + length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 10:
                        {
                            instance.Info.Add(ShopBuyInfo.DeserializeLengthDelimited(stream));
                            continue;
                        }
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != num)
            {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// A null or empty Info writes nothing, so both encode to zero bytes and decode back to an
        /// empty list.
        /// </summary>
        public static void Serialize(Stream stream, MallNotify instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            if (instance.Info != null)
            {
                foreach (ShopBuyInfo i in instance.Info)
                {
                    stream.WriteByte(10);
                    // The scratch stream is cleared for each entry because an entry's length must
                    // be written before its bytes. Only LenKey0 bytes of GetBuffer are copied,
                    // since the array may be larger. Two entries of 4 and 6 bytes encode as 0A 04
                    // followed by the first entry's bytes, then 0A 06 followed by the second's.
                    msField.SetLength(0);
                    ShopBuyInfo.Serialize(msField, i);
                    var LenKey0 = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, LenKey0);
                    stream.Write(msField.GetBuffer(), 0, (int)LenKey0);
                }
            }
            ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(MallNotify instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the whole message in a new array so its total length can be written first as a
        /// varint.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, MallNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Entries keep the order they appeared in on the wire. This may be null on an instance
        /// that was never decoded, which Serialize treats as empty.
        /// </summary>
        public List<ShopBuyInfo> Info { get; set; }
    }
	
}
