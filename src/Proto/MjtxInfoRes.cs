/*
 * Encodes and decodes a response holding six 32-bit counters and two repeated fields: a list of
 * nested MjtxEnemyInfo messages and a list of 64-bit friend ids. The decoding overloads share one
 * field switch and differ only in how the message end is found. Each one first makes sure both
 * lists exist, then appends decoded elements to them. Serialize writes the scalars unconditionally
 * and the lists element by element. It borrows a scratch stream from the parser's Stack to measure
 * each nested enemy before writing its length prefix.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto {

	[global::System.Serializable]
	public class MjtxInfoRes: object {

		public MjtxInfoRes() {
		}

		public static MjtxInfoRes Deserialize(global::System.IO.Stream stream) {
			var instance = new MjtxInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static MjtxInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
			var instance = new MjtxInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static MjtxInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
			var instance = new MjtxInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static MjtxInfoRes Deserialize(byte[] buffer) {
			var instance = new MjtxInfoRes();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static MjtxInfoRes Deserialize(byte[] buffer, MjtxInfoRes instance) {
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Lists are created only when null. If the passed-in instance already holds elements, the
		/// decoded ones are appended after them rather than replacing them.
		/// </summary>
		public static MjtxInfoRes Deserialize(global::System.IO.Stream stream, MjtxInfoRes instance) {
			if(instance.Enemy == null)
				instance.Enemy = new global::System.Collections.Generic.List<MjtxEnemyInfo>();
			if(instance.UsedFriendIds == null)
				instance.UsedFriendIds = new global::System.Collections.Generic.List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Keys 8, 16, 24, 40, 48 and 56 are fields 1, 2, 3, 5, 6 and 7 as varints
					// (field << 3). A later occurrence of the same key overwrites the earlier
					// value.
					case 8:
						instance.FightCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Phase = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.BoxRwdCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// 34 is field 4 with wire type 2 (4<<3|2), a length-prefixed MjtxEnemyInfo.
					// Each occurrence becomes a new element, so wire order is list order.
					case 34:
						instance.Enemy.Add(MjtxEnemyInfo.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.AssistCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.HelpCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// 64 is field 8 as a single varint, and each occurrence adds one id. Only this
					// unpacked form is matched. A field 8 sent with wire type 2 (key 66) goes to
					// the default branch and is skipped.
					case 64:
						instance.UsedFriendIds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					// Unrecognised or multi-byte keys are decoded in full by ReadKey and skipped.
					// Field 0 is never valid and ends decoding with an exception.
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}

		public static MjtxInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, MjtxInfoRes instance) {
			if(instance.Enemy == null)
				instance.Enemy = new global::System.Collections.Generic.List<MjtxEnemyInfo>();
			if(instance.UsedFriendIds == null)
				instance.UsedFriendIds = new global::System.Collections.Generic.List<ulong>();
			// Reads the varint body length and must stop exactly at Position + length. Nested
			// enemy entries read their own prefixes. If one runs past the outer limit, the check
			// at the top of the next pass throws.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
					case 8:
						instance.FightCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Phase = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.BoxRwdCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Enemy.Add(MjtxEnemyInfo.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.AssistCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.HelpCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.UsedFriendIds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			return instance;
		}

		public static MjtxInfoRes DeserializeLength(global::System.IO.Stream stream, int length, MjtxInfoRes instance) {
			if(instance.Enemy == null)
				instance.Enemy = new global::System.Collections.Generic.List<MjtxEnemyInfo>();
			if(instance.UsedFriendIds == null)
				instance.UsedFriendIds = new global::System.Collections.Generic.List<ulong>();
			// The caller gives the body length. Otherwise this matches the length-delimited
			// overload.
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
					case 8:
						instance.FightCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Phase = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.BoxRwdCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Enemy.Add(MjtxEnemyInfo.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.AssistCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.HelpCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.UsedFriendIds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			return instance;
		}

		/// <summary>
		/// The six scalars are always written, zeros included, in field-number order, with the two
		/// lists placed between them by field number.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, MjtxInfoRes instance) {
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  instance.FightCount);
			
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  instance.Phase);
			
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  instance.BoxRwdCount);
			
			// A null list writes nothing, which decodes back as an empty list rather than null.
			if(instance.Enemy != null) {
				foreach(var inst in instance.Enemy) {
					stream.WriteByte(34);
					// The scratch stream is reused for every enemy, so it is emptied first.
					// Otherwise the previous element's bytes would be measured and copied again.
					msField.SetLength(0);
					// The element is serialized into the scratch stream first, so its byte length
					// is known before the prefix is written.
					MjtxEnemyInfo.Serialize(msField, inst);
					uint length_temp = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  length_temp);
					// GetBuffer returns the backing array, which can be longer than the data, so
					// only length_temp bytes are copied. Example: a 7-byte element produces 22 07
					// followed by its 7 bytes.
					stream.Write(msField.GetBuffer(), 0, (int)length_temp);
				}
			}
			
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  instance.Rank);
			
			stream.WriteByte(48);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  instance.AssistCount);
			
			stream.WriteByte(56);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  instance.HelpCount);
			
			if(instance.UsedFriendIds != null) {
				// Each id gets its own key byte 64. For example, id 300 is written as 40 AC 02.
				foreach(var inst in instance.UsedFriendIds) {
					stream.WriteByte(64);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream,  inst);
				}
			}
			
			
			// Puts the borrowed scratch stream back on the Stack so later Serialize calls can take
			// it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(MjtxInfoRes instance) {
			using(var ms = new global::System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The whole message is built in memory to learn its size before the varint length prefix
		/// is written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, MjtxInfoRes instance) {
			var data = SerializeToBytes( instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


		#region Properties

		public uint FightCount { get; set; }

		public uint Phase { get; set; }

		public uint BoxRwdCount { get; set; }

		public global::System.Collections.Generic.List<MjtxEnemyInfo> Enemy { get; set; }

		public uint Rank { get; set; }

		public uint AssistCount { get; set; }

		public uint HelpCount { get; set; }

		public global::System.Collections.Generic.List<ulong> UsedFriendIds { get; set; }

		#endregion


	}

}

#pragma warning restore CS1591, CS0612, CS3021
