/*
 * Reads and writes a response message with twenty protocol buffers fields: sixteen scalars
 * (unsigned integers and bools) and four repeated nested messages of BuffInfo, Monster and
 * ShenYuanBuff. As in BuffInfo, the public overloads lead into three readers that differ only in
 * their stopping rule. Each reader first makes sure every list exists. It then dispatches fields 1
 * to 15 on their single key byte, and sends fields 16 to 20, whose keys take two bytes, through
 * ProtocolParser.ReadKey. Serialize writes fields in ascending number order, staging each nested
 * message in a scratch stream taken from ProtocolParser.Stack so its length can be written before
 * it.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class GetShenYuanInfoRes
	{
		public GetShenYuanInfoRes(){}
		
		public static GetShenYuanInfoRes Deserialize(Stream stream)
		{
			GetShenYuanInfoRes instance = new GetShenYuanInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static GetShenYuanInfoRes DeserializeLengthDelimited(Stream stream)
		{
			GetShenYuanInfoRes instance = new GetShenYuanInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GetShenYuanInfoRes DeserializeLength(Stream stream, int length)
		{
			GetShenYuanInfoRes instance = new GetShenYuanInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Creates a fresh instance, so every list starts empty and every scalar starts at zero or
        /// false.
        /// </summary>
        public static GetShenYuanInfoRes Deserialize(byte[] buffer)
		{
			GetShenYuanInfoRes instance = new GetShenYuanInfoRes();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance: scalars found in the buffer are overwritten, and entries
		/// of repeated fields are added to the existing lists.
		/// </summary>
		public static GetShenYuanInfoRes Deserialize(byte[] buffer, GetShenYuanInfoRes instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GetShenYuanInfoRes Deserialize(Stream stream, GetShenYuanInfoRes instance)
		{
			// Null lists are created so repeated fields have somewhere to append. Lists already
			// present on a reused instance are not cleared, so reading the same bytes twice into
			// one instance doubles their entries.
			if(instance.Buffid == null)
				instance.Buffid = new List<BuffInfo>();
			if(instance.Monster == null)
				instance.Monster = new List<Monster>();
			if(instance.Buff == null)
				instance.Buff = new List<ShenYuanBuff>();
			if(instance.MonstersForNextLayers == null)
				instance.MonstersForNextLayers = new List<Monster>();
			while (true)
			{
				// End of stream is the only normal exit. A truncated nested message still fails
				// inside its own bounded reader.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Single-byte keys are field number times 8 plus wire type. For example, 8 is
				// field 1 varint, 34 is field 4 length-delimited and 120 is field 15 varint. This
				// covers every field from 1 to 15.
				switch (keyByte)
				{

                    case 8:
                        instance.CanRevive = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Currentlayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Nowstar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // The nested reader consumes the entry's own length prefix. Because it reads
                    // stream.Position, even this unbounded reader needs a seekable stream once
                    // repeated entries appear.
                    case 34:
                        instance.Buffid.Add(BuffInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 42:
                        // Proto.Monster is spelled out because, in expression context inside this
                        // class, the bare name Monster would resolve to the List property.
                        instance.Monster.Add(Proto.Monster.DeserializeLengthDelimited(stream));
                        continue;
                    case 48:
                        // Fields 6, 9 and 13 are bools carried as varints.
                        instance.Tongguan = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 56:
                        instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 66:
                        instance.Buff.Add(ShenYuanBuff.DeserializeLengthDelimited(stream));
                        continue;
                    case 72:
                        instance.Box = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 80:
                        instance.Shenyuancoin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 88:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 96:
                        instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 104:
                        instance.CanGetReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 112:
                        instance.Lastrank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 120:
                        instance.TopStar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Bytes reaching this point are one of two things. Some are a known field 1 to
                    // 15 with an unexpected wire type, which falls to the inner default and is
                    // skipped. The rest are the first byte of a multi-byte key. ReadKey combines
                    // that byte with the following varint bytes; for example, 136 then 1 decodes
                    // to field 17, varint.
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                    {
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                // Field 16 is accepted only as a length-delimited Monster. The
                                // continue restarts the outer while loop, not this switch.
                                if (key.WireType == Wire.LengthDelimited)
                            {
                                    instance.MonstersForNextLayers.Add(Proto.Monster.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                // A field 16 with any other wire type is skipped rather than
                                // misread as a Monster.
                                goto default;
                            case 17:
                                // Fields 17 to 20 are plain varints and are stored only when the
                                // wire type matches.
                                if (key.WireType == Wire.Varint)
                            {
                                    instance.Helptime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            case 18:
                                if (key.WireType == Wire.Varint)
                            {
                                    instance.CanReachLayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            case 19:
                                if (key.WireType == Wire.Varint)
                            {
                                    instance.HistTopStar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            case 20:
                                if (key.WireType == Wire.Varint)
                            {
                                    instance.LuckValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                    continue;
                                }
                                goto default;
                            default:
                                // Skips fields this message does not know, keeping the reader in
                                // step with the stream. The break leaves only the inner switch;
                                // the outer break then ends this case, and the loop reads the next
                                // key.
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;

                }
			}
		

			return instance;
		}

        /// <summary>
        /// Bounded variant: a varint length prefix limits how far this message reaches, which lets
        /// it sit inside a larger stream.
        /// </summary>
        public static GetShenYuanInfoRes DeserializeLengthDelimited(Stream stream, GetShenYuanInfoRes instance)
		{
			if(instance.Buffid == null)
				instance.Buffid = new List<BuffInfo>();
			if(instance.Monster == null)
				instance.Monster = new List<Monster>();
			if(instance.Buff == null)
				instance.Buff = new List<ShenYuanBuff>();
			if(instance.MonstersForNextLayers == null)
				instance.MonstersForNextLayers = new List<Monster>();
			// The limit is measured from the position just after the prefix. For example, a prefix
			// of 20 read when Position becomes 5 makes the limit 25.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit is the normal exit. Passing it means a field or
				// nested message overran its declared size, and that throws.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// End of stream before the limit is reached means the input was cut short.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
			
				// Unlike Deserialize, this switch has no default. Unmatched bytes fall through to
				// the key decoding below, and the result is the same.
				switch (keyByte)
				{

                    case 8:
                        instance.CanRevive = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Currentlayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Nowstar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Buffid.Add(BuffInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 42:
                        instance.Monster.Add(Proto.Monster.DeserializeLengthDelimited(stream));
                        continue;
                    case 48:
                        instance.Tongguan = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 56:
                        instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 66:
                        instance.Buff.Add(ShenYuanBuff.DeserializeLengthDelimited(stream));
                        continue;
                    case 72:
                        instance.Box = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 80:
                        instance.Shenyuancoin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 88:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 96:
                        instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 104:
                        instance.CanGetReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 112:
                        instance.Lastrank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 120:
                        instance.TopStar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
				
                // Multi-byte keys for fields 16 to 20, and known fields sent with unexpected wire
                // types, are decoded here.
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{ 
                    case 0:
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if (key.WireType == Wire.LengthDelimited)
                            {
                            instance.MonstersForNextLayers.Add(Proto.Monster.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        goto default;
                    case 17:
                        if (key.WireType == Wire.Varint)
                            {
                            instance.Helptime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        goto default;
                    case 18:
                        if (key.WireType == Wire.Varint)
                            {
                            instance.CanReachLayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        goto default;
                    case 19:
                        if (key.WireType == Wire.Varint)
                            {
                            instance.HistTopStar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        goto default;
                    case 20:
                        if (key.WireType == Wire.Varint)
                            {
                            instance.LuckValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        goto default;
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
			}
		

			return instance;
		}

        /// <summary>
        /// Same bounded loop, but the caller supplies the length instead of reading a prefix. A
        /// length of 0 returns at once, with the lists created but empty.
        /// </summary>
        public static GetShenYuanInfoRes DeserializeLength(Stream stream, int length, GetShenYuanInfoRes instance)
		{
			if(instance.Buffid == null)
				instance.Buffid = new List<BuffInfo>();
			if(instance.Monster == null)
				instance.Monster = new List<Monster>();
			if(instance.Buff == null)
				instance.Buff = new List<ShenYuanBuff>();
			if(instance.MonstersForNextLayers == null)
				instance.MonstersForNextLayers = new List<Monster>();
			// The length counts from the current position, so any prefix must already have been
			// consumed.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
			
				switch (keyByte)
				{

                    case 8:
                        instance.CanRevive = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Currentlayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Nowstar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Buffid.Add(BuffInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 42:
                        instance.Monster.Add(Proto.Monster.DeserializeLengthDelimited(stream));
                        continue;
                    case 48:
                        instance.Tongguan = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 56:
                        instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 66:
                        instance.Buff.Add(ShenYuanBuff.DeserializeLengthDelimited(stream));
                        continue;
                    case 72:
                        instance.Box = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 80:
                        instance.Shenyuancoin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 88:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 96:
                        instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 104:
                        instance.CanGetReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 112:
                        instance.Lastrank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 120:
                        instance.TopStar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
				
                Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{ 
                    case 0:
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if (key.WireType == Wire.LengthDelimited)
                            {
                            instance.MonstersForNextLayers.Add(Proto.Monster.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        goto default;
                    case 17:
                        if (key.WireType == Wire.Varint)
                            {
                            instance.Helptime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        goto default;
                    case 18:
                        if (key.WireType == Wire.Varint)
                            {
                            instance.CanReachLayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        goto default;
                    case 19:
                        if (key.WireType == Wire.Varint)
                            {
                            instance.HistTopStar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        goto default;
                    case 20:
                        if (key.WireType == Wire.Varint)
                            {
                            instance.LuckValue = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        goto default;
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
			}
		

			return instance;
		}
		
		/// <summary>
		/// Writes every scalar field, including zeros and false, in ascending field order with each
		/// repeated group at its own field number. A null list is skipped; an empty list writes
		/// nothing.
		/// </summary>
		public static void Serialize(Stream stream, GetShenYuanInfoRes instance)
		{
			// The scratch stream holds each nested message just long enough to learn its size
			// before the length prefix is written. It is pushed back onto the shared stack at the
			// end of this method.
			var memStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CanRevive);

            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Currentlayer);

            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nowstar);

			if (instance.Buffid != null)
			{
				foreach (var instanceBuffidItem in instance.Buffid)
				{
                    stream.WriteByte(34);
					// Clearing before each item keeps an earlier, longer item's bytes from being
					// counted into this item's length.
					memStream.SetLength(0);
					BuffInfo.Serialize(memStream, instanceBuffidItem);
					// For example, the nine-byte BuffInfo from its own example is written as 34, 9
					// and then those nine bytes.
					uint length34 = (uint)memStream.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length34);
					// GetBuffer can return an array longer than the data, so only length bytes are
					// copied from it.
					stream.Write(memStream.GetBuffer(), 0, (int)length34);

                }
			}

			if (instance.Monster != null)
			{
				foreach (var instanceMonsterItem in instance.Monster)
				{
                    stream.WriteByte(42);
					memStream.SetLength(0);
					// Proto.Monster is named in full for the same reason as in the readers.
					Proto.Monster.Serialize(memStream, instanceMonsterItem);
					uint length42 = (uint)memStream.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length42);
					stream.Write(memStream.GetBuffer(), 0, (int)length42);

                }
			}

            // Bools are written with WriteBool as a one-byte varint under key 48.
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Tongguan);

            stream.WriteByte(56);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Num);

			if (instance.Buff != null)
			{
				foreach (var instanceBuffItem in instance.Buff)
				{
                    stream.WriteByte(66);
					memStream.SetLength(0);
					ShenYuanBuff.Serialize(memStream, instanceBuffItem);
					uint length66 = (uint)memStream.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length66);
					stream.Write(memStream.GetBuffer(), 0, (int)length66);

                }
			}

            stream.WriteByte(72);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Box);

            stream.WriteByte(80);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Shenyuancoin);

            stream.WriteByte(88);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);

            stream.WriteByte(96);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Time);

            stream.WriteByte(104);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.CanGetReward);

            stream.WriteByte(112);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Lastrank);

            stream.WriteByte(120);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TopStar);

			// Field 16 is the first field whose key does not fit in one byte.
			if (instance.MonstersForNextLayers != null)
			{
				foreach (var instanceMonstersForNextLayersItem in instance.MonstersForNextLayers)
				{
                    // Key (16 shl 3) or 2 equals 130. As a varint it becomes 0x82 then 0x01, which
                    // is why the two bytes 130 and 1 are written.
                    stream.WriteByte(130);
                    stream.WriteByte(1);
					memStream.SetLength(0);
					Proto.Monster.Serialize(memStream, instanceMonstersForNextLayersItem);
					uint length16002 = (uint)memStream.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length16002);
					stream.Write(memStream.GetBuffer(), 0, (int)length16002);

                }
			}

                    // Fields 17 to 20 use keys 136, 144, 152 and 160. Each key is a varint
                    // continued by a second byte of 1, followed by the value as a varint.
                    stream.WriteByte(136);
                    stream.WriteByte(1);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Helptime);

                    stream.WriteByte(144);
                    stream.WriteByte(1);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CanReachLayer);

                    stream.WriteByte(152);
                    stream.WriteByte(1);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.HistTopStar);

                    stream.WriteByte(160);
                    stream.WriteByte(1);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LuckValue);

			// Returns the scratch stream to the shared stack so later serializers can reuse it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
		}

		/// <summary>
		/// Serializes into a fresh MemoryStream. ToArray returns exactly the written bytes, without
		/// the stream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(GetShenYuanInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the byte count as a varint ahead of the message, which is the layout
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GetShenYuanInfoRes instance)
		{
			var bytes = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}

		public uint CanRevive { get; set; }

		public uint Currentlayer { get; set; }

		public uint Nowstar { get; set; }

		/// <summary>
		/// Field 4, repeated. The readers replace null with an empty list, and Serialize writes
		/// nothing for null.
		/// </summary>
		public List<BuffInfo> Buffid { get; set; }

		public List<Monster> Monster { get; set; }

        public bool Tongguan { get; set; }

        public uint Num { get; set; }

		public List<ShenYuanBuff> Buff { get; set; }

        public bool Box { get; set; }

        public uint Shenyuancoin { get; set; }

        public uint Rank { get; set; }

        public uint Time { get; set; }

        public bool CanGetReward { get; set; }

        public uint Lastrank { get; set; }

        public uint TopStar { get; set; }

		/// <summary>
		/// Field 16, repeated Monster entries stored separately from the field 5 list.
		/// </summary>
		public List<Monster> MonstersForNextLayers { get; set; }

        public uint Helptime { get; set; }

        public uint CanReachLayer { get; set; }

        public uint HistTopStar { get; set; }

        public uint LuckValue { get; set; }

	}
	
	
}
