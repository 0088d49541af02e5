/*
 * Converts a response holding a list of HeroInfo records to and from protocol buffer bytes, with
 * each record stored as field 1 behind a length prefix. The stream and byte-array Deserialize
 * overloads read until the stream ends. The length-delimited and length-bounded overloads stop at
 * a byte count and need a stream that reports Position. Every reader makes sure Info exists and
 * then appends to it, so reading into an instance that already holds heroes keeps them. Serialize
 * measures each nested record in a scratch stream borrowed from ProtocolParser.Stack and hands it
 * back afterwards.
 */
using System;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class EquipPanelViewRes
    {

        /// <summary>
        /// Reads from the current position to the end of the stream, so any bytes after this
        /// message would be parsed as further fields of it.
        /// </summary>
        public static EquipPanelViewRes Deserialize(Stream stream)
        {
            var instance = new EquipPanelViewRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static EquipPanelViewRes DeserializeLengthDelimited(Stream stream)
        {
            var instance = new EquipPanelViewRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static EquipPanelViewRes DeserializeLength(Stream stream, int length)
        {
            var instance = new EquipPanelViewRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static EquipPanelViewRes Deserialize(byte[] buffer)
        {
            var instance = new EquipPanelViewRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static EquipPanelViewRes Deserialize(byte[] buffer, EquipPanelViewRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static EquipPanelViewRes Deserialize(Stream stream, EquipPanelViewRes instance)
        {
            // Created even for empty input, so zero bytes yield an empty list rather than null.
            if (instance.Info == null)
                instance.Info = new global::System.Collections.Generic.List<HeroInfo>();
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;

                switch (t)
                {
                    // Key byte 10 is (1 << 3) | 2, which is field 1 with wire type 2; each
                    // occurrence adds one HeroInfo, kept in stream order.
                    case 10:
                        instance.Info.Add(HeroInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        {
                            // Other keys, including multi-byte ones for field numbers above 15,
                            // are decoded and their values skipped, so fields this class does not
                            // know are passed over; field number 0 is never valid.
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                            if (key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static EquipPanelViewRes DeserializeLengthDelimited(Stream stream, EquipPanelViewRes instance)
        {
            if (instance.Info == null)
                instance.Info = new global::System.Collections.Generic.List<HeroInfo>();
            // Reads the varint length prefix and hands that count to the bounded parse; for
            // example, byte 05 means a five-byte body.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static EquipPanelViewRes DeserializeLength(Stream stream, int length, EquipPanelViewRes instance)
        {
            if (instance.Info == null)
                instance.Info = new global::System.Collections.Generic.List<HeroInfo>();
            // With Position 12 and length 5, limit is 17; the loop ends only when a field finishes
            // exactly at 17, and it throws if one runs past it.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                // Unlike the unbounded reader, running out of bytes before limit means a truncated
                // message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.Info.Add(HeroInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if (key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static void Serialize(Stream stream, EquipPanelViewRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Info != null)
            {
                foreach (var i in instance.Info)
                {
                    stream.WriteByte(0xa);
                    // Clears the scratch stream so the previous hero's bytes are not counted
                    // again.
                    msField.SetLength(0);
                    HeroInfo.Serialize(msField, i);
                    // A three-byte HeroInfo comes out as 0A 03 followed by its three bytes; a null
                    // Info writes nothing at all.
                    uint msFieldEnd = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldEnd);
                    // GetBuffer exposes the backing array, which may be longer than the data, so
                    // only msFieldEnd bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)msFieldEnd);
                }
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(EquipPanelViewRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, EquipPanelViewRes instance)
        {
            // Serializes the body first so that its exact byte count can be written ahead of it.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public global::System.Collections.Generic.List<HeroInfo> Info { get; set; }
    }

}
