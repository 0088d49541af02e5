/*
 * Encodes and decodes a purchase response made of two nested ShopBuyInfo messages: Global as field
 * 1 and Person as field 2, each carried as a length-delimited sub-message. The three Deserialize
 * entry points share one loop and differ only in where they stop. Each nested value is decoded by
 * ShopBuyInfo.DeserializeLengthDelimited, which consumes its own length prefix. Serialize requires
 * both properties to be non-null. It builds each nested message in a scratch MemoryStream borrowed
 * from ProtocolParser.Stack, so the length can be written before the bytes, and returns the
 * scratch stream to the stack when done.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class MallBuyRes
	{
		public MallBuyRes()
		{
		}

        public static MallBuyRes Deserialize(Stream stream)
        {
            MallBuyRes instance = new MallBuyRes();
            Deserialize(stream, instance);
            return instance;
        }
        public static MallBuyRes DeserializeLengthDelimited(Stream stream)
        {
            MallBuyRes instance = new MallBuyRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static MallBuyRes DeserializeLength(Stream stream, int length)
        {
            MallBuyRes instance = new MallBuyRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static MallBuyRes Deserialize(byte[] buffer)
        {
            MallBuyRes instance = new MallBuyRes();
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Decoding into an existing instance merges: nested messages already present are filled in
        /// place rather than replaced.
        /// </summary>
        public static MallBuyRes Deserialize(byte[] buffer, MallBuyRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Tags 10 and 18 are fields 1 and 2 with wire type 2, length-delimited (1 &lt;&lt; 3 | 2
        /// and 2 &lt;&lt; 3 | 2). Nothing here enforces that both fields appear, so an absent one
        /// stays null or keeps what the passed instance held.
        /// </summary>
        public static MallBuyRes Deserialize(Stream stream, MallBuyRes instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    case 10:
                        {
                            // A second occurrence of field 1 merges into the Global already
                            // decoded, so the nested fields from both occurrences combine instead
                            // of the later one replacing the earlier.
                            if(instance.Global == null)
                            {
                                instance.Global = ShopBuyInfo.DeserializeLengthDelimited(stream);
                            }
                            else
                            {
                                ShopBuyInfo.DeserializeLengthDelimited(stream, instance.Global);
                            }
                            continue;
                        }
                    case 18:
                        {
                            if(instance.Person == null)
                            {
                                instance.Person = ShopBuyInfo.DeserializeLengthDelimited(stream);
                            }
                            else
                            {
                                ShopBuyInfo.DeserializeLengthDelimited(stream, instance.Person);
                            }
                            continue;
                        }
                }
                // Unknown keys are skipped by wire type, and field number zero is rejected because
                // valid data never uses it.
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

        public static MallBuyRes DeserializeLengthDelimited(Stream stream, MallBuyRes instance)
        {
            // The end offset is the prefix value added to the position just after the prefix, so a
            // nested read that crosses it is caught by the check after the loop.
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
                            if( instance.Global == null )
                            {
                                instance.Global = ShopBuyInfo.DeserializeLengthDelimited(stream);
                            }
                            else
                            {
                                ShopBuyInfo.DeserializeLengthDelimited(stream, instance.Global);
                            }
                            continue;
                        }
                    case 18:
                        {
                            if(instance.Person == null)
                            {
                                instance.Person = ShopBuyInfo.DeserializeLengthDelimited(stream);
                            }
                            else
                            {
                                ShopBuyInfo.DeserializeLengthDelimited(stream, instance.Person);
                            }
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
            // Position beyond the end means a nested message or skipped field overran the declared
            // length.
            if (stream.Position != num)
            {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        public static MallBuyRes DeserializeLength(Stream stream, int length, MallBuyRes instance)
        {
            // A caller-given byte count replaces the varint prefix; otherwise this is identical to
            // the prefixed form.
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
                            if( instance.Global == null )
                            {
                                instance.Global = ShopBuyInfo.DeserializeLengthDelimited(stream);
                            }
                            else
                            {
                                ShopBuyInfo.DeserializeLengthDelimited(stream, instance.Global);
                            }
                            continue;
                        }
                    case 18:
                        {
                            if(instance.Person == null)
                            {
                                instance.Person = ShopBuyInfo.DeserializeLengthDelimited(stream);
                            }
                            else
                            {
                                ShopBuyInfo.DeserializeLengthDelimited(stream, instance.Person);
                            }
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
        /// The scratch stream is shared through ProtocolParser.Stack, so it is popped before use
        /// and pushed back after the last field.
        /// </summary>
        public static void Serialize(Stream stream, MallBuyRes instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            // Required fields are checked one at a time as they are written. If Person is null,
            // the exception comes after field 1 has already gone to the stream.
            if (instance.Global == null)
            {
                throw new System.ArgumentNullException("Global", "Required by proto specification.");
            }
            stream.WriteByte(10);
            // Clearing the scratch stream lets it be reused per field, since the nested message
            // must be fully encoded before its length is known.
            msField.SetLength(0);
            ShopBuyInfo.Serialize(msField, instance.Global);
            var LenKey1 = (uint)msField.Length;
            ProtocolParser.WriteUInt32(stream, LenKey1);
            // GetBuffer may return an array longer than the data, so only LenKey1 bytes are
            // copied. A nested message of 7 bytes is written as 0A 07 followed by those 7 bytes.
            stream.Write(msField.GetBuffer(), 0, (int)LenKey1);
            if (instance.Person == null)
            {
                throw new System.ArgumentNullException("Person", "Required by proto specification.");
            }
            // Same steps for field 2, reusing the cleared scratch stream.
            stream.WriteByte(18);
            msField.SetLength(0);
            ShopBuyInfo.Serialize(msField, instance.Person);
            var LenKey2 = (uint)msField.Length;
            ProtocolParser.WriteUInt32(stream, LenKey2);
            stream.Write(msField.GetBuffer(), 0, (int)LenKey2);
            ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(MallBuyRes instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes the whole response into a new array first, so its total length can be written as
        /// a varint prefix ahead of it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, MallBuyRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Must be non-null when Serialize is called, but decoding leaves it null if field 1 is
        /// absent and the instance had none.
        /// </summary>
        public ShopBuyInfo Global { get; set; }  // Required
        public ShopBuyInfo Person { get; set; }  // Required
    }
}
