/*
 * Holds a message with two repeated string fields, one repeated uint field and two uint fields,
 * and converts it to and from protocol buffer wire format through the SilentOrbit ProtocolParser
 * helpers. Every read ends in one of three loops. Deserialize(stream, instance) reads until the
 * stream ends, DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength
 * takes the count from the caller. Serialize writes each field after a one-byte key,
 * SerializeToBytes captures that output in a new array, and SerializeLengthDelimited puts the
 * array's length in front so DeserializeLengthDelimited can read it back. Reading merges into the
 * given instance: lists are appended to and scalars are overwritten.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [global::System.Serializable]
    public class ITBattleReportSaveReq
    {
        public ITBattleReportSaveReq() {}
        
        /// <summary>
        /// Field 1 on the wire (key 10). The constructor leaves it null, and each stream
        /// deserializer replaces null with an empty list. Serialize writes nothing for it when it
        /// is null.
        /// </summary>
        private List<global::System.String> _ReportId;
        public List<global::System.String> ReportId
        {
            get { return _ReportId; }
            set { _ReportId = value; }
        }

        /// <summary>
        /// Field 2 (key 16), a varint. Serialize writes it even when it is 0, so it appears in
        /// every encoded message.
        /// </summary>
        private uint _Kind = default(uint);
        public uint Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }

        /// <summary>
        /// Field 3 (key 24). Each element is written as its own varint entry with a repeated key,
        /// not as one packed block.
        /// </summary>
        private List<uint> _Param;
        public List<uint> Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// Field 4 (key 34). It is read and written exactly like ReportId.
        /// </summary>
        private List<global::System.String> _DelReportId;
        public List<global::System.String> DelReportId
        {
            get { return _DelReportId; }
            set { _DelReportId = value; }
        }

        /// <summary>
        /// Field 5 (key 40). Serialize always writes it last, even when it is 0.
        /// </summary>
        private uint _Status = default(uint);
        public uint Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public static ITBattleReportSaveReq Deserialize(System.IO.Stream stream)
        {
            var instance = new ITBattleReportSaveReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static ITBattleReportSaveReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new ITBattleReportSaveReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITBattleReportSaveReq DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new ITBattleReportSaveReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is read as one message, because reaching the end of the MemoryStream is
        /// what ends the loop in Deserialize(stream, instance).
        /// </summary>
        public static ITBattleReportSaveReq Deserialize(byte[] buffer)
        {
            var instance = new ITBattleReportSaveReq();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance. Strings and Param values are added after
        /// the entries already in its lists, and Kind and Status take the last value read.
        /// </summary>
        public static ITBattleReportSaveReq Deserialize(byte[] buffer, ITBattleReportSaveReq instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITBattleReportSaveReq Deserialize(System.IO.Stream stream, ITBattleReportSaveReq instance)
        {
            // Lists are created only when they are null, so a reused instance keeps its old
            // entries. For example, ReportId ["a"] merged with bytes carrying "b" becomes ["a",
            // "b"].
            if(instance.ReportId == null)
                instance.ReportId = new List<global::System.String>();
            if(instance.Param == null)
                instance.Param = new List<uint>();
            if(instance.DelReportId == null)
                instance.DelReportId = new List<global::System.String>();
            while (true)
            {
                // End of stream is the only end marker in this overload. It therefore suits a
                // stream that holds exactly one message and nothing after it.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Each key byte is (field number << 3) | wire type. 10 is field 1 with type 2
                // (length-delimited), 16 is field 2 with type 0 (varint), 24 is field 3 varint, 34
                // is field 4 length-delimited, and 40 is field 5 varint.
                switch (keyByte)
                {
                    case 10:
                        instance.ReportId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 16:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Param.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 34:
                        instance.DelReportId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 40:
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;

                    // Any other byte is either a field this class does not handle or the first
                    // byte of a key longer than one byte. ReadKey rebuilds the full key from it.
                    // Field number 0 is never valid in protobuf, so it signals a corrupt or
                    // misaligned stream.
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey consumes the unknown field's payload according to its wire type,
                        // so known fields that come after it are still read.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static ITBattleReportSaveReq DeserializeLengthDelimited(System.IO.Stream stream, ITBattleReportSaveReq instance)
        {
            if(instance.ReportId == null)
                instance.ReportId = new List<global::System.String>();
            if(instance.Param == null)
                instance.Param = new List<uint>();
            if(instance.DelReportId == null)
                instance.DelReportId = new List<global::System.String>();
            // The prefix is a varint byte count for the message body. For example, a prefix of 7
            // read with Position ending at 20 gives a limit of 27.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            // The stream must support Position. Reaching end of stream before the limit throws
            // instead of breaking out, because a length-prefixed message that is cut short is
            // incomplete.
            while (limit > stream.Position)
            {
                        int keyByte = stream.ReadByte();
                        if (keyByte == -1)
                            throw new System.IO.EndOfStreamException();
                        switch (keyByte)
                {
                    case 10:
                        instance.ReportId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 16:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Param.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 34:
                        instance.DelReportId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 40:
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;

                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
                    
            }
            // A field whose payload runs across the limit leaves Position past it. This check
            // rejects that case instead of returning data mixed with the next message.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static ITBattleReportSaveReq DeserializeLength(System.IO.Stream stream, int length, ITBattleReportSaveReq instance)
        {
            if(instance.ReportId == null)
                instance.ReportId = new List<global::System.String>();
            if(instance.Param == null)
                instance.Param = new List<uint>();
            if(instance.DelReportId == null)
                instance.DelReportId = new List<global::System.String>();
            // Here the caller supplies the byte count. With length 0 nothing is read, and the
            // instance comes back holding only its empty lists. A negative length skips the loop
            // and then fails the check below, because Position is already past the limit.
            long limit = stream.Position + length;
            while (limit > stream.Position)
            {
                        int keyByte = stream.ReadByte();
                        if (keyByte == -1)
                            throw new System.IO.EndOfStreamException();
                        switch (keyByte)
                {
                    case 10:
                        instance.ReportId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 16:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Param.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 34:
                        instance.DelReportId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 40:
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;

                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
                    
            }
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(System.IO.Stream stream, ITBattleReportSaveReq instance)
        {
            // Takes a scratch buffer from the shared ProtocolParser.Stack and returns it at the
            // end, as each Serialize in these classes does.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if(instance.ReportId != null)
            {
                    foreach(var element in instance.ReportId)
                    {
                        // Writes key 10 followed by the UTF-8 bytes of the string through
                        // WriteBytes. A null element makes Encoding.UTF8.GetBytes throw
                        // ArgumentNullException.
                        stream.WriteByte(10);
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                    }
            }
                
            // Kind and Status have no zero check, so a default message still encodes both fields:
            // bytes 16, 0 and 40, 0.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            if(instance.Param != null)
            {
                    foreach(var element in instance.Param)
                    {
                        // Each element gets its own key. For example, Param [1, 2] writes 24, 1,
                        // 24, 2.
                        stream.WriteByte(24);
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
                    }
            }
                
            if(instance.DelReportId != null)
            {
                    foreach(var element in instance.DelReportId)
                    {
                        stream.WriteByte(34);
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                    }
            }
                
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Status);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// ToArray returns only the bytes written, not the stream's larger internal buffer.
        /// </summary>
        public static byte[] SerializeToBytes(ITBattleReportSaveReq instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole body is built first because its length has to come before it. A default
        /// instance with null lists gives the body 16, 0, 40, 0 and the output 4, 16, 0, 40, 0.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ITBattleReportSaveReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
