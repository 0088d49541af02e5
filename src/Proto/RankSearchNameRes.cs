/*
 * Holds the result of a ranking search and converts it to and from protocol buffer bytes. It
 * carries a rank, a page number, lists of ability, family, level, area and stage entries, and a
 * required extra block. Every reader first makes sure the five lists exist. It then dispatches on
 * single-byte keys, appends each embedded entry through that entry type's
 * DeserializeLengthDelimited, and skips unknown fields. Serialize borrows a scratch MemoryStream
 * from ProtocolParser.Stack, measures each nested message in it before writing the message's
 * length prefix, and pushes the buffer back at the end.
 */
using System.IO;
using System.Collections.Generic;

namespace Proto
{
    [System.Serializable]
    public class RankSearchNameRes
    {
        public RankSearchNameRes() {}
        /// <summary>
        /// Parses a new instance through the two-argument overload, which reads up to the end of
        /// the stream.
        /// </summary>
        public static RankSearchNameRes Deserialize(Stream stream)
        {
            RankSearchNameRes instance = new RankSearchNameRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static RankSearchNameRes DeserializeLengthDelimited(Stream stream)
        {
            RankSearchNameRes instance = new RankSearchNameRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static RankSearchNameRes DeserializeLength(Stream stream, int length)
        {
            RankSearchNameRes instance = new RankSearchNameRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static RankSearchNameRes Deserialize(byte[] buffer)
        {
            RankSearchNameRes instance = new RankSearchNameRes();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reading into an existing instance appends to its lists and overwrites Rank and Page, so
        /// reusing an object mixes old and new entries.
        /// </summary>
        public static RankSearchNameRes Deserialize(byte[] buffer, RankSearchNameRes instance)
        {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The lists are created only when they are null. An instance that already has lists keeps
        /// their earlier elements and gets new ones appended; it is not cleared first.
        /// </summary>
        public static RankSearchNameRes Deserialize(Stream stream, RankSearchNameRes instance)
        {
            if(instance.Ability == null)
                instance.Ability = new List<Proto.AbilityRankData>();
            if(instance.Family == null)
                instance.Family = new List<Proto.FamilyRankData>();
            if(instance.Level == null)
                instance.Level = new List<Proto.LevelRankData>();
            if(instance.Area == null)
                instance.Area = new List<Proto.AreaRankData>();
            if(instance.Stage == null)
                instance.Stage = new List<Proto.StageStarRankData>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                // Keys 8 and 16 are varint fields 1 and 2. Keys 26, 34, 42, 50, 58 and 66 are
                // length-delimited fields 3 to 8, and each is read as an embedded message whose
                // own length prefix follows the key.
                switch (keyByte)
                {
                    case 8:
                        instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Page = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        // Each occurrence of key 26 adds one element, so a list of three ability
                        // entries arrives as three separate 26 keys, in the order they were
                        // written.
                        instance.Ability.Add(Proto.AbilityRankData.DeserializeLengthDelimited(stream));
                        continue;
                    case 34:
                        instance.Family.Add(Proto.FamilyRankData.DeserializeLengthDelimited(stream));
                        continue;
                    case 42:
                        instance.Level.Add(Proto.LevelRankData.DeserializeLengthDelimited(stream));
                        continue;
                    case 50:
                        instance.Area.Add(Proto.AreaRankData.DeserializeLengthDelimited(stream));
                        continue;
                    case 58:
                        // Extra is a single message, not a list. A second occurrence merges into
                        // the existing object through the two-argument overload instead of
                        // replacing it.
                        if (instance.Extra == null)
                            instance.Extra = Proto.RankExtraData.DeserializeLengthDelimited(stream);
                        else
                            Proto.RankExtraData.DeserializeLengthDelimited(stream, instance.Extra);
                        continue;
                    case 66:
                        instance.Stage.Add(Proto.StageStarRankData.DeserializeLengthDelimited(stream));
                        continue;
                }
                
                // Keys not matched above, including ones longer than one byte, are decoded in full
                // and skipped by wire type, so newer senders can add fields without breaking this
                // reader.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

            }
            

            
            return instance;
        }
        
        public static RankSearchNameRes DeserializeLengthDelimited(Stream stream, RankSearchNameRes instance)
        {
            if(instance.Ability == null)
                instance.Ability = new List<Proto.AbilityRankData>();
            if(instance.Family == null)
                instance.Family = new List<Proto.FamilyRankData>();
            if(instance.Level == null)
                instance.Level = new List<Proto.LevelRankData>();
            if(instance.Area == null)
                instance.Area = new List<Proto.AreaRankData>();
            if(instance.Stage == null)
                instance.Stage = new List<Proto.StageStarRankData>();
            // Reads the varint byte count and turns it into an absolute end position. Example: a
            // prefix of 0x20 read ending at position 5 gives limit 37. The nested entry readers
            // each stop at their own limit inside this one.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // End of stream before limit means the prefix promised more bytes than the stream
                // has.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if(keyByte == 8) { instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                if(keyByte == 16) { instance.Page = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                if(keyByte == 26) { instance.Ability.Add(Proto.AbilityRankData.DeserializeLengthDelimited(stream)); continue; }
                if(keyByte == 34) { instance.Family.Add(Proto.FamilyRankData.DeserializeLengthDelimited(stream)); continue; }
                if(keyByte == 42) { instance.Level.Add(Proto.LevelRankData.DeserializeLengthDelimited(stream)); continue; }
                if(keyByte == 50) { instance.Area.Add(Proto.AreaRankData.DeserializeLengthDelimited(stream)); continue; }
                if(keyByte == 58) { if (instance.Extra == null) instance.Extra = Proto.RankExtraData.DeserializeLengthDelimited(stream); else Proto.RankExtraData.DeserializeLengthDelimited(stream, instance.Extra); continue; }
                if(keyByte == 66) { instance.Stage.Add(Proto.StageStarRankData.DeserializeLengthDelimited(stream)); continue; }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Position can pass limit only when the last field's data crossed the boundary, which
            // this turns into an error.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            
            return instance;
        }
        
        /// <summary>
        /// Same dispatch as the length-delimited reader, but the byte count comes from the caller
        /// instead of a prefix read here.
        /// </summary>
        public static RankSearchNameRes DeserializeLength(Stream stream, int length, RankSearchNameRes instance)
        {
            if(instance.Ability == null)
                instance.Ability = new List<Proto.AbilityRankData>();
            if(instance.Family == null)
                instance.Family = new List<Proto.FamilyRankData>();
            if(instance.Level == null)
                instance.Level = new List<Proto.LevelRankData>();
            if(instance.Area == null)
                instance.Area = new List<Proto.AreaRankData>();
            if(instance.Stage == null)
                instance.Stage = new List<Proto.StageStarRankData>();
            // Adding an int length to a long position cannot overflow, but a negative length makes
            // limit fall behind Position. The loop then does not run, and the final check throws.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if(keyByte == 8) { instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                if(keyByte == 16) { instance.Page = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                if(keyByte == 26) { instance.Ability.Add(Proto.AbilityRankData.DeserializeLengthDelimited(stream)); continue; }
                if(keyByte == 34) { instance.Family.Add(Proto.FamilyRankData.DeserializeLengthDelimited(stream)); continue; }
                if(keyByte == 42) { instance.Level.Add(Proto.LevelRankData.DeserializeLengthDelimited(stream)); continue; }
                if(keyByte == 50) { instance.Area.Add(Proto.AreaRankData.DeserializeLengthDelimited(stream)); continue; }
                if(keyByte == 58) { if (instance.Extra == null) instance.Extra = Proto.RankExtraData.DeserializeLengthDelimited(stream); else Proto.RankExtraData.DeserializeLengthDelimited(stream, instance.Extra); continue; }
                if(keyByte == 66) { instance.Stage.Add(Proto.StageStarRankData.DeserializeLengthDelimited(stream)); continue; }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            
            return instance;
        }
        
        /// <summary>
        /// The scratch stream is popped here and pushed back at the end. Every nested message is
        /// serialized into it before it is copied to the output.
        /// </summary>
        public static void Serialize(Stream stream, RankSearchNameRes instance)
        {
            var memoryStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            // Rank and Page are written every time, so zero values still appear on the wire as 08
            // 00 and 10 00.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Page);
            // A null list writes nothing, just like an empty list, and reads back as an empty
            // list, so the two cases cannot be told apart after a round trip.
            if(instance.Ability != null)
            {
            	foreach(var iInstance in instance.Ability)
            	{
                stream.WriteByte(26);
                // SetLength(0) discards the previous entry's bytes, so each entry is measured on
                // its own.
                memoryStream.SetLength(0);
                Proto.AbilityRankData.Serialize(memoryStream, iInstance);
                // The entry is serialized first so that its byte count is known for the varint
                // prefix. GetBuffer returns the underlying array, which can be longer than the
                // data, so only Length bytes are copied. Example: a 5-byte entry is written as 1A
                // 05 and then those 5 bytes.
                uint AbilitySerializedSize = (uint)memoryStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, AbilitySerializedSize);
                stream.Write(memoryStream.GetBuffer(), 0, (int)AbilitySerializedSize);
            }
        }
            if(instance.Family != null)
            {
            	foreach(var iInstance in instance.Family)
            	{
                // Same pattern as the ability list, with key 34 (0x22) for field 4.
                stream.WriteByte(34);
                memoryStream.SetLength(0);
                Proto.FamilyRankData.Serialize(memoryStream, iInstance);
                uint FamilySerializedSize = (uint)memoryStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, FamilySerializedSize);
                stream.Write(memoryStream.GetBuffer(), 0, (int)FamilySerializedSize);
            }
        }
            if(instance.Level != null)
            {
            	foreach(var iInstance in instance.Level)
            	{
                // Same pattern, with key 42 (0x2A) for field 5.
                stream.WriteByte(42);
                memoryStream.SetLength(0);
                Proto.LevelRankData.Serialize(memoryStream, iInstance);
                uint LevelSerializedSize = (uint)memoryStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, LevelSerializedSize);
                stream.Write(memoryStream.GetBuffer(), 0, (int)LevelSerializedSize);
            }
        }
            if(instance.Area != null)
            {
            	foreach(var iInstance in instance.Area)
            	{
                // Same pattern, with key 50 (0x32) for field 6.
                stream.WriteByte(50);
                memoryStream.SetLength(0);
                Proto.AreaRankData.Serialize(memoryStream, iInstance);
                uint AreaSerializedSize = (uint)memoryStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, AreaSerializedSize);
                stream.Write(memoryStream.GetBuffer(), 0, (int)AreaSerializedSize);
            }
        }
            // Extra is required. By the time this check runs, Rank, Page and all four lists have
            // already been written to stream, so a null Extra throws after part of the message is
            // out.
            if (instance.Extra == null)
                throw new System.ArgumentNullException("Extra", "Required by proto specification.");
            stream.WriteByte(58);
            memoryStream.SetLength(0);
            Proto.RankExtraData.Serialize(memoryStream, instance.Extra);
            // Extra is measured in the scratch buffer like the list entries, and its length prefix
            // follows key 58 (0x3A).
            uint ExtraLength = (uint)memoryStream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ExtraLength);
            stream.Write(memoryStream.GetBuffer(), 0, (int)ExtraLength);
            
