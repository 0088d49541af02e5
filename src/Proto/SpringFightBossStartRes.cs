/*
 * Converts a message with two repeated fields, a list of unsigned integers and a list of
 * BattlePlayer records, to and from the protocol buffer wire format using the SilentOrbit
 * ProtocolParser helpers. The convenience Deserialize overloads create or wrap their input and
 * pass it to one of three stream readers, which differ only in where they stop: at end of stream,
 * after a varint length prefix's byte count, or after a length the caller gives. Each reader
 * appends to the instance's lists and creates them only when null, so reusing an instance adds to
 * its old contents. Serialize writes field 1 and then field 2, and the byte-array and
 * length-prefixed writers build on it.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
    public class SpringFightBossStartRes
    {
        /// <summary>
        /// Leaves both lists null; the readers create them on demand and Serialize skips a null
        /// list.
        /// </summary>
        public SpringFightBossStartRes()
        {
        }

        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message and nothing after it;
        /// an embedded message goes through the length-based readers instead.
        /// </summary>
        public static SpringFightBossStartRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new SpringFightBossStartRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static SpringFightBossStartRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new SpringFightBossStartRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SpringFightBossStartRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new SpringFightBossStartRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is parsed as one message, and the wrapping MemoryStream is disposed once
        /// parsing finishes.
        /// </summary>
        public static SpringFightBossStartRes Deserialize(byte[] buffer)
        {
            var instance = new SpringFightBossStartRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static SpringFightBossStartRes Deserialize(byte[] buffer, SpringFightBossStartRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static SpringFightBossStartRes Deserialize(global::System.IO.Stream stream, SpringFightBossStartRes instance)
        
        {
            // Lists are created only when null, so a caller can pass a partly filled instance and
            // have new items appended to it.
            if (instance.Random == null)
                instance.Random = new System.Collections.Generic.List<uint>();
            if (instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            while (true)
            {
                // Keys are matched on their first byte: 8 is field 1 with varint wire type and 18
                // is field 2 with length-delimited wire type, and both fit in one byte.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Any other key, including field 1 or 2 with an unexpected wire type, is
                    // decoded in full and its value skipped, so unknown fields are ignored; field
                    // number 0 never appears in valid data.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        // The field is repeated and unpacked: each occurrence adds one varint, so
                        // the bytes 08 05 08 AC 02 give the list [5, 300].
                        instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 18:
                        // Each player is its own length-prefixed submessage, and BattlePlayer
                        // reads that prefix itself.
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                }
            }
            return instance;
        }

        public static SpringFightBossStartRes DeserializeLengthDelimited(global::System.IO.Stream stream, SpringFightBossStartRes instance)
        
        {
            if (instance.Random == null)
                instance.Random = new System.Collections.Generic.List<uint>();
            if (instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            // The prefix counts the body bytes after it; if it reads 3 and ends at position 1, the
            // limit becomes 4. The stream must report Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message; passing it means a field ran
                // across the boundary, which is rejected.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, end of stream before the limit means the input was
                // cut short.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 18:
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                }
            }
            return instance;
        }

        public static SpringFightBossStartRes DeserializeLength(global::System.IO.Stream stream, int length, SpringFightBossStartRes instance)
        
        {
            if (instance.Random == null)
                instance.Random = new System.Collections.Generic.List<uint>();
            if (instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            // The caller supplies the byte count, so no prefix is read; the bounded loop is
            // otherwise the same.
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
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 18:
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, SpringFightBossStartRes instance)
        {
            // Borrows a scratch MemoryStream from the parser's shared stack and returns it at the
            // end; each player is written into it so its length can be measured.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null list writes nothing and so does an empty one, and both read back as empty
            // lists.
            if (instance.Random != null)
            {
                foreach (var elem in instance.Random)
                {
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, elem);
                }
            }
            if (instance.Player != null)
            {
                foreach (var elem in instance.Player)
                {
                    stream.WriteByte(18);
                    // Clearing the scratch stream before each player keeps the previous player's
                    // bytes out of the measured length.
                    msField.SetLength(0);
                    BattlePlayer.Serialize(msField, elem);
                    var length = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer can return an array larger than the written data, so only the
                    // first length bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)length);
                }
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(SpringFightBossStartRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, SpringFightBossStartRes instance)
        {
            // The body goes to a temporary array first because its varint length must come before
            // it; a 5-byte body is written as 05 followed by those 5 bytes.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1, null until it is deserialized or assigned.
        /// </summary>
        public List<uint> Random { get; set; }

        /// <summary>
        /// Field 2; each entry goes on the wire as a length-prefixed BattlePlayer message.
        /// </summary>
        public List<BattlePlayer> Player { get; set; }
    }
}
