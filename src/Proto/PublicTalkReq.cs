/*
 * Converts a PublicTalkReq, an unsigned Pindao value plus a nested TalkContent, to and from
 * protocol buffer bytes. Reading uses three loops, which end at end of stream, after a varint
 * length prefix, or after a caller-given count. In each loop the nested content is handed to the
 * length-delimited reader of TalkContent. Serialize writes Pindao first and then builds the
 * TalkContent bytes in a scratch stream borrowed from ProtocolParser.Stack, so their size can be
 * written before them. Content must be set before serializing, but decoding does not require field
 * 2 to be present, so a decoded instance can still hold a null Content.
 */
namespace Proto
{
    // 公共聊天
    [global::System.Serializable]
    public class PublicTalkReq
    {
        public PublicTalkReq() {
            
        }

        /// <summary>
        /// Starts null and stays null until field 2 is decoded or Content is assigned.
        /// </summary>
        private TalkContent _Content;
        // optional uint32 pindao = 1
        // required TalkContent content = 2
        public static PublicTalkReq Deserialize(global::System.IO.Stream stream)
        { 
            // Pindao stays 0 and Content stays null unless the stream carries them.
            var instance = new PublicTalkReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads the outer varint size first, and the nested content then carries its own size
        /// inside that body.
        /// </summary>
        public static PublicTalkReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            PublicTalkReq instance = new PublicTalkReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The byte count given covers the whole outer body, including the nested content and its
        /// prefix.
        /// </summary>
        public static PublicTalkReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            PublicTalkReq instance = new PublicTalkReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static PublicTalkReq Deserialize(byte[] buffer)
        {
            PublicTalkReq instance = new PublicTalkReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// When instance already has a Content, a field 2 in buffer is read into that existing
        /// object rather than a new one.
        /// </summary>
        public static PublicTalkReq Deserialize(byte[] buffer, PublicTalkReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Runs to end of stream, so the stream must hold only this message.
        /// </summary>
        public static PublicTalkReq Deserialize(global::System.IO.Stream stream, PublicTalkReq instance)
        { 
            while (true)
            {
                var k = stream.ReadByte();
                if (k == -1)
                    break;
                // 8 is field 1 as a varint, and 18 is field 2 with wire type 2, a length-prefixed
                // nested message.
                switch (k)
                {
                    case 8:
                        instance.Pindao = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        // A second field 2 passes the existing Content back to be filled again
                        // instead of replacing it.
                        if(instance.Content == null)
                            instance.Content = global::Proto.TalkContent.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.TalkContent.DeserializeLengthDelimited(stream, instance.Content);
                        continue;
                    default:
                        // Any other key is decoded from this first byte and then checked.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        // Field 0 is never valid, so the input is rejected as corrupt.
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static PublicTalkReq DeserializeLengthDelimited(global::System.IO.Stream stream, PublicTalkReq instance)
        { 
            // Example: prefix 07 at position 0 leaves Position at 1 and limit at 8, which covers
            // 08 01 for Pindao plus 12, a size byte and up to three content bytes.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            { 
                int k = stream.ReadByte();
                // End of data inside the declared length means a truncated body.
                if(k == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (k)
                {
                    case 8:
                        instance.Pindao = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        if(instance.Content == null)
                            instance.Content = global::Proto.TalkContent.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.TalkContent.DeserializeLengthDelimited(stream, instance.Content);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Also catches nested content that reads beyond the outer limit.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static PublicTalkReq DeserializeLength(global::System.IO.Stream stream, int length, PublicTalkReq instance)
        { 
            // Counts from the current Position, and no outer prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            { 
                int k = stream.ReadByte();
                if(k == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (k)
                {
                    case 8:
                        instance.Pindao = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        if(instance.Content == null)
                            instance.Content = global::Proto.TalkContent.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.TalkContent.DeserializeLengthDelimited(stream, instance.Content);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes Pindao even when it is 0, then Content as a length-prefixed nested message.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, PublicTalkReq instance)
        { 
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Pindao);
            // Content is checked before its key is written, and a null Content throws
            // ArgumentNullException.
            if(instance.Content == null)
                throw new global::System.ArgumentNullException("Content", "Required by proto specification.");
            stream.WriteByte(18);
            // Clearing the pooled buffer drops whatever an earlier use left in it, so only this
            // Content is measured.
            msField.SetLength(0);
            global::Proto.TalkContent.Serialize(msField, instance.Content);
            // The nested size must be known before the bytes are copied, because the varint size
            // comes first: for three content bytes and Pindao 1, the output is 08 01 12 03
            // followed by those three bytes.
            uint SizeContent = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, SizeContent);
            // GetBuffer returns the whole internal array, which can be longer than the data, so
            // only SizeContent bytes are copied.
            stream.Write(msField.GetBuffer(), 0, (int)SizeContent);
            // Returns the borrowed scratch stream to the shared pool for the next caller.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(PublicTalkReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray gives exactly the written bytes, with no outer prefix.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, PublicTalkReq instance)
        {
            // The full body is built first so its length can go out as a varint prefix.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Defaults to 0, and Serialize writes it even at that value.
        /// </summary>
        public uint Pindao { get; set; }
        public TalkContent Content
        {
            get { return _Content; }
            set { _Content = value;}
        }
    }
    
}