            if(instance.Stage != null)
            {
            	foreach(var iInstance in instance.Stage)
            	{
                // Stage entries use key 66 (0x42) and go after Extra, which matches their field
                // order 8 after 7.
                stream.WriteByte(66);
                memoryStream.SetLength(0);
                Proto.StageStarRankData.Serialize(memoryStream, iInstance);
                uint StageSerializedSize = (uint)memoryStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, StageSerializedSize);
                stream.Write(memoryStream.GetBuffer(), 0, (int)StageSerializedSize);
            }
        }
            
            // Returns the scratch stream to the shared stack so that later calls can reuse it.
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
        }
        
        public static byte[] SerializeToBytes(RankSearchNameRes instance)
        {
            // Uses its own MemoryStream rather than the shared scratch one, and ToArray copies
            // only the bytes written.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes to an array first so the varint length can be written before the body, which
        /// is the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, RankSearchNameRes instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        #region Properties

        
        /// <summary>
        /// 名次
        /// </summary>
        
        public uint Rank { get; set; }
        
        /// <summary>
        /// 第几页
        /// </summary>
        
        public uint Page { get; set; }
        
        /// <summary>
        /// Field 3. Readers always make it non-null, and Serialize skips it when it is null.
        /// </summary>
        public List<Proto.AbilityRankData> Ability { get; set; }
        
        /// <summary>
        /// Field 4, with the same null handling as Ability.
        /// </summary>
        public List<Proto.FamilyRankData> Family { get; set; }
        
        /// <summary>
        /// Field 5, with the same null handling as Ability.
        /// </summary>
        public List<Proto.LevelRankData> Level { get; set; }
        
        /// <summary>
        /// Field 6, with the same null handling as Ability.
        /// </summary>
        public List<Proto.AreaRankData> Area { get; set; }
        
        /// <summary>
        /// Field 7. It stays null after reading if no key 58 appears, and Serialize then throws.
        /// </summary>
        public Proto.RankExtraData Extra { get; set; }
        
        /// <summary>
        /// Field 8. Readers create it, and Serialize writes it last.
        /// </summary>
        public List<Proto.StageStarRankData> Stage { get; set; }
        #endregion
    }
}
