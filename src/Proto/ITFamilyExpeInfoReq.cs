/*
 * Encodes and decodes a protobuf message of fifteen fields: eleven scalar varints, three nested
 * messages (BaseInfo, Task, Leader) and a repeated list of ITFamilyExpeKillRecord. The three
 * readers share one key loop and differ only in where they stop: at the end of the stream, at a
 * varint length prefix read first, or after a byte count from the caller. Each reader first makes
 * sure KillRecords is a list so entries can be appended. Nested messages are read by their own
 * length-delimited readers. On write, they go through a scratch MemoryStream borrowed from
 * ProtocolParser.Stack, which Serialize returns when it finishes.
 */
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System;

namespace Proto
{

    #region Messages

    /// <summary>
    /// Field numbers run from 1 to 15, so every known key fits in one byte. Unknown fields are
    /// skipped on read and are not kept.
    /// </summary>
    [global::System.Serializable]
    public class ITFamilyExpeInfoReq
    {
        public ITFamilyExpeInfoReq() {}
        /// <summary>
        /// Consumes the stream to its end, so it suits a buffer that holds only this message.
        /// </summary>
        public static  ITFamilyExpeInfoReq Deserialize(Stream stream)
        {
            ITFamilyExpeInfoReq instance = new ITFamilyExpeInfoReq();
            Deserialize(stream, instance);			
            return instance;
        }
        public static  ITFamilyExpeInfoReq DeserializeLengthDelimited(Stream stream)
        {
            ITFamilyExpeInfoReq instance = new ITFamilyExpeInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static  ITFamilyExpeInfoReq DeserializeLength(Stream stream, int length)
        {
            ITFamilyExpeInfoReq instance = new ITFamilyExpeInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static ITFamilyExpeInfoReq Deserialize(byte[] buffer)
        {
            ITFamilyExpeInfoReq instance = new ITFamilyExpeInfoReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads into an existing instance. Scalars present in the buffer overwrite the old values,
        /// nested messages are read into the existing objects, and kill records are appended after
        /// the ones already in the list.
        /// </summary>
        public static ITFamilyExpeInfoReq Deserialize(byte[] buffer, ITFamilyExpeInfoReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static ITFamilyExpeInfoReq Deserialize(Stream stream, ITFamilyExpeInfoReq instance)
        {
            // A new instance starts with a null list. An existing list is kept, so reading into a
            // reused instance adds to its old records instead of replacing them.
            if(instance.KillRecords == null)
                instance.KillRecords = new List<ITFamilyExpeKillRecord>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                
                // Each case is a key byte, (field << 3) | wire type. The varint keys are 16 =
                // field 2, 24 = 3, 32 = 4, 40 = 5, 56 = 7, 64 = 8, 72 = 9, 88 = 11, 96 = 12, 104 =
                // 13 and 120 = 15. The length-delimited keys are 10 = field 1, 50 = 6, 82 = 10 and
                // 114 = 14.
                switch (keyByte)
                {
                    case 10:
                        // The first occurrence of field 1 creates BaseInfo. Any later occurrence
                        // is read into that same object rather than replacing it. Task and Leader
                        // work the same way.
                        if(instance.BaseInfo == null)
                            instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        // FamilyId and Ability (key 72) are read as 64-bit varints; all other
                        // scalars are 32-bit.
                        instance.FamilyId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.AvaiNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.TotalNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.ResidualTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        // Each field 6 entry is a separate record with its own length prefix. The
                        // list keeps the entries in the order they appear on the wire.
                        instance.KillRecords.Add(ITFamilyExpeKillRecord.DeserializeLengthDelimited(stream));
                        continue;
                    case 56:
                        instance.CdStamp = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.FamilyResidualTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.Ability = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        if(instance.Task == null)
                            instance.Task = FamilyExpeTaskNotify.DeserializeLengthDelimited(stream);
                        else
                            FamilyExpeTaskNotify.DeserializeLengthDelimited(stream, instance.Task);
                        continue;
                    case 88:
                        instance.FamilyLv = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 96:
                        instance.FlagBase = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 104:
                        instance.FlagIcon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 114:
                        if(instance.Leader == null)
                            instance.Leader = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
                        continue;
                    case 120:
                        instance.MyCon = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                // Keys that reach this point include unknown fields and known field numbers sent
                // with a different wire type. Field 0 means the stream is out of step and throws;
                // anything else is skipped.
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
        public static ITFamilyExpeInfoReq DeserializeLengthDelimited(Stream stream, ITFamilyExpeInfoReq instance)
        {
            if(instance.KillRecords == null)
                instance.KillRecords = new List<ITFamilyExpeKillRecord>();
            // The limit marks the end of this message's bytes. Nested messages inside it are
            // bounded by their own prefixes, which the nested readers consume in full.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                
                switch (keyByte)
                {
                    case 10:
                        if(instance.BaseInfo == null)
                            instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        instance.FamilyId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.AvaiNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.TotalNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.ResidualTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        instance.KillRecords.Add(ITFamilyExpeKillRecord.DeserializeLengthDelimited(stream));
                        continue;
                    case 56:
                        instance.CdStamp = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.FamilyResidualTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.Ability = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        if(instance.Task == null)
                            instance.Task = FamilyExpeTaskNotify.DeserializeLengthDelimited(stream);
                        else
                            FamilyExpeTaskNotify.DeserializeLengthDelimited(stream, instance.Task);
                        continue;
                    case 88:
                        instance.FamilyLv = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 96:
                        instance.FlagBase = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 104:
                        instance.FlagIcon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 114:
                        if(instance.Leader == null)
                            instance.Leader = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
                        continue;
                    case 120:
                        instance.MyCon = ProtocolParser.ReadUInt32(stream);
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
            // Rejects the message when its last value extends past the length prefix.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static ITFamilyExpeInfoReq DeserializeLength(Stream stream, int length, ITFamilyExpeInfoReq instance)
        {
            if(instance.KillRecords == null)
                instance.KillRecords = new List<ITFamilyExpeKillRecord>();
            // The caller supplies the byte count instead of a prefix being read, so the stream
            // must already be positioned at the first key.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                
                switch (keyByte)
                {
                    case 10:
                        if(instance.BaseInfo == null)
                            instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        instance.FamilyId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.AvaiNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.TotalNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.ResidualTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        instance.KillRecords.Add(ITFamilyExpeKillRecord.DeserializeLengthDelimited(stream));
                        continue;
                    case 56:
                        instance.CdStamp = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.FamilyResidualTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.Ability = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        if(instance.Task == null)
                            instance.Task = FamilyExpeTaskNotify.DeserializeLengthDelimited(stream);
                        else
                            FamilyExpeTaskNotify.DeserializeLengthDelimited(stream, instance.Task);
                        continue;
                    case 88:
                        instance.FamilyLv = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 96:
                        instance.FlagBase = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 104:
                        instance.FlagIcon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 114:
                        if(instance.Leader == null)
                            instance.Leader = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
                        continue;
                    case 120:
                        instance.MyCon = ProtocolParser.ReadUInt32(stream);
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
        public static void Serialize(Stream stream, ITFamilyExpeInfoReq instance)
        {
            // Borrows a scratch stream for the nested messages. The Push at the end must match
            // this Pop so the shared stack stays balanced for later calls.
            var msField = ProtocolParser.Stack.Pop();
            // Nested messages that are null, and a null list, are left out. Scalar fields are
            // always written, zero included, in field-number order; the readers accept the fields
            // in any order.
            if(instance.BaseInfo != null)
            {
                stream.WriteByte(0x0a);
                // The same scratch stream is reused for every nested message, so it is emptied
                // first. Its length after serializing becomes the varint prefix.
                msField.SetLength(0);
                PlayerBaseInfo.Serialize(msField, instance.BaseInfo);
                uint sizeField = (uint)msField.Length;
                ProtocolParser.WriteUInt32(stream, sizeField);
                // GetBuffer returns the underlying array, which can be longer than the data
                // written, so only sizeField bytes are copied.
                stream.Write(msField.GetBuffer(), 0, (int)sizeField);
            }
            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.FamilyId);
            stream.WriteByte(0x18);
            ProtocolParser.WriteUInt32(stream, (uint)instance.AvaiNum);
            stream.WriteByte(0x20);
            ProtocolParser.WriteUInt32(stream, (uint)instance.TotalNum);
            stream.WriteByte(0x28);
            ProtocolParser.WriteUInt32(stream, (uint)instance.ResidualTimes);
            if(instance.KillRecords != null)
            {
                // Each record gets its own key 0x32 and length prefix. A record with Id 5 and
                // Count 2 is written as 32 04 08 05 10 02.
                foreach(var elem in instance.KillRecords)
                {
                    stream.WriteByte(0x32);
                    msField.SetLength(0);
                    ITFamilyExpeKillRecord.Serialize(msField, elem);
                    uint sizeField = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, sizeField);
                    stream.Write(msField.GetBuffer(), 0, (int)sizeField);
                }
            }
            stream.WriteByte(0x38);
            ProtocolParser.WriteUInt32(stream, (uint)instance.CdStamp);
            stream.WriteByte(0x40);
            ProtocolParser.WriteUInt32(stream, (uint)instance.FamilyResidualTimes);
            stream.WriteByte(0x48);
            // Ability is written as a 64-bit varint to match the ReadUInt64 used for key 72.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Ability);
            if(instance.Task != null)
            {
                stream.WriteByte(0x52);
                msField.SetLength(0);
                FamilyExpeTaskNotify.Serialize(msField, instance.Task);
                uint sizeField = (uint)msField.Length;
                ProtocolParser.WriteUInt32(stream, sizeField);
                stream.Write(msField.GetBuffer(), 0, (int)sizeField);
            }
            stream.WriteByte(0x58);
            ProtocolParser.WriteUInt32(stream, (uint)instance.FamilyLv);
            stream.WriteByte(0x60);
            ProtocolParser.WriteUInt32(stream, (uint)instance.FlagBase);
            stream.WriteByte(0x68);
            ProtocolParser.WriteUInt32(stream, (uint)instance.FlagIcon);
            if(instance.Leader != null)
            {
                stream.WriteByte(0x72);
                msField.SetLength(0);
                PlayerBaseInfo.Serialize(msField, instance.Leader);
                uint sizeField = (uint)msField.Length;
                ProtocolParser.WriteUInt32(stream, sizeField);
                stream.Write(msField.GetBuffer(), 0, (int)sizeField);
            }
            stream.WriteByte(0x78);
            ProtocolParser.WriteUInt32(stream, (uint)instance.MyCon);
            ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(ITFamilyExpeInfoReq instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes a varint byte count and then the body, which is the layout the
        /// DeserializeLengthDelimited readers expect.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ITFamilyExpeInfoReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public PlayerBaseInfo BaseInfo { get; set; }
        public ulong FamilyId { get; set; }
        public uint AvaiNum { get; set; }
        public uint TotalNum { get; set; }
        public uint ResidualTimes { get; set; }
        /// <summary>
        /// After any reader runs this is never null. It can only be null on a new instance or when
        /// the caller sets it, and Serialize treats null as no records.
        /// </summary>
        public List<ITFamilyExpeKillRecord> KillRecords { get; set; }
        public uint CdStamp { get; set; }
        public uint FamilyResidualTimes { get; set; }
        public ulong Ability { get; set; }
        public FamilyExpeTaskNotify Task { get; set; }
        public uint FamilyLv { get; set; }
        public uint FlagBase { get; set; }
        public uint FlagIcon { get; set; }
        public PlayerBaseInfo Leader { get; set; }
        public uint MyCon { get; set; }
    }
	#endregion
	
}
