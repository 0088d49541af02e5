/*
 * Reads and writes a protocol buffers message with seven fields: Id and BattleId as unsigned
 * 64-bit varints, Dist, Number and Position as unsigned 32-bit varints, and two nested
 * BattlePlayer messages, Player and Hero. It uses SilentOrbit's ProtocolParser for varints, keys
 * and skipping. Every Deserialize overload feeds one of three loops that differ only in where the
 * message ends: at the end of the stream, after a varint length prefix, or after a caller-given
 * length. Serialize writes all seven fields in field order and buffers each nested message in a
 * pooled MemoryStream so that its length can be written before its bytes. SerializeToBytes and
 * SerializeLengthDelimited build on Serialize, and the length-delimited writer and reader use the
 * same varint prefix.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    /// <summary>
    /// Properties start at their defaults, zero for numbers and null for the players, so a field
    /// absent from the input keeps that default after a fresh deserialize.
    /// </summary>
    [global::System.Serializable]
    public class CrossGameFigthtYunBiaoRes
    {
        public CrossGameFigthtYunBiaoRes()
        {
        }
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message and nothing after it.
        /// </summary>
        public static CrossGameFigthtYunBiaoRes Deserialize(Stream stream)
        {
            var instance = new CrossGameFigthtYunBiaoRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint length prefix first and stops after that many bytes, so any data that
        /// follows on the stream is left unread.
        /// </summary>
        public static CrossGameFigthtYunBiaoRes DeserializeLengthDelimited(Stream stream)
        {
            CrossGameFigthtYunBiaoRes instance = new CrossGameFigthtYunBiaoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the byte count that DeserializeLengthDelimited would otherwise read
        /// from a prefix.
        /// </summary>
        public static CrossGameFigthtYunBiaoRes DeserializeLength(Stream stream, int length)
        {
            CrossGameFigthtYunBiaoRes instance = new CrossGameFigthtYunBiaoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CrossGameFigthtYunBiaoRes Deserialize(byte[] buffer)
        {
            var instance = new CrossGameFigthtYunBiaoRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing instance: scalar fields present in buffer overwrite the old
        /// values, absent ones keep them, and nested players are merged rather than replaced.
        /// </summary>
        public static CrossGameFigthtYunBiaoRes Deserialize(byte[] buffer, CrossGameFigthtYunBiaoRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads one key byte at a time, and ReadByte returning -1 is the only way out of the loop,
        /// so an empty stream returns the instance unchanged.
        /// </summary>
        public static CrossGameFigthtYunBiaoRes Deserialize(Stream stream, CrossGameFigthtYunBiaoRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Each case value is a whole one-byte key, the field number shifted left three
                    // bits plus the wire type: 8 is field 1 as a varint and 16 is field 2 as a
                    // varint.
                    case 8:
                        instance.Id = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Dist = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 26 is (3 << 3) | 2, field 3 with wire type 2, so a varint length comes
                    // before the BattlePlayer bytes and the nested length-delimited reader
                    // consumes both.
                    case 26:
                        // When Player already exists the bytes are merged into it, so a second
                        // field 3 on the wire combines with the first instead of replacing it.
                        if (instance.Player == null)
                            instance.Player = BattlePlayer.DeserializeLengthDelimited(stream);
                        else
                            BattlePlayer.DeserializeLengthDelimited(stream, instance.Player);
                        continue;
                    case 34:
                        if (instance.Hero == null)
                            instance.Hero = BattlePlayer.DeserializeLengthDelimited(stream);
                        else
                            BattlePlayer.DeserializeLengthDelimited(stream, instance.Hero);
                        continue;
                    // 40, 48 and 56 are fields 5, 6 and 7 as varints; BattleId, field 6, is read
                    // as 64-bit like Id.
                    case 40:
                        instance.Number = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.BattleId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.Position = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Any other byte begins a key not matched above. It can be a field above 15
                    // whose key needs more than one byte, an unknown field, or a known field sent
                    // with a different wire type (byte 10 is field 1 as wire type 2). ReadKey
                    // completes the key and SkipKey discards its payload.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in protocol buffers, so it is treated as
                        // corrupt input rather than skipped.
                        if (field == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// The end offset is absolute. A prefix of 5 that leaves Position at 11 gives an end of 16,
        /// so the stream must support Position.
        /// </summary>
        public static CrossGameFigthtYunBiaoRes DeserializeLengthDelimited(Stream stream, CrossGameFigthtYunBiaoRes instance)
        {
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position < num)
                {
                    int keyByte = stream.ReadByte();
                    // Running out of data before the end offset is an error here, unlike the
                    // unbounded Deserialize, where end of stream ends the message normally.
                    if (keyByte == -1)
                        throw new EndOfStreamException();
                    switch (keyByte)
                    {
                        case 8:
                            instance.Id = ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.Dist = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 26:
                            if (instance.Player == null)
                                instance.Player = BattlePlayer.DeserializeLengthDelimited(stream);
                            else
                                BattlePlayer.DeserializeLengthDelimited(stream, instance.Player);
                            continue;
                        case 34:
                            if (instance.Hero == null)
                                instance.Hero = BattlePlayer.DeserializeLengthDelimited(stream);
                            else
                                BattlePlayer.DeserializeLengthDelimited(stream, instance.Hero);
                            continue;
                        case 40:
                            instance.Number = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 48:
                            instance.BattleId = ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 56:
                            instance.Position = ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0u)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            // A value that crosses the end offset leaves Position past it, for example 17 when the
            // end is 16, and that is rejected instead of accepted.
            if (stream.Position == num)
                return instance;
            throw new ProtocolBufferException("Read past max limit");
        }
        
        /// <summary>
        /// Same loop as DeserializeLengthDelimited, with the end taken as the current Position plus
        /// length; a length of 0 returns at once without reading.
        /// </summary>
        public static CrossGameFigthtYunBiaoRes DeserializeLength(Stream stream, int length, CrossGameFigthtYunBiaoRes instance)
        {
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position < num)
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
                            instance.Dist = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 26:
                            if (instance.Player == null)
                                instance.Player = BattlePlayer.DeserializeLengthDelimited(stream);
                            else
                                BattlePlayer.DeserializeLengthDelimited(stream, instance.Player);
                            continue;
                        case 34:
                            if (instance.Hero == null)
                                instance.Hero = BattlePlayer.DeserializeLengthDelimited(stream);
                            else
                                BattlePlayer.DeserializeLengthDelimited(stream, instance.Hero);
                            continue;
                        case 40:
                            instance.Number = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 48:
                            instance.BattleId = ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 56:
                            instance.Position = ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0u)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                else
                    break;
            }
            if (stream.Position == num)
                return instance;
            throw new ProtocolBufferException("Read past max limit");
        }
        
        /// <summary>
        /// Writes the fields in number order, each as its one-byte key followed by its value; zero
        /// values are written too, not left out.
        /// </summary>
        public static void Serialize(Stream stream, CrossGameFigthtYunBiaoRes instance)
        {
            // The pooled MemoryStream is scratch space for the nested messages and is pushed back
            // onto the pool at the end.
            MemoryStream memoryStream = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.Id);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Dist);
            // Player and Hero are required, and Id and Dist are already on the output stream by
            // the time this check runs.
            if (instance.Player == null)
                throw new ArgumentNullException("Player", "Required by proto specification.");
            stream.WriteByte(26);
            // Clearing the scratch stream first lets it be reused for Hero. GetBuffer can be
            // longer than the data, so only length1 bytes are copied out after the varint length.
            memoryStream.SetLength(0L);
            BattlePlayer.Serialize(memoryStream, instance.Player);
            uint length1 = (uint)memoryStream.Length;
            ProtocolParser.WriteUInt32(stream, length1);
            stream.Write(memoryStream.GetBuffer(), 0, (int)length1);
            if (instance.Hero == null)
                throw new ArgumentNullException("Hero", "Required by proto specification.");
            stream.WriteByte(34);
            // Same length-first pattern as Player, reusing the same cleared scratch stream.
            memoryStream.SetLength(0L);
            BattlePlayer.Serialize(memoryStream, instance.Hero);
            uint length2 = (uint)memoryStream.Length;
            ProtocolParser.WriteUInt32(stream, length2);
            stream.Write(memoryStream.GetBuffer(), 0, (int)length2);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.Number);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt64(stream, instance.BattleId);
            stream.WriteByte(56);
            ProtocolParser.WriteUInt32(stream, instance.Position);
            ProtocolParser.Stack.Push(memoryStream);
        }
        /// <summary>
        /// Serializes into a new MemoryStream, and ToArray returns only the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(CrossGameFigthtYunBiaoRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }    
        }
        
        /// <summary>
        /// Prefixes the message with its byte count as a varint, the form
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CrossGameFigthtYunBiaoRes instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Id through Position are fields 1 to 7 in declaration order; Player and Hero must be
        /// non-null before Serialize is called.
        /// </summary>
        public ulong Id { get; set; }
        public uint Dist { get; set; }
        public BattlePlayer Player { get; set; }
        public BattlePlayer Hero { get; set; }
        public uint Number { get; set; }
        public ulong BattleId { get; set; }
        public uint Position { get; set; }
    }
    
}
