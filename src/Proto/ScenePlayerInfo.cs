/*
 * Converts three message types to and from the Protocol Buffers wire format using the SilentOrbit
 * ProtocolParser helpers: one player's state in a scene, a notice with a scene id and a list of
 * players, and a notice with a single player. Each type offers the same set of readers.
 * Deserialize reads fields until the stream ends. DeserializeLengthDelimited first reads a varint
 * byte count and stops at that bound. DeserializeLength uses a count passed in by the caller, and
 * the byte[] overloads wrap a MemoryStream. Writers emit a key byte and then the value for each
 * field; each embedded message is first written into a scratch MemoryStream taken from
 * ProtocolParser.Stack, so its length can be written before its bytes. The two notice types call
 * ScenePlayerInfo's methods for each embedded player, and ScenePlayerInfo calls PlayerBaseInfo and
 * PetSceneInfo in the same way.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    /// <summary>
    /// Holds one player's scene state. The static methods below do the wire-format work; the
    /// property comments give the field number and key byte each value uses, where the key byte is
    /// field number &lt;&lt; 3 combined with the wire type.
    /// </summary>
    [global::System.Serializable]
    public class ScenePlayerInfo
    {
        /// <summary>
        /// Field 1, an embedded message with key byte 10 (1 &lt;&lt; 3 | 2). Serialize throws if it
        /// is null, and a repeated occurrence on read merges into the existing object instead of
        /// replacing it.
        /// </summary>
        public PlayerBaseInfo BaseInfo { get; set; }
        /// <summary>
        /// Field 2, key byte 16. It is written as a 64-bit varint of the sign-extended value, so X
        /// = -1 takes ten bytes on the wire and casts back to -1 on read.
        /// </summary>
        public int X { get; set; }
        /// <summary>
        /// Field 3, key byte 24, encoded the same way as X.
        /// </summary>
        public int Y { get; set; }
        /// <summary>
        /// Field 4, key byte 32, an unsigned 32-bit varint. Like the other scalar fields, it is
        /// written even when it is zero.
        /// </summary>
        public uint Kind { get; set; }
        /// <summary>
        /// Field 5, key byte 40, unsigned varint.
        /// </summary>
        public uint Hp { get; set; }
        /// <summary>
        /// Field 6, key byte 48, repeated. It is written one key and one varint per entry. Reading
        /// appends, so entries already in the list stay.
        /// </summary>
        public global::System.Collections.Generic.List<uint> BuffId { get; set; }
        /// <summary>
        /// Field 7, key byte 56, unsigned varint.
        /// </summary>
        public uint Maxhp { get; set; }
        /// <summary>
        /// Field 8, key byte 64, unsigned varint.
        /// </summary>
        public uint Orientation { get; set; }
        /// <summary>
        /// Field 9, key byte 72, unsigned varint.
        /// </summary>
        public uint ShowTitleId { get; set; }
        /// <summary>
        /// Field 10, key byte 82 (10 &lt;&lt; 3 | 2). It is optional and written only when it is
        /// not null.
        /// </summary>
        public PetSceneInfo Pet { get; set; }
        /// <summary>
        /// Reads until the stream has no more bytes, so anything after this message in the stream
        /// would be parsed as more of its fields.
        /// </summary>
        public static global::Proto.ScenePlayerInfo Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.ScenePlayerInfo();
            Proto.ScenePlayerInfo.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length prefix before the body; the two-argument overload does the
        /// parsing.
        /// </summary>
        public static global::Proto.ScenePlayerInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.ScenePlayerInfo();
            Proto.ScenePlayerInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Parses exactly length bytes from the current position, with no prefix read from the
        /// stream.
        /// </summary>
        public static global::Proto.ScenePlayerInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.ScenePlayerInfo();
            Proto.ScenePlayerInfo.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, which is disposed after parsing, and treats the whole
        /// array as one message.
        /// </summary>
        public static global::Proto.ScenePlayerInfo Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.ScenePlayerInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Proto.ScenePlayerInfo.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into a caller-supplied instance. Scalars present in buffer overwrite old values,
        /// scalars absent from it keep their old values, and BuffId entries are appended.
        /// </summary>
        public static global::Proto.ScenePlayerInfo Deserialize(byte[] buffer, global::Proto.ScenePlayerInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Proto.ScenePlayerInfo.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Unbounded reader. It takes one key byte at a time and dispatches on it until ReadByte
        /// returns -1. An end of data between fields ends the message normally; an end inside a
        /// field's value is left to ProtocolParser.
        /// </summary>
        public static global::Proto.ScenePlayerInfo Deserialize(global::System.IO.Stream stream, global::Proto.ScenePlayerInfo instance)
        {
            // Gives repeated entries a list to go into; an existing list is kept and added to.
            if (instance.BuffId == null)
                instance.BuffId = new global::System.Collections.Generic.List<uint>();
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // The cases match single-byte keys, which covers field numbers 1 to 15. Any other
                // byte, including the first byte of a multi-byte key, goes to the default branch.
                switch (keyByte)
                {
                    case 10:
                        // A second occurrence of field 1 is merged into the PlayerBaseInfo already
                        // built rather than discarding it.
                        if (instance.BaseInfo == null)
                            instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        // ReadUInt64 followed by the int cast keeps the low 32 bits, so
                        // 0xFFFFFFFFFFFFFFFB, written from -5, reads back as -5.
                        instance.X = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Y = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Hp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        // Each key-48 occurrence adds one entry, so three such keys in the stream
                        // produce three BuffId values in stream order.
                        instance.BuffId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 56:
                        instance.Maxhp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Orientation = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.ShowTitleId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 82:
                        // Uses the same merge rule as BaseInfo, for the embedded pet message at
                        // field 10.
                        if (instance.Pet == null)
                            instance.Pet = global::Proto.PetSceneInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PetSceneInfo.DeserializeLengthDelimited(stream, instance.Pet);
                        continue;
                    default:
                        // ReadKey decodes the full key, which may span several bytes, starting
                        // from the byte already consumed, and yields the field number and wire
                        // type.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                        var field = key.Field;
                        // Field number 0 is not valid in protobuf, so a zero here means the reader
                        // is out of step with the data.
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // Fields this class does not map are consumed according to their wire type
                        // and ignored, rather than causing an error.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count, then parses fields until the stream position reaches that
        /// many bytes further on. This needs a stream whose Position can be read, such as a
        /// MemoryStream.
        /// </summary>
        public static global::Proto.ScenePlayerInfo DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.ScenePlayerInfo instance)
        {
            if (instance.BuffId == null)
                instance.BuffId = new global::System.Collections.Generic.List<uint>();
            // Example: a prefix byte of 0x0C gives length 12, and if Position is 40 after the
            // prefix, limit becomes 52.
            var length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            var limit = length + stream.Position;
            while (true)
            {
                // Reaching exactly the limit ends the message. Going past it means a field's value
                // ran beyond the declared length, which is reported as an error rather than cut
                // short.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                var keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of data before the limit is an error,
                // because the prefix promised more bytes.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        // The nested reader enforces its own length prefix. If it still leaves
                        // Position beyond this message's limit, the check at the top of the loop
                        // throws on the next pass.
                        if (instance.BaseInfo == null)
                            instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        // Uses the same sign-extended decode as the unbounded reader.
                        instance.X = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Y = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Hp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        // Appends one entry per key, as in the unbounded reader.
                        instance.BuffId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 56:
                        instance.Maxhp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Orientation = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.ShowTitleId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 82:
                        if (instance.Pet == null)
                            instance.Pet = global::Proto.PetSceneInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PetSceneInfo.DeserializeLengthDelimited(stream, instance.Pet);
                        continue;
                    default:
                        // Unknown keys are skipped as in the unbounded reader. If a skip carries
                        // Position past the limit, the next loop check reports it.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Like DeserializeLengthDelimited, but the byte count comes from the caller, so the stream
        /// must already be positioned at the first key byte.
        /// </summary>
        public static global::Proto.ScenePlayerInfo DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.ScenePlayerInfo instance)
        {
            if (instance.BuffId == null)
                instance.BuffId = new global::System.Collections.Generic.List<uint>();
            // The int length is added to Position as a long. A length of 0 exits the loop at once,
            // leaving the instance unchanged apart from creating BuffId.
            var limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                var keyByte = stream.ReadByte();
                // Running out of data before the caller's length is used up is an error here too.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        // Merges into an existing BaseInfo, as in the other readers.
                        if (instance.BaseInfo == null)
                            instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        // Uses the same sign-extended decode as in the other readers.
                        instance.X = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Y = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Hp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.BuffId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 56:
                        instance.Maxhp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Orientation = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.ShowTitleId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 82:
                        if (instance.Pet == null)
                            instance.Pet = global::Proto.PetSceneInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PetSceneInfo.DeserializeLengthDelimited(stream, instance.Pet);
                        continue;
                    default:
                        // Unknown keys are skipped, with the loop's limit check applying
                        // afterwards.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field-number order. BaseInfo is required and throws if
        /// missing, Pet is written only when present, and every scalar is written even at zero.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::Proto.ScenePlayerInfo instance)
        {
            // Takes a scratch MemoryStream from the shared ProtocolParser.Stack and uses it to
            // measure embedded messages before copying them out.
            var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.BaseInfo == null)
                throw new global::System.ArgumentNullException("BaseInfo", "Required by proto specification.");
            // Key 10 goes out first; the body is written into ms so its byte count can follow the
            // key.
            stream.WriteByte(10);
            // Clears whatever the scratch stream held from its previous use.
            ms.SetLength(0);
            global::Proto.PlayerBaseInfo.Serialize(ms, instance.BaseInfo);
            // Example: a 7-byte PlayerBaseInfo body produces 10, 7 and then those 7 bytes. A
            // 300-byte body would need the two-byte varint 0xAC 0x02 for its length.
            var length = (uint) ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer returns the stream's internal array, which can be longer than the data, so
            // only ms.Length bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int) ms.Length);
            stream.WriteByte(16);
            // Casting an int to ulong sign-extends it, so a negative coordinate takes ten bytes as
            // a varint.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.X);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Y);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Kind);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Hp);
            // A null list writes nothing for field 6, which the readers here turn into an empty
            // list.
            if (instance.BuffId != null)
                foreach (var element in instance.BuffId)
                {
                    stream.WriteByte(48);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) element);
                }

            stream.WriteByte(56);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Maxhp);
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Orientation);
            stream.WriteByte(72);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.ShowTitleId);
            if (instance.Pet != null)
            {
                // The scratch stream is reset and reused for the pet body, after BaseInfo's bytes
                // have already been copied to the output.
                stream.WriteByte(82);
                ms.SetLength(0);
                global::Proto.PetSceneInfo.Serialize(ms, instance.Pet);
                var length1 = (uint) ms.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length1);
                stream.Write(ms.GetBuffer(), 0, (int) ms.Length);
            }

            // Returns the scratch stream to the stack so later Serialize calls can take it again.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream; ToArray copies out only the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(global::Proto.ScenePlayerInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Proto.ScenePlayerInfo.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message is built as an array first, because its length must be written as a
        /// varint before the body. DeserializeLengthDelimited reads this layout back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.ScenePlayerInfo instance)
        {
            var data = global::Proto.ScenePlayerInfo.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

    /// <summary>
    /// Holds a scene id and the players in it. On the wire, SceneId is field 1 and each player is a
    /// length-delimited ScenePlayerInfo in field 2.
    /// </summary>
    [global::System.Serializable]
    public class EnterScenePlayerNotify
    {
        /// <summary>
        /// Field 1, key byte 8 (1 &lt;&lt; 3 | 0), unsigned varint; it is always written.
        /// </summary>
        public uint SceneId { get; set; }
        /// <summary>
        /// Field 2, key byte 18 (2 &lt;&lt; 3 | 2), repeated. Each entry is a separate
        /// length-prefixed ScenePlayerInfo.
        /// </summary>
        public global::System.Collections.Generic.List<Proto.ScenePlayerInfo> Players { get; set; }
        /// <summary>
        /// Reads until the stream ends; the two-argument overload does the parsing.
        /// </summary>
        public static global::Proto.EnterScenePlayerNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.EnterScenePlayerNotify();
            Proto.EnterScenePlayerNotify.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length prefix before the body.
        /// </summary>
        public static global::Proto.EnterScenePlayerNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.EnterScenePlayerNotify();
            Proto.EnterScenePlayerNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Parses exactly length bytes from the current position.
        /// </summary>
        public static global::Proto.EnterScenePlayerNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.EnterScenePlayerNotify();
            Proto.EnterScenePlayerNotify.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Parses the whole array as one message through a MemoryStream.
        /// </summary>
        public static global::Proto.EnterScenePlayerNotify Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.EnterScenePlayerNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Proto.EnterScenePlayerNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance, so parsed players are appended to any it already holds.
        /// </summary>
        public static global::Proto.EnterScenePlayerNotify Deserialize(byte[] buffer, global::Proto.EnterScenePlayerNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Proto.EnterScenePlayerNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Uses the same key-byte dispatch loop as ScenePlayerInfo's unbounded reader, with only
        /// keys 8 and 18 mapped.
        /// </summary>
        public static global::Proto.EnterScenePlayerNotify Deserialize(global::System.IO.Stream stream, global::Proto.EnterScenePlayerNotify instance)
        {
            // Ensures Players exists; existing entries are kept, and new players are added after
            // them.
            if (instance.Players == null)
                instance.Players = new global::System.Collections.Generic.List<Proto.ScenePlayerInfo>();
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        instance.SceneId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        // Each key 18 creates a new ScenePlayerInfo rather than merging, so two
                        // player entries in the stream give two list items in order.
                        instance.Players.Add(Proto.ScenePlayerInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Bounded by a varint length prefix, as in ScenePlayerInfo.DeserializeLengthDelimited.
        /// </summary>
        public static global::Proto.EnterScenePlayerNotify DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.EnterScenePlayerNotify instance)
        {
            if (instance.Players == null)
                instance.Players = new global::System.Collections.Generic.List<Proto.ScenePlayerInfo>();
            var length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            var limit = length + stream.Position;
            while (true)
            {
                // The same exact-limit rule applies: stopping at the limit ends the message, and
                // overshooting it throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.SceneId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        // Each player's parse is bounded by that player's own length prefix and
                        // throws if it reads past it.
                        instance.Players.Add(Proto.ScenePlayerInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Takes the byte count from the caller; the stream must be at the first key byte.
        /// </summary>
        public static global::Proto.EnterScenePlayerNotify DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.EnterScenePlayerNotify instance)
        {
            if (instance.Players == null)
                instance.Players = new global::System.Collections.Generic.List<Proto.ScenePlayerInfo>();
            // Example: with Position 100 and length 25, limit is 125, and the loop ends when the
            // last player finishes at byte 125.
            var limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.SceneId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Players.Add(Proto.ScenePlayerInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes SceneId, then one key-18 entry per player. A null Players list writes no players.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::Proto.EnterScenePlayerNotify instance)
        {
            // The scratch stream holds each player's body so its length can be written ahead of
            // it.
            var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.SceneId);
            if (instance.Players != null)
                foreach (var element in instance.Players)
                {
                    stream.WriteByte(18);
                    // Reset before each player so each length covers only that player's bytes.
                    ms.SetLength(0);
                    // ScenePlayerInfo.Serialize takes its own scratch stream from the same Stack
                    // for its embedded messages, and throws if this player has no BaseInfo.
                    Proto.ScenePlayerInfo.Serialize(ms, element);
                    // Example: players of 20 and 35 bytes produce 18, 20, the 20 bytes, then 18,
                    // 35, the 35 bytes.
                    var length = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int) ms.Length);
                }

            // Returns the scratch stream to the shared stack.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }

        /// <summary>
        /// Copies only the written bytes out of a fresh MemoryStream.
        /// </summary>
        public static byte[] SerializeToBytes(global::Proto.EnterScenePlayerNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Proto.EnterScenePlayerNotify.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count and then the body, the layout DeserializeLengthDelimited
        /// expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.EnterScenePlayerNotify instance)
        {
            var data = global::Proto.EnterScenePlayerNotify.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

    /// <summary>
    /// Wraps a single ScenePlayerInfo as field 1 with key byte 10.
    /// </summary>
    [global::System.Serializable]
    public class EnterSceneOtherPlayerNotify
    {
        /// <summary>
        /// Field 1, key byte 10. It is required on write, and a repeated occurrence on read is
        /// merged into it.
        /// </summary>
        public global::Proto.ScenePlayerInfo Player { get; set; }
        /// <summary>
        /// Reads until the stream ends.
        /// </summary>
        public static global::Proto.EnterSceneOtherPlayerNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.EnterSceneOtherPlayerNotify();
            Proto.EnterSceneOtherPlayerNotify.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length prefix before the body.
        /// </summary>
        public static global::Proto.EnterSceneOtherPlayerNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.EnterSceneOtherPlayerNotify();
            Proto.EnterSceneOtherPlayerNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Parses exactly length bytes from the current position.
        /// </summary>
        public static global::Proto.EnterSceneOtherPlayerNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.EnterSceneOtherPlayerNotify();
            Proto.EnterSceneOtherPlayerNotify.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Parses the whole array as one message through a MemoryStream.
        /// </summary>
        public static global::Proto.EnterSceneOtherPlayerNotify Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.EnterSceneOtherPlayerNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Proto.EnterSceneOtherPlayerNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance, including into its existing Player.
        /// </summary>
        public static global::Proto.EnterSceneOtherPlayerNotify Deserialize(byte[] buffer, global::Proto.EnterSceneOtherPlayerNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Proto.EnterSceneOtherPlayerNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// There is no list to prepare. Only key 10 is mapped, and every other valid key is
        /// skipped.
        /// </summary>
        public static global::Proto.EnterSceneOtherPlayerNotify Deserialize(global::System.IO.Stream stream, global::Proto.EnterSceneOtherPlayerNotify instance)
        {
            while (true)
            {
                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 10:
                        // A second key 10 merges into the existing Player, so its later scalar
                        // values win and its BuffId entries are appended to the first one's.
                        if (instance.Player == null)
                            instance.Player = Proto.ScenePlayerInfo.DeserializeLengthDelimited(stream);
                        else
                            Proto.ScenePlayerInfo.DeserializeLengthDelimited(stream, instance.Player);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Bounded by a varint length prefix read from the stream.
        /// </summary>
        public static global::Proto.EnterSceneOtherPlayerNotify DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.EnterSceneOtherPlayerNotify instance)
        {
            var length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            var limit = length + stream.Position;
            while (true)
            {
                // Reaching exactly the limit ends the message; going past it throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                var keyByte = stream.ReadByte();
                // Running out of data before the limit is an error.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        if (instance.Player == null)
                            instance.Player = Proto.ScenePlayerInfo.DeserializeLengthDelimited(stream);
                        else
                            Proto.ScenePlayerInfo.DeserializeLengthDelimited(stream, instance.Player);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Takes the byte count from the caller; the stream must be at the first key byte.
        /// </summary>
        public static global::Proto.EnterSceneOtherPlayerNotify DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.EnterSceneOtherPlayerNotify instance)
        {
            // A length of 0 returns the instance unchanged.
            var limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                var keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        if (instance.Player == null)
                            instance.Player = Proto.ScenePlayerInfo.DeserializeLengthDelimited(stream);
                        else
                            Proto.ScenePlayerInfo.DeserializeLengthDelimited(stream, instance.Player);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Throws ArgumentNullException before anything is written to stream when Player is null.
        /// Otherwise it writes key 10, the player's byte count and the player's bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::Proto.EnterSceneOtherPlayerNotify instance)
        {
            var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Player == null)
                throw new global::System.ArgumentNullException("Player", "Required by proto specification.");
            stream.WriteByte(10);
            // Clears the scratch stream before the player body is written into it.
            ms.SetLength(0);
            Proto.ScenePlayerInfo.Serialize(ms, instance.Player);
            var length = (uint) ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // Only ms.Length bytes are copied, because GetBuffer can return a longer array.
            stream.Write(ms.GetBuffer(), 0, (int) ms.Length);
            // Returns the scratch stream to the shared stack.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }

        /// <summary>
        /// Copies only the written bytes out of a fresh MemoryStream.
        /// </summary>
        public static byte[] SerializeToBytes(global::Proto.EnterSceneOtherPlayerNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Proto.EnterSceneOtherPlayerNotify.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count and then the body, the layout DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.EnterSceneOtherPlayerNotify instance)
        {
            var data = global::Proto.EnterSceneOtherPlayerNotify.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
