/*
 * Encodes and decodes a six-field protobuf message: a required PlayerBaseInfo, a target id and
 * distance, repeated BattlePlayer entries, an item id and a count. Decoding matches single key
 * bytes against the known tags, merges into an existing Self, appends to Players and skips unknown
 * fields. The Stream, length-prefixed and fixed-length readers differ only in how they find the
 * end. Serialize writes fields in tag order, staging nested messages in a pooled buffer from
 * ProtocolParser.Stack to learn their length, and refuses to write without Self. Its tags match
 * the first six fields of ITGuajiPvpAutoFightReq, while tags 56 and 64 are skipped here.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    /// <summary>
    /// A default-constructed instance has null Self, so it cannot be serialized until Self is set.
    /// </summary>
    [global::System.Serializable]
    public class ITGuajiPvpFightStartReq
    {
        public ITGuajiPvpFightStartReq() {}

        /// <summary>
        /// Consumes the stream up to its end; nothing may follow the message.
        /// </summary>
        public static ITGuajiPvpFightStartReq Deserialize(Stream stream)
        {
            var instance = new ITGuajiPvpFightStartReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix first, then exactly that many bytes.
        /// </summary>
        public static ITGuajiPvpFightStartReq DeserializeLengthDelimited(Stream stream)
        {
            var instance = new ITGuajiPvpFightStartReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITGuajiPvpFightStartReq DeserializeLength(Stream stream, int length)
        {
            var instance = new ITGuajiPvpFightStartReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITGuajiPvpFightStartReq Deserialize(byte[] buffer)
        {
            var instance = new ITGuajiPvpFightStartReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance, so Players keeps its current entries and gains those
        /// found in buffer.
        /// </summary>
        public static ITGuajiPvpFightStartReq Deserialize(byte[] buffer, ITGuajiPvpFightStartReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITGuajiPvpFightStartReq Deserialize(Stream stream, ITGuajiPvpFightStartReq instance)
        {
            // Created before reading so the tag-34 case can append; the list is non-null after any
            // deserialize.
            if(instance.Players == null)
                instance.Players = new List<BattlePlayer>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Key bytes are (field << 3) | wire type. 10 and 34 are fields 1 and 4 with
                // length-delimited payloads, while 16, 24, 40 and 48 are varint fields 2, 3, 5 and
                // 6.
                switch (keyByte)
                {
                    case 10:
                        // Repeated field-1 entries merge into the same Self rather than replacing
                        // it.
                        if(instance.Self == null)
                            instance.Self = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Self);
                        continue;
                    case 16:
                        // Scalars are overwritten, so the last occurrence of a tag wins.
                        instance.Target = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Targetdist = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.Itemid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other key, such as 56 from a message with more fields, is decoded by
                        // ReadKey and then skipped below.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                // A field number of 0 cannot occur in valid protobuf and signals a
                                // misaligned read.
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            
            return instance;
        }

        public static ITGuajiPvpFightStartReq DeserializeLengthDelimited(Stream stream, ITGuajiPvpFightStartReq instance)
        {
            if(instance.Players == null)
                instance.Players = new List<BattlePlayer>();
            // limit is the absolute end offset. A prefix of 20 that leaves the stream at position
            // 5 gives limit 25.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Data ending before limit is an error here, unlike in the unbounded reader.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        if(instance.Self == null)
                            instance.Self = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Self);
                        continue;
                    case 16:
                        instance.Target = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Targetdist = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.Itemid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            // A nested read that overruns limit leaves Position past it; this check rejects that
            // case.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }

        public static ITGuajiPvpFightStartReq DeserializeLength(Stream stream, int length, ITGuajiPvpFightStartReq instance)
        {
            if(instance.Players == null)
                instance.Players = new List<BattlePlayer>();
            // The caller-supplied length sets the bound instead of a prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        if(instance.Self == null)
                            instance.Self = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Self);
                        continue;
                    case 16:
                        instance.Target = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Targetdist = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.Itemid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }

        public static void Serialize(Stream stream, ITGuajiPvpFightStartReq instance)
        {
            // Pooled buffer used for every nested field; it is pushed back at the end of the
            // method.
            var msField = ProtocolParser.Stack.Pop();
            
            // Self is required for this message: a null Self throws before any byte reaches
            // stream.
            if (instance.Self == null)
                throw new ArgumentNullException("Self", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is written to the cleared buffer first so its length can be
            // written ahead of it.
            msField.SetLength(0);
            PlayerBaseInfo.Serialize(msField, instance.Self);
            uint Selfsize = (uint)msField.Length;
            ProtocolParser.WriteUInt32(stream, Selfsize);
            // Only the first Selfsize bytes of the backing array are valid data.
            stream.Write(msField.GetBuffer(), 0, (int)Selfsize);
            // Fields 2, 3, 5 and 6 are always written, zeros included. For example, Targetdist = 5
            // becomes the two bytes 24, 5.
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.Target);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Targetdist);
            if (instance.Players != null)
            {
                // One key byte and one length prefix per element; an empty or null list writes
                // nothing.
                foreach (var i0 in instance.Players)
                {
                    stream.WriteByte(34);
                    msField.SetLength(0);
                    BattlePlayer.Serialize(msField, i0);
                    uint i0size = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, i0size);
                    stream.Write(msField.GetBuffer(), 0, (int)i0size);
                }
            }
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.Itemid);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, instance.Count);

            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(ITGuajiPvpFightStartReq instance)
        {
            // A private stream so the returned array holds exactly this message.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, ITGuajiPvpFightStartReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // Prefix then body, the framing DeserializeLengthDelimited expects.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public PlayerBaseInfo Self { get; set; }
        
        public ulong Target { get; set; }
        
        public uint Targetdist { get; set; }
        
        public List<BattlePlayer> Players { get; set; }
        
        public uint Itemid { get; set; }
        
        public uint Count { get; set; }
        
    }
    
}
