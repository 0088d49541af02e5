/*
 * Encodes and decodes a protobuf message whose only field is Page, field 1, as a varint. Every
 * reader fills an instance through the same key loop. The readers differ only in where they stop:
 * at the end of the stream, at the end set by a varint length prefix, or after a byte count the
 * caller gives. Serialize always writes the field, even when it is zero. The two helpers build on
 * Serialize to produce a byte array or a length-prefixed copy.
 */
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System;

namespace Proto
{

    #region Messages

    /// <summary>
    /// Page is the only known field. Any other field in the input is read and discarded, so it is
    /// not kept when the message is written again.
    /// </summary>
    [global::System.Serializable]
    public class FamilyExpeCrossRankReq
    {
        public FamilyExpeCrossRankReq() {}
        /// <summary>
        /// Reads until ReadByte returns -1, so it consumes everything left in the stream. When this
        /// message is embedded in a larger one, use the length-based readers instead.
        /// </summary>
        public static  FamilyExpeCrossRankReq Deserialize(Stream stream)
        {
            FamilyExpeCrossRankReq instance = new FamilyExpeCrossRankReq();
            Deserialize(stream, instance);			
            return instance;
        }
        public static  FamilyExpeCrossRankReq DeserializeLengthDelimited(Stream stream)
        {
            FamilyExpeCrossRankReq instance = new FamilyExpeCrossRankReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static  FamilyExpeCrossRankReq DeserializeLength(Stream stream, int length)
        {
            FamilyExpeCrossRankReq instance = new FamilyExpeCrossRankReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static FamilyExpeCrossRankReq Deserialize(byte[] buffer)
        {
            FamilyExpeCrossRankReq instance = new FamilyExpeCrossRankReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance rather than a new one. A Page present in the buffer overwrites
        /// the old value; if Page is absent, the old value stays.
        /// </summary>
        public static FamilyExpeCrossRankReq Deserialize(byte[] buffer, FamilyExpeCrossRankReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static FamilyExpeCrossRankReq Deserialize(Stream stream, FamilyExpeCrossRankReq instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                
                // Key byte 8 is (1 << 3) | 0, meaning field 1 with wire type 0 (varint). Matching
                // the raw byte saves parsing the key. A field 1 sent with any other wire type does
                // not match, falls through, and is skipped.
                switch (keyByte)
                {
                    case 8:
                        instance.Page = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                // Any other key is parsed here as a varint that starts from the byte already read,
                // so multi-byte keys still decode. Field 0 is never valid and means the stream is
                // out of step. Other unknown fields are skipped.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static FamilyExpeCrossRankReq DeserializeLengthDelimited(Stream stream, FamilyExpeCrossRankReq instance)
        {
            // The varint length prefix is held in a long, so adding Position cannot overflow. For
            // example, a prefix of 3 read at position 0 leaves Position at 1, which gives a limit
            // of 4. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                
                switch (keyByte)
                {
                    case 8:
                        instance.Page = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            // The loop ends once Position reaches or passes the limit. Ending past the limit means
            // the last value ran over the message's end, so the message is rejected.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static FamilyExpeCrossRankReq DeserializeLength(Stream stream, int length, FamilyExpeCrossRankReq instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                
                switch (keyByte)
                {
                    case 8:
                        instance.Page = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes key 0x08 and then Page as a varint. Page 300 becomes 08 AC 02, and Page 0 still
        /// writes 08 00.
        /// </summary>
        public static void Serialize(Stream stream, FamilyExpeCrossRankReq instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(0x08);
            ProtocolParser.WriteUInt32(stream, (uint)instance.Page);
            ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(FamilyExpeCrossRankReq instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is serialized into its own array first because its length has to be written
        /// ahead of it. For Page 300 the output is 03 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, FamilyExpeCrossRankReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public uint Page { get; set; }
    }
	#endregion
	
}
