/*
 * Carries a record of four fields: a 64-bit Playerid, 32-bit Timestamp and Itemid, and an embedded
 * PlayerBaseInfo. It converts the record to and from the protocol buffer wire format. The three
 * readers share one key switch and differ only in framing: read to the end of the stream, read
 * behind a varint length prefix, or read over a length the caller gives. Serialize writes the
 * fields in field-number order. It always emits the three numeric fields and requires Baseinfo,
 * which it encodes through a scratch stream borrowed from ProtocolParser.Stack.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanDajiangRecord
    {
        public ZhuanPanDajiangRecord() {}
        
        /// <summary>
        /// Playerid, Timestamp and Itemid default to 0, and Serialize writes them even when they
        /// are 0.
        /// </summary>
        private ulong _Playerid;
        public ulong Playerid
        {
            get { return _Playerid; }
            set { _Playerid = value; }
        }
        private uint _Timestamp;
        public uint Timestamp
        {
            get { return _Timestamp; }
            set { _Timestamp = value; }
        }
        private uint _Itemid;
        public uint Itemid
        {
            get { return _Itemid; }
            set { _Itemid = value; }
        }
        /// <summary>
        /// Null on a new instance. Serialize throws if it is still null, and the readers create it
        /// on the first field-4 occurrence.
        /// </summary>
        private global::Proto.PlayerBaseInfo _Baseinfo;
        public global::Proto.PlayerBaseInfo Baseinfo
        {
            get { return _Baseinfo; }
            set { _Baseinfo = value; }
        }

        /// <summary>
        /// Unframed read: everything up to the end of the stream is taken as one record.
        /// </summary>
        public static global::Proto.ZhuanPanDajiangRecord Deserialize(global::System.IO.Stream stream)
        {
            global::Proto.ZhuanPanDajiangRecord instance = new global::Proto.ZhuanPanDajiangRecord();
            Deserialize(stream, instance);
            return instance;
        }

		public static global::Proto.ZhuanPanDajiangRecord DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::Proto.ZhuanPanDajiangRecord instance = new global::Proto.ZhuanPanDajiangRecord();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::Proto.ZhuanPanDajiangRecord DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::Proto.ZhuanPanDajiangRecord instance = new global::Proto.ZhuanPanDajiangRecord();
			DeserializeLength(stream, length, instance);
			return instance;
		}


        public static global::Proto.ZhuanPanDajiangRecord Deserialize(byte[] buffer)
        {
            global::Proto.ZhuanPanDajiangRecord instance = new global::Proto.ZhuanPanDajiangRecord();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance, so fields missing from buffer keep the values instance
        /// already had.
        /// </summary>
        public static global::Proto.ZhuanPanDajiangRecord Deserialize(byte[] buffer, global::Proto.ZhuanPanDajiangRecord instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static global::Proto.ZhuanPanDajiangRecord Deserialize(global::System.IO.Stream stream, global::Proto.ZhuanPanDajiangRecord instance)
        {
            while (true)
            { 
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    // -1 from ReadByte is the normal end of an unframed record.
                    case -1: 
                        return instance;
                    // 8 is field 1 as a varint (1 << 3 | 0). For example, Playerid 300 arrives as
                    // the bytes 8, 0xAC, 0x02. If the field repeats, the later value overwrites
                    // the earlier one.
                    case 8:
                        instance.Playerid = pb.ProtocolParser.ReadUInt64(stream);
						continue;
                    // 16 and 24 are fields 2 and 3 as varints, each read as a 32-bit unsigned
                    // value.
                    case 16:
                        instance.Timestamp = pb.ProtocolParser.ReadUInt32(stream);
						continue;
                    case 24:
                        instance.Itemid = pb.ProtocolParser.ReadUInt32(stream);
						continue;
                    // 34 is field 4, length-delimited (4 << 3 | 2). If Baseinfo already exists,
                    // the new bytes are merged into it rather than replacing it, so a repeated
                    // field 4 updates only the fields it carries.
                    case 34:
                        if(instance.Baseinfo == null)
                            instance.Baseinfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
						continue;
                    default:
						// Unknown keys, and keys whose encoding needs more than this first byte,
						// are completed by ReadKey and skipped by SkipKey. Field 0 is invalid on
						// the wire and stops the read.
						var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						pb.ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }
            
        }

		public static global::Proto.ZhuanPanDajiangRecord DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.ZhuanPanDajiangRecord instance)
		{
			// The varint prefix gives the body length, and endPosition counts from just after the
			// prefix. Example: a prefix value of 12 that ends at position 4 gives endPosition 16.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			long endPosition = limit + stream.Position;
            while(true)
            { 
                // Reaching endPosition exactly ends the record. Going beyond it means a field,
                // most likely the nested Baseinfo, claimed more bytes than the outer length
                // allows.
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
						// Running out of stream before endPosition means the record is truncated.
						throw new System.IO.EndOfStreamException();
                    case 8:
                        instance.Playerid = pb.ProtocolParser.ReadUInt64(stream);
						continue;
                    case 16:
                        instance.Timestamp = pb.ProtocolParser.ReadUInt32(stream);
						continue;
                    case 24:
                        instance.Itemid = pb.ProtocolParser.ReadUInt32(stream);
						continue;
                    case 34:
                        if(instance.Baseinfo == null)
                            instance.Baseinfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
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

		public static global::Proto.ZhuanPanDajiangRecord DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.ZhuanPanDajiangRecord instance)
		{
			// Same loop as the prefixed reader, bounded by the caller's length. With length 0 the
			// instance comes back unchanged. Reading Position needs a stream that supports it.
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
                    case 8:
                        instance.Playerid = pb.ProtocolParser.ReadUInt64(stream);
						continue;
                    case 16:
                        instance.Timestamp = pb.ProtocolParser.ReadUInt32(stream);
						continue;
                    case 24:
                        instance.Itemid = pb.ProtocolParser.ReadUInt32(stream);
						continue;
                    case 34:
                        if(instance.Baseinfo == null)
                            instance.Baseinfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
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


        public static void Serialize(global::System.IO.Stream stream, global::Proto.ZhuanPanDajiangRecord instance)
        {
            // Borrowed scratch stream for the embedded Baseinfo, whose length has to be known
            // before its bytes are written.
            var msField = pb.ProtocolParser.Stack.Pop();
            // The scalars are written unconditionally, so a 0 value still costs its key byte plus
            // a one-byte varint.
            stream.WriteByte(8);
            pb.ProtocolParser.WriteUInt64(stream, instance.Playerid);
            stream.WriteByte(16);
            pb.ProtocolParser.WriteUInt32(stream, instance.Timestamp);
            stream.WriteByte(24);
            pb.ProtocolParser.WriteUInt32(stream, instance.Itemid);
            // This check comes after fields 1 to 3 have been written, so when it throws, stream
            // already holds those bytes.
            if(instance.Baseinfo == null)
                throw new ArgumentNullException("Baseinfo", "Required by proto specification.");
            stream.WriteByte(34);
            // Truncating first ensures msField.Length is only the Baseinfo body.
            msField.SetLength(0);
            global::Proto.PlayerBaseInfo.Serialize(msField, instance.Baseinfo);
            uint msLen = (uint)msField.Length;
            pb.ProtocolParser.WriteUInt32(stream, msLen);
            // GetBuffer can return spare capacity beyond the data, so only msLen bytes are copied.
            stream.Write(msField.GetBuffer(), 0, (int)msLen);
            pb.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(global::Proto.ZhuanPanDajiangRecord instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, global::Proto.ZhuanPanDajiangRecord instance)
        {
            // The body is built in its own array first so the varint length prefix can be written
            // ahead of it.
            byte[] buffer = SerializeToBytes(instance);
            pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

}

#endregion
