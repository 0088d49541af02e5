/*
 * Reads and writes a protocol-buffer message that declares no fields, so the request carries no
 * data of its own. Every reading loop decodes each key it meets and skips that field's data,
 * leaving the instance unchanged. Serialize writes nothing. The factory overloads differ only in
 * where reading stops: end of stream, a varint length prefix, or a byte count given by the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanRankDataReq
    {
        public ZhuanPanRankDataReq() {}
        
        public static Proto.ZhuanPanRankDataReq Deserialize(System.IO.Stream stream)
        {
            Proto.ZhuanPanRankDataReq instance = new Proto.ZhuanPanRankDataReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static Proto.ZhuanPanRankDataReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            Proto.ZhuanPanRankDataReq instance = new Proto.ZhuanPanRankDataReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static Proto.ZhuanPanRankDataReq DeserializeLength(System.IO.Stream stream, int length)
        {
            Proto.ZhuanPanRankDataReq instance = new Proto.ZhuanPanRankDataReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Reads the array to its end and returns the new instance; any bytes in it are skipped
        /// field by field.
        /// </summary>
        public static Proto.ZhuanPanRankDataReq Deserialize(byte[] buffer)
        {
            Proto.ZhuanPanRankDataReq instance = new Proto.ZhuanPanRankDataReq();
            using (var ms = new System.IO.MemoryStream(buffer))
return Deserialize(ms, instance);
        }

        /// <summary>
        /// The instance is returned as given, since no field can change it.
        /// </summary>
        public static Proto.ZhuanPanRankDataReq Deserialize(byte[] buffer, Proto.ZhuanPanRankDataReq instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// With no known fields there is no switch on key bytes; every byte that starts a field
        /// goes straight to ReadKey and SkipKey.
        /// </summary>
        public static Proto.ZhuanPanRankDataReq Deserialize(System.IO.Stream stream, Proto.ZhuanPanRankDataReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // A key with field number 0 is invalid in the format, so reading stops with an
                // exception instead of skipping it.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count, then skips fields until Position reaches that end. Example: a
        /// prefix of 0 gives a limit equal to Position right after the prefix, so the loop does not
        /// run and nothing more is read.
        /// </summary>
        public static Proto.ZhuanPanRankDataReq DeserializeLengthDelimited(System.IO.Stream stream, Proto.ZhuanPanRankDataReq instance)
        {
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Skipped data that runs across the limit leaves reading at the wrong place, and this
            // is reported rather than ignored.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Same as the length-prefixed form, but the byte count comes from the caller; a length of
        /// 0 reads nothing.
        /// </summary>
        public static Proto.ZhuanPanRankDataReq DeserializeLength(System.IO.Stream stream, int length, Proto.ZhuanPanRankDataReq instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, Proto.ZhuanPanRankDataReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Serialize writes no bytes, so the returned array is always empty.
        /// </summary>
        public static byte[] SerializeToBytes(Proto.ZhuanPanRankDataReq instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes only the varint length prefix, which here is 0 and takes the single byte 0;
        /// DeserializeLengthDelimited reads that back as an empty message.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.ZhuanPanRankDataReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}
