/*
 * Holds a repeated list of StaticMineSweepPriceModel entries and converts it to and from the
 * protocol buffer wire format, where each entry is field 1, encoded as a length-delimited embedded
 * message. The static readers come in three framings: read to the end of the stream, read behind a
 * varint length prefix, or read over a byte count the caller gives. All readers append to All and
 * skip unknown fields. Serialize writes every entry through a scratch stream borrowed from
 * ProtocolParser.Stack, and the byte-array and length-prefixed writers are built on top of it.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
    public class SundryStaticMineSweepPrice
    {
        public SundryStaticMineSweepPrice() {}
        

        /// <summary>
        /// Backing list for the repeated field. It starts null and only the deserializers create
        /// it, so code that reads All on a newly constructed instance must handle null.
        /// </summary>
        private List<global::Proto.StaticMineSweepPriceModel> _All;
        public List<global::Proto.StaticMineSweepPriceModel> All
        {
            get { return _All; }
            set { _All = value; }
        }

        /// <summary>
        /// Reads a top-level message that has no length prefix, so it consumes everything up to the
        /// end of the stream.
        /// </summary>
        public static global::Proto.SundryStaticMineSweepPrice Deserialize(global::System.IO.Stream stream)
        {
            global::Proto.SundryStaticMineSweepPrice instance = new global::Proto.SundryStaticMineSweepPrice();
            Deserialize(stream, instance);
            return instance;
        }

		public static global::Proto.SundryStaticMineSweepPrice DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::Proto.SundryStaticMineSweepPrice instance = new global::Proto.SundryStaticMineSweepPrice();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// length is the exact byte count of the message body, and the stream must already be
		/// positioned at its first key.
		/// </summary>
		public static global::Proto.SundryStaticMineSweepPrice DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::Proto.SundryStaticMineSweepPrice instance = new global::Proto.SundryStaticMineSweepPrice();
			DeserializeLength(stream, length, instance);
			return instance;
		}


        public static global::Proto.SundryStaticMineSweepPrice Deserialize(byte[] buffer)
        {
            global::Proto.SundryStaticMineSweepPrice instance = new global::Proto.SundryStaticMineSweepPrice();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: entries decoded from buffer are added after any
        /// already in instance.All rather than replacing them.
        /// </summary>
        public static global::Proto.SundryStaticMineSweepPrice Deserialize(byte[] buffer, global::Proto.SundryStaticMineSweepPrice instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static global::Proto.SundryStaticMineSweepPrice Deserialize(global::System.IO.Stream stream, global::Proto.SundryStaticMineSweepPrice instance)
        {
			// Creating the list here lets the loop call Add without a null check. An existing list
			// is kept, which is why repeated calls on one instance accumulate entries.
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepPriceModel>();
            while (true)
            { 
                // ReadByte returning -1 means the stream has ended, which for an unframed message
                // is the normal place to stop.
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1: 
                        return instance;
                    // 10 is field 1 with wire type 2 (1 << 3 | 2), the only field this message
                    // defines. Each occurrence adds one entry, in stream order.
                    case 10:
                        instance.All.Add(global::Proto.StaticMineSweepPriceModel.DeserializeLengthDelimited(stream));
						continue;
                    default:
						// Any other byte starts the key of an unknown or multi-byte field. ReadKey
						// finishes decoding it and SkipKey discards its value, so extra fields are
						// ignored rather than rejected. Field number 0 is not valid on the wire,
						// so it is treated as a corrupt stream.
						var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						pb.ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }
            
        }

		public static global::Proto.SundryStaticMineSweepPrice DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.SundryStaticMineSweepPrice instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepPriceModel>();
			// The varint length prefix is read first, and the end position is computed after the
			// prefix itself has been consumed. Example: a prefix at position 10 holding 5 leaves
			// Position at 11, so endPosition is 16.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			long endPosition = limit + stream.Position;
            while(true)
            { 
                // Landing exactly on endPosition ends the message. Landing beyond it means a
                // nested read overran the declared length, and this is reported instead of quietly
                // eating into the following bytes.
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
						// Inside a framed message, a stream that ends before endPosition is an
						// error, unlike in the unframed reader.
						throw new System.IO.EndOfStreamException();
                    case 10:
                        instance.All.Add(global::Proto.StaticMineSweepPriceModel.DeserializeLengthDelimited(stream));
						continue;
                    default:
						var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						pb.ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }

            return instance;
        }

		public static global::Proto.SundryStaticMineSweepPrice DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.SundryStaticMineSweepPrice instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepPriceModel>();
			// Same bounded loop as the length-prefixed reader, but the caller supplies the length.
			// A length of 0 returns at once with an empty list. Reading Position needs a stream
			// that supports it.
			long endPosition = stream.Position + length;
            while(true)
            { 
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
						throw new System.IO.EndOfStreamException();
                    case 10:
                        instance.All.Add(global::Proto.StaticMineSweepPriceModel.DeserializeLengthDelimited(stream));
						continue;
                    default:
						var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						pb.ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }

            return instance;
        }


        public static void Serialize(global::System.IO.Stream stream, global::Proto.SundryStaticMineSweepPrice instance)
        {
            // Borrows a shared scratch stream so each entry can be serialized before its length is
            // known. It goes back onto the stack after the loop.
            var msField = pb.ProtocolParser.Stack.Pop();
            // A null or empty list writes no bytes at all, and the reader turns that back into an
            // empty list.
            if (instance.All != null)
            {
                foreach(var item in instance.All)
                {
                    stream.WriteByte(10);
                    // Truncating the scratch stream for each entry keeps one entry's bytes out of
                    // the next entry's length and payload.
                    msField.SetLength(0);
                    global::Proto.StaticMineSweepPriceModel.Serialize(msField, item);
                    uint msLen = (uint)msField.Length;
                    pb.ProtocolParser.WriteUInt32(stream, msLen);
                    // GetBuffer exposes the underlying array, which can be longer than the data,
                    // so only msLen bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)msLen);
                }
            }
            pb.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(global::Proto.SundryStaticMineSweepPrice instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, global::Proto.SundryStaticMineSweepPrice instance)
        {
            // The body is serialized into its own array first because the varint length prefix has
            // to be written before it.
            byte[] buffer = SerializeToBytes(instance);
            pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

}

#endregion
