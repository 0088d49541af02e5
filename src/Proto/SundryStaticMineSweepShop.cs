/*
 * Holds a repeated list of StaticLuckTreeShopModel entries and encodes it as protocol buffer field
 * 1, one length-delimited embedded message per entry. The readers share one key switch and differ
 * only in how they find the end of the message: the end of the stream, a varint length prefix, or
 * a length the caller gives. Every reader appends to All and skips fields it does not know.
 * Serialize loops over the list using a scratch stream taken from ProtocolParser.Stack, and
 * SerializeToBytes and SerializeLengthDelimited wrap it.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
    public class SundryStaticMineSweepShop
    {
        public SundryStaticMineSweepShop() {}
        

        /// <summary>
        /// Null until a deserializer or caller sets it. Setting it to null is allowed, and both
        /// Serialize and the readers handle that case.
        /// </summary>
        private List<global::Proto.StaticLuckTreeShopModel> _All;
        public List<global::Proto.StaticLuckTreeShopModel> All
        {
            get { return _All; }
            set { _All = value; }
        }

        /// <summary>
        /// Unframed read: the whole remaining stream is taken as this one message.
        /// </summary>
        public static global::Proto.SundryStaticMineSweepShop Deserialize(global::System.IO.Stream stream)
        {
            global::Proto.SundryStaticMineSweepShop instance = new global::Proto.SundryStaticMineSweepShop();
            Deserialize(stream, instance);
            return instance;
        }

		public static global::Proto.SundryStaticMineSweepShop DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::Proto.SundryStaticMineSweepShop instance = new global::Proto.SundryStaticMineSweepShop();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Caller-framed read: exactly length bytes from the current position form the message.
		/// </summary>
		public static global::Proto.SundryStaticMineSweepShop DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::Proto.SundryStaticMineSweepShop instance = new global::Proto.SundryStaticMineSweepShop();
			DeserializeLength(stream, length, instance);
			return instance;
		}


        public static global::Proto.SundryStaticMineSweepShop Deserialize(byte[] buffer)
        {
            global::Proto.SundryStaticMineSweepShop instance = new global::Proto.SundryStaticMineSweepShop();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance, so entries already in its list stay and the new ones
        /// follow them.
        /// </summary>
        public static global::Proto.SundryStaticMineSweepShop Deserialize(byte[] buffer, global::Proto.SundryStaticMineSweepShop instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static global::Proto.SundryStaticMineSweepShop Deserialize(global::System.IO.Stream stream, global::Proto.SundryStaticMineSweepShop instance)
        {
			// An existing list is reused, not replaced, so this reader merges rather than
			// overwrites.
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticLuckTreeShopModel>();
            while (true)
            { 
                // In this unframed reader, -1 from ReadByte is the expected end of the message,
                // not an error.
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1: 
                        return instance;
                    // Key 10 (field 1, wire type 2) is the single known field. Each occurrence
                    // decodes one length-prefixed StaticLuckTreeShopModel and adds it, keeping
                    // wire order.
                    case 10:
                        instance.All.Add(global::Proto.StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
						continue;
                    default:
						// Keys the switch does not list, including keys longer than one byte, are
						// finished by ReadKey and skipped with SkipKey. A decoded field number of
						// 0 cannot occur in valid data and aborts the read.
						var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						pb.ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }
            
        }

		public static global::Proto.SundryStaticMineSweepShop DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.SundryStaticMineSweepShop instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticLuckTreeShopModel>();
			// endPosition is taken after the prefix has been read. Example: prefix value 20 read
			// ending at position 3 gives endPosition 23.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			long endPosition = limit + stream.Position;
            while(true)
            { 
                // Position equal to endPosition is a clean finish. Past it means an entry's own
                // length ran beyond the outer message, which is reported as an error.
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
						// A stream that runs out before endPosition is a truncated message here.
						throw new System.IO.EndOfStreamException();
                    case 10:
                        instance.All.Add(global::Proto.StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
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

		public static global::Proto.SundryStaticMineSweepShop DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.SundryStaticMineSweepShop instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticLuckTreeShopModel>();
			// Bounded by the caller's length instead of a prefix. A length of 0 leaves only an
			// empty list. Reading Position needs a stream that supports it.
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
                        instance.All.Add(global::Proto.StaticLuckTreeShopModel.DeserializeLengthDelimited(stream));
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


        public static void Serialize(global::System.IO.Stream stream, global::Proto.SundryStaticMineSweepShop instance)
        {
            // The scratch stream holds each entry's bytes until their length is known, and it is
            // pushed back after the loop.
            var msField = pb.ProtocolParser.Stack.Pop();
            if (instance.All != null)
            {
                foreach(var item in instance.All)
                {
                    // Writes key 10 once per entry, so a list of three entries produces three
                    // field-1 records.
                    stream.WriteByte(10);
                    // Reset before each entry so that msField.Length is that entry's size alone.
                    msField.SetLength(0);
                    global::Proto.StaticLuckTreeShopModel.Serialize(msField, item);
                    uint msLen = (uint)msField.Length;
                    pb.ProtocolParser.WriteUInt32(stream, msLen);
                    // Only msLen bytes are copied because the buffer from GetBuffer can have
                    // unused capacity past the data.
                    stream.Write(msField.GetBuffer(), 0, (int)msLen);
                }
            }
            pb.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(global::Proto.SundryStaticMineSweepShop instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, global::Proto.SundryStaticMineSweepShop instance)
        {
            // The length prefix must come before the body, so the body is built in a separate
            // array first.
            byte[] buffer = SerializeToBytes(instance);
            pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

}

#endregion
