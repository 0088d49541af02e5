/*
 * Encodes and decodes a two-field protobuf message: Id is a 64-bit varint in field 1 and Count is
 * a 32-bit varint in field 2. The readers stop at the end of the stream, at the end set by a
 * varint length prefix, or after a byte count from the caller. Fields they don't recognize are
 * skipped. ITFamilyExpeInfoReq holds these records as its repeated field 6 and reads each one
 * through DeserializeLengthDelimited.
 */
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System;

namespace Proto
{

    #region Messages

    [global::System.Serializable]
    public class ITFamilyExpeKillRecord
    {
        public ITFamilyExpeKillRecord() {}
        /// <summary>
        /// Reads until ReadByte returns -1, so it suits only a buffer that holds this record and
        /// nothing after it.
        /// </summary>
        public static  ITFamilyExpeKillRecord Deserialize(Stream stream)
        {
            ITFamilyExpeKillRecord instance = new ITFamilyExpeKillRecord();
            Deserialize(stream, instance);			
            return instance;
        }
        /// <summary>
        /// Reads a varint length and then exactly that many bytes. This is the form in which each
        /// KillRecords entry arrives.
        /// </summary>
        public static  ITFamilyExpeKillRecord DeserializeLengthDelimited(Stream stream)
        {
            ITFamilyExpeKillRecord instance = new ITFamilyExpeKillRecord();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static  ITFamilyExpeKillRecord DeserializeLength(Stream stream, int length)
        {
            ITFamilyExpeKillRecord instance = new ITFamilyExpeKillRecord();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static ITFamilyExpeKillRecord Deserialize(byte[] buffer)
        {
            ITFamilyExpeKillRecord instance = new ITFamilyExpeKillRecord();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static ITFamilyExpeKillRecord Deserialize(byte[] buffer, ITFamilyExpeKillRecord instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static ITFamilyExpeKillRecord Deserialize(Stream stream, ITFamilyExpeKillRecord instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                
                // Key 8 is field 1 as a varint and key 16 is field 2 as a varint. If a field
                // appears twice, the later value overwrites the earlier one.
                switch (keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                // The key is parsed starting from the byte already read. Field 0 means the stream
                // is out of step; any other field, including Id or Count sent with another wire
                // type, is skipped.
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
        public static ITFamilyExpeKillRecord DeserializeLengthDelimited(Stream stream, ITFamilyExpeKillRecord instance)
        {
            // For example, prefix 04 followed by 08 05 10 02 at position 0: after the prefix
            // Position is 1, so the limit is 5, which is exactly where the record ends.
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
                        instance.Id = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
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
            // Rejects a record whose last value ran past the prefixed length.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static ITFamilyExpeKillRecord DeserializeLength(Stream stream, int length, ITFamilyExpeKillRecord instance)
        {
            // The caller gives the length, so the stream must already be positioned at this
            // record's first key.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                
                switch (keyByte)
                {
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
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
        /// Both fields are always written: Id 0 and Count 0 still produce 08 00 10 00.
        /// </summary>
        public static void Serialize(Stream stream, ITFamilyExpeKillRecord instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(0x08);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt32(stream, (uint)instance.Count);
            ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(ITFamilyExpeKillRecord instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is built first so its length can be written ahead of it. For Id 5 and Count 2
        /// the output is 04 08 05 10 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ITFamilyExpeKillRecord instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// As a 64-bit varint, values above 127 take more than one byte, up to ten bytes for the
        /// largest.
        /// </summary>
        public ulong Id { get; set; }
        public uint Count { get; set; }
    }
	#endregion
	
}
