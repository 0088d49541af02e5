/*
 * Holds one candidate entry, made of a nested player base-info message and a vote count, and
 * converts it to and from protocol buffer wire format. The Deserialize overloads either create a
 * new instance or reuse a given one, then pass it to one of three read loops. The loops differ
 * only in how they find the end of the message: the end of the stream, a varint length prefix, or
 * a length the caller supplies. Serialize writes the fields in field-number order and borrows a
 * scratch MemoryStream from ProtocolParser.Stack to measure the nested message before writing it.
 * SerializeToBytes and SerializeLengthDelimited are wrappers around Serialize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class CwCandidateInfo
    {
        public CwCandidateInfo() {}

        public static CwCandidateInfo Deserialize(Stream stream)
        {
            CwCandidateInfo instance = new CwCandidateInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static CwCandidateInfo DeserializeLengthDelimited(Stream stream)
        {
            CwCandidateInfo instance = new CwCandidateInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CwCandidateInfo DeserializeLength(Stream stream, int length)
        {
            CwCandidateInfo instance = new CwCandidateInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CwCandidateInfo Deserialize(byte[] buffer)
        {
            CwCandidateInfo instance = new CwCandidateInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance rather than a new one, so fields absent from the buffer keep
        /// their previous values and a present Info is merged into the existing object.
        /// </summary>
        public static CwCandidateInfo Deserialize(byte[] buffer, CwCandidateInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CwCandidateInfo Deserialize(Stream stream, CwCandidateInfo instance)
        {
            // Reads keys until ReadByte returns -1, so the whole rest of the stream is taken as
            // one message; an empty stream yields an instance with Info null and VoteCount 0.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Any first byte other than the known keys is decoded as a full, possibly
                    // multi-byte key, and its value is skipped by wire type, so unknown fields are
                    // passed over; field number 0 is never valid in protobuf and shows the reader
                    // is out of step with the data.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed
                    // PlayerBaseInfo; if Info already exists, the new data is merged into it
                    // rather than replacing it.
                    case 10:
                        if (instance.Info == null)
                            instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
                        continue;
                    // Key 16 is field 2 as a varint (2 << 3 | 0); a repeated occurrence overwrites
                    // the earlier one, so the last value wins.
                    case 16:
                        instance.VoteCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static CwCandidateInfo DeserializeLengthDelimited(Stream stream, CwCandidateInfo instance)
        {
            // Example: a prefix of 5 read from position 0 leaves Position at 1, so limit is 6 and
            // the loop reads bytes 1 through 5.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a declared length, running out of data is an error, not a normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        if (instance.Info == null)
                            instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
                        continue;
                    case 16:
                        instance.VoteCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            // A field whose value ran past the declared end leaves Position beyond limit, and that
            // case is rejected here.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static CwCandidateInfo DeserializeLength(Stream stream, int length, CwCandidateInfo instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        if (instance.Info == null)
                            instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
                        continue;
                    case 16:
                        instance.VoteCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(Stream stream, CwCandidateInfo instance)
        {
            // The popped MemoryStream is scratch space for the nested message and is pushed back
            // at the end so later Serialize calls can reuse it.
            var msField = ProtocolParser.Stack.Pop();
            if(instance.Info != null)
            {
                stream.WriteByte(10);
                // Clears whatever an earlier use left in the scratch stream before the nested
                // write.
                msField.SetLength(0);
                PlayerBaseInfo.Serialize(msField, instance.Info);
                // The nested length must be known before its bytes go out, because wire type 2
                // puts a varint length ahead of the content.
                Int32 Infokey = (Int32)msField.Length;
                ProtocolParser.WriteUInt32(stream, (uint)Infokey);
                // GetBuffer returns the stream's whole backing array, which can be longer than the
                // data written, so only Infokey bytes are copied.
                stream.Write(msField.GetBuffer(), 0, (int)Infokey);
            }
            // VoteCount is written even when it is zero, unlike Info, which is left out when null.
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, (uint)instance.VoteCount);
            ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CwCandidateInfo instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CwCandidateInfo instance)
        {
            // The payload is serialized first so its exact byte count can go into the varint
            // prefix that DeserializeLengthDelimited reads back.
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public PlayerBaseInfo Info { get; set; }
        public UInt32 VoteCount { get; set; }
    }

}
