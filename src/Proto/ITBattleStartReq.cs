/*
 * Defines a message with a ulong Id and two repeated lists of embedded messages, one of the nested
 * PlayerInfo type and one of BattlePlayer, with protocol buffer read and write methods built on
 * the SilentOrbit ProtocolParser. When reading the outer message, each embedded entry is passed to
 * its element type's DeserializeLengthDelimited. That method reads the entry's own varint length
 * and stops at its end, and then the outer loop continues. Serialize writes each element into a
 * scratch buffer taken from ProtocolParser.Stack, so it can measure the element and write its
 * length before its bytes. PlayerInfo repeats the same readers and writers for its two scalar
 * fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [global::System.Serializable]
    public class ITBattleStartReq
    {
        public ITBattleStartReq() {}

        #region Nested Types
        /// <summary>
        /// The embedded message carried in field 2 of the outer message. Its own fields are Id (key
        /// 8) and Dist (key 16), both varints.
        /// </summary>
        [global::System.Serializable]
        public class PlayerInfo
        {
            public PlayerInfo() {}
            
            /// <summary>
            /// Field 1, read with ReadUInt64. It stays 0 on a new instance if the key never
            /// appears.
            /// </summary>
            private ulong _Id = default(ulong);
            public ulong Id
            {
                get { return _Id; }
                set { _Id = value; }
            }

            /// <summary>
            /// Field 2, a varint. It is written even when it is 0.
            /// </summary>
            private uint _Dist = default(uint);
            public uint Dist
            {
                get { return _Dist; }
                set { _Dist = value; }
            }

            public static PlayerInfo Deserialize(System.IO.Stream stream)
            {
                var instance = new PlayerInfo();
                Deserialize(stream, instance);
                return instance;
            }

            public static PlayerInfo DeserializeLengthDelimited(System.IO.Stream stream)
            {
                var instance = new PlayerInfo();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }

            public static PlayerInfo DeserializeLength(System.IO.Stream stream, int length)
            {
                var instance = new PlayerInfo();
                DeserializeLength(stream, length, instance);
                return instance;
            }

            /// <summary>
            /// Reads the whole buffer as one PlayerInfo with no length prefix, unlike the entries
            /// inside ITBattleStartReq, which always carry a prefix.
            /// </summary>
            public static PlayerInfo Deserialize(byte[] buffer)
            {
                var instance = new PlayerInfo();
                using(var ms = new System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            public static PlayerInfo Deserialize(byte[] buffer, PlayerInfo instance)
            {
                using(var ms = new System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            /// <summary>
            /// PlayerInfo has no lists, so nothing is prepared before reading. Fields that are not
            /// present keep whatever value the instance already held.
            /// </summary>
            public static PlayerInfo Deserialize(System.IO.Stream stream, PlayerInfo instance)
            {
                while (true)
                {
                    // Only end of stream stops this loop. If the stream holds more data after this
                    // message, those bytes are read as PlayerInfo fields too.
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        break;

                    // 8 is (1 << 3) | 0, field 1 as a varint. 16 is (2 << 3) | 0, field 2 as a
                    // varint.
                    switch (keyByte)
                    {
                        case 8:
                            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;

                        // Handles unknown or multi-byte keys. ReadKey completes the key, field 0
                        // is rejected as corrupt, and SkipKey steps over the payload.
                        default:
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }

                return instance;
            }

            public static PlayerInfo DeserializeLengthDelimited(System.IO.Stream stream, PlayerInfo instance)
            {
                // The outer message calls this overload for each key-18 entry. For example, the
                // bytes 4, 8, 1, 16, 2 give a length of 4, then Id 1 and Dist 2, which leaves
                // Position exactly at the limit.
                long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                long limit = stream.Position + length;
                while (limit > stream.Position)
                {
                        int keyByte = stream.ReadByte();
                        // If the stream ends before the limit, the entry was cut short. The method
                        // throws instead of returning a partial PlayerInfo.
                        if (keyByte == -1)
                            throw new System.IO.EndOfStreamException();
                        switch (keyByte)
                    {
                        case 8:
                            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;

                        default:
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                    
                }
                // Also catches a field that straddled the limit and read into the bytes that
                // follow the entry.
                if(stream.Position != limit)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                return instance;
            }

            public static PlayerInfo DeserializeLength(System.IO.Stream stream, int length, PlayerInfo instance)
            {
                // Uses the same bounded loop, but the caller already knows the byte count. A
                // length of 0 returns the instance untouched.
                long limit = stream.Position + length;
                while (limit > stream.Position)
                {
                        int keyByte = stream.ReadByte();
                        if (keyByte == -1)
                            throw new System.IO.EndOfStreamException();
                        switch (keyByte)
                    {
                        case 8:
                            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
            
            public static void Serialize(System.IO.Stream stream, PlayerInfo instance)
            {
                // Each Serialize pops its own scratch buffer and pushes it back, so a nested call
                // gets a different buffer from its caller.
                var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
                // Both fields are written unconditionally, so a default PlayerInfo encodes as 8,
                // 0, 16, 0.
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Dist);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
            }

            public static byte[] SerializeToBytes(PlayerInfo instance)
            {
                using(var ms = new System.IO.MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// SerializeToBytes runs first because the varint length must be known before any body
            /// byte is written.
            /// </summary>
            public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerInfo instance)
            {
                var data = SerializeToBytes(instance);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
                stream.Write(data, 0, data.Length);
            }
        }
        #endregion
        
        /// <summary>
        /// Field 1 of the outer message (key 8), a varint.
        /// </summary>
        private ulong _Id = default(ulong);
        public ulong Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Field 2 (key 18). Each entry is an embedded PlayerInfo. The list is null until a
        /// deserializer or a caller sets it.
        /// </summary>
        private List<PlayerInfo> _Players;
        public List<PlayerInfo> Players
        {
            get { return _Players; }
            set { _Players = value; }
        }

        /// <summary>
        /// Field 3 (key 26), a list of embedded BattlePlayer entries, separate from Players.
        /// </summary>
        private List<BattlePlayer> _Player;
        public List<BattlePlayer> Player
        {
            get { return _Player; }
            set { _Player = value; }
        }

        public static ITBattleStartReq Deserialize(System.IO.Stream stream)
        {
            var instance = new ITBattleStartReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static ITBattleStartReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new ITBattleStartReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITBattleStartReq DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new ITBattleStartReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The end of the buffer ends the outer message. Each embedded entry inside it is bounded
        /// by its own length prefix.
        /// </summary>
        public static ITBattleStartReq Deserialize(byte[] buffer)
        {
            var instance = new ITBattleStartReq();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. New entries are appended to Players and Player, and Id
        /// takes the last value read.
        /// </summary>
        public static ITBattleStartReq Deserialize(byte[] buffer, ITBattleStartReq instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITBattleStartReq Deserialize(System.IO.Stream stream, ITBattleStartReq instance)
        {
            // The lists are created only when they are null, so existing entries stay and decoded
            // ones are added after them.
            if(instance.Players == null)
                instance.Players = new List<PlayerInfo>();
            if(instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            while (true)
            {
                // End of stream is the only end of the outer message in this overload. Truncation
                // inside an embedded entry still throws, from that entry's own reader.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // 8 is field 1 as a varint. 18 and 26 are fields 2 and 3 with wire type 2, so each
                // of them is followed by a byte count and then that many bytes of the element.
                switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Each entry becomes a new PlayerInfo. Its DeserializeLengthDelimited
                        // either consumes exactly the prefixed bytes or throws, so one bad entry
                        // aborts the whole read.
                        instance.Players.Add(ITBattleStartReq.PlayerInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        // Each BattlePlayer entry is read through BattlePlayer's own
                        // DeserializeLengthDelimited, which reads the entry's length prefix
                        // itself.
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;

                    // Unknown fields, including ones added later to the message, are skipped by
                    // wire type after rejecting field 0.
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static ITBattleStartReq DeserializeLengthDelimited(System.IO.Stream stream, ITBattleStartReq instance)
        {
            if(instance.Players == null)
                instance.Players = new List<PlayerInfo>();
            if(instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            // This is the outer byte count. Embedded entries must end within it, otherwise
            // Position lands past the limit and the check below throws.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (limit > stream.Position)
            {
                        int keyByte = stream.ReadByte();
                        if (keyByte == -1)
                            throw new System.IO.EndOfStreamException();
                        switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Players.Add(ITBattleStartReq.PlayerInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;

                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
                    
            }
            // Throws when the last field or embedded entry ran past the declared outer length.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static ITBattleStartReq DeserializeLength(System.IO.Stream stream, int length, ITBattleStartReq instance)
        {
            if(instance.Players == null)
                instance.Players = new List<PlayerInfo>();
            if(instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            // The caller gives the outer length. A negative value makes the limit fall before
            // Position, so the loop is skipped and the check below throws.
            long limit = stream.Position + length;
            while (limit > stream.Position)
            {
                        int keyByte = stream.ReadByte();
                        if (keyByte == -1)
                            throw new System.IO.EndOfStreamException();
                        switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Players.Add(ITBattleStartReq.PlayerInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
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
        
        public static void Serialize(System.IO.Stream stream, ITBattleStartReq instance)
        {
            // The popped buffer stages each embedded element so its size is known before the
            // element is written to the output. It goes back on the Stack only after both lists
            // are written.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            // A null list and an empty list both add no bytes, and both read back as an empty
            // list.
            if(instance.Players != null)
            {
                    foreach(var element in instance.Players)
                    {
                        stream.WriteByte(18);
                        // Clearing the length for each element keeps the previous element's bytes
                        // out of this one.
                        msField.SetLength(0);
                        global::Proto.ITBattleStartReq.PlayerInfo.Serialize(msField, element);
                        // The length is taken after the element's Serialize has returned. For
                        // example, PlayerInfo Id 1, Dist 2 gives 4, so the output for this entry
                        // is 18, 4, 8, 1, 16, 2.
                        var length = (uint)msField.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer exposes the whole backing array, which can be longer than the
                        // data. Only the first length bytes are copied.
                        stream.Write(msField.GetBuffer(), 0, (int)length);
                    }
            }
                
            if(instance.Player != null)
            {
                    foreach(var element in instance.Player)
                    {
                        // BattlePlayer elements are staged the same way under key 26. msField is
                        // reset before each one, so no earlier element's bytes remain in it.
                        stream.WriteByte(26);
                        msField.SetLength(0);
                        global::Proto.BattlePlayer.Serialize(msField, element);
                        var length = (uint)msField.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(msField.GetBuffer(), 0, (int)length);
                    }
            }
                
            // The buffer is returned to the Stack so that later Serialize calls can pop it again.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(ITBattleStartReq instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// An instance with Id 0 and no list entries gives the body 8, 0 and the output 2, 8, 0.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ITBattleStartReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
