/*
 * Reads and writes four protocol-buffer message classes in the SilentOrbit style: a battle-player
 * response, two load-failed notifications and a notification carrying a list of player infos. Each
 * class offers three ways to decode. Deserialize reads tag bytes until the stream ends.
 * DeserializeLengthDelimited reads a varint byte count first. DeserializeLength takes the byte
 * count from the caller. Serialize writes each field as a tag byte followed by its value, and
 * nested messages are written through a scratch MemoryStream taken from ProtocolParser.Stack so
 * their length can be written before their bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	/// <summary>
	/// Message with two uint64 ids (fields 1 and 2) and a repeated nested BattlePlayer message
	/// (field 3).
	/// </summary>
	[global::System.Serializable]
	public class ITCrossArenaBattlePlayerRes
	{
		public ITCrossArenaBattlePlayerRes(){}
		/// <summary>
		/// Creates a fresh instance and decodes into it, consuming the stream until ReadByte
		/// reports its end, so the stream must hold exactly one message body with no length prefix.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerRes Deserialize(System.IO.Stream stream)
		{
			Proto.ITCrossArenaBattlePlayerRes instance = new Proto.ITCrossArenaBattlePlayerRes();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the body and stops after that many bytes, so several
		/// messages can share one stream.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			Proto.ITCrossArenaBattlePlayerRes instance = new Proto.ITCrossArenaBattlePlayerRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Like the length-delimited form, but the caller supplies the byte count instead of it
		/// being read from the stream.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerRes DeserializeLength(System.IO.Stream stream, int length)
		{
			Proto.ITCrossArenaBattlePlayerRes instance = new Proto.ITCrossArenaBattlePlayerRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the whole array in a MemoryStream, so the array must be one unprefixed message
		/// body; the stream is disposed once decoding returns.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerRes Deserialize(byte[] buffer)
		{
			Proto.ITCrossArenaBattlePlayerRes instance = new Proto.ITCrossArenaBattlePlayerRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance: scalar fields that appear are overwritten, and any
		/// Player entries already in the list are kept, with the new ones appended after them.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerRes Deserialize(byte[] buffer, Proto.ITCrossArenaBattlePlayerRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Unbounded decode loop; it ends only at end of stream, so trailing bytes from another
		/// message would be read as further fields of this one.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerRes Deserialize(System.IO.Stream stream, Proto.ITCrossArenaBattlePlayerRes instance)
		{
			// The list must exist before the loop because case 26 adds to it directly; an instance
			// with an existing list keeps its contents.
			if(instance.Player == null)
				instance.Player = new List<Proto.BattlePlayer>();
			while (true)
			{
				// A protocol-buffer body has no end marker, so -1 from ReadByte is the normal way
				// out of this loop rather than an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
                    #region Field EnemyId 1 Uint64
                    // Tag byte 8 is field 1 shifted left by three with wire type 0 (varint); if
                    // the field occurs more than once, the last value read wins.
                    case 8:
                        instance.EnemyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
                    #region Field AttackerId 2 Uint64
                    case 16:
                        instance.AttackerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
					#region Field Player 3 LEN Message
					// Tag byte 26 is (3 << 3) | 2, field 3 with length-delimited wire type; each
					// occurrence adds one BattlePlayer, which reads its own length prefix from the
					// stream.
					case 26:
					instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
					continue;
					#endregion
					// Any other tag byte lands here, including fields 1 to 3 sent with an
					// unexpected wire type (for example 9 for field 1 as fixed64), which are then
					// skipped rather than decoded.
					default:
						// ReadKey starts from the byte already read and pulls any further varint
						// bytes, so tags for field numbers of 16 and above are decoded whole.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is never valid in the protocol-buffer format, so reaching
						// it means the reader is out of step with the data.
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						// SkipKey consumes the value according to the key's wire type, leaving the
						// stream at the next tag so the loop can continue.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		/// <summary>
		/// Bounded decode: reads the varint length, then loops only while the position is below the
		/// end it computes; the stream must support Position.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerRes DeserializeLengthDelimited(System.IO.Stream stream, Proto.ITCrossArenaBattlePlayerRes instance)
		{
			if(instance.Player == null)
				instance.Player = new List<Proto.BattlePlayer>();
			// Example: with bytes 04 08 05 10 07 at position 0, ReadUInt32 returns 4 and leaves
			// the position at 1, so limit becomes 5 and exactly the four body bytes are decoded.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded body, running out of data means the prefix promised more bytes
				// than exist, so this throws instead of breaking as the unbounded loop does.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    #region Field EnemyId 1 Uint64
                    case 8:
                        instance.EnemyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
                    #region Field AttackerId 2 Uint64
                    case 16:
                        instance.AttackerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
					#region Field Player 3 LEN Message
					case 26:
					instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
					continue;
					#endregion
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A field whose value runs past the limit leaves the position beyond it; the loop then
			// exits and this check rejects the message.
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// The limit is measured from the current position; a length of 0 skips the loop and
		/// returns the instance with only its Player list ensured.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerRes DeserializeLength(System.IO.Stream stream, int length, Proto.ITCrossArenaBattlePlayerRes instance)
		{
			if(instance.Player == null)
				instance.Player = new List<Proto.BattlePlayer>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    #region Field EnemyId 1 Uint64
                    case 8:
                        instance.EnemyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
                    #region Field AttackerId 2 Uint64
                    case 16:
                        instance.AttackerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
					#region Field Player 3 LEN Message
					case 26:
					instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
					continue;
					#endregion
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Writes fields in number order; the output has no length prefix of its own.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, Proto.ITCrossArenaBattlePlayerRes instance)
		{
			// The scratch stream from the shared ProtocolParser.Stack holds each nested message
			// while its length is measured, and is pushed back at the end for reuse.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            #region Field EnemyId 1 Uint64
            // Both ids are written even when zero. Example: EnemyId 5 and AttackerId 7 with no
            // players give the four bytes 08 05 10 07.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnemyId);
            #endregion
            #region Field AttackerId 2 Uint64
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AttackerId);
            #endregion
            #region Field Player 3 LEN Message
            // A null list writes nothing for field 3, the same output as an empty list, so on
            // decode both come back as an empty list.
            if(instance.Player != null)
            {			
					foreach (var i in instance.Player)
					{
						stream.WriteByte(26);
						// Clearing the scratch stream before each element keeps bytes from the
						// previous player out of this one's length and payload.
						msField.SetLength(0);
						Proto.BattlePlayer.Serialize(msField, i);
						// The nested length must be known before the payload because the varint
						// length is written ahead of the bytes.
						uint pv = (uint)msField.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pv);
						// GetBuffer exposes the stream's backing array, which can be longer than
						// the data, so only the first pv bytes are copied.
						stream.Write(msField.GetBuffer(), 0, (int)pv);
					}
            }
            #endregion

			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Serializes into a new MemoryStream and returns a copy of exactly the bytes written,
		/// without a length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(Proto.ITCrossArenaBattlePlayerRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Builds the full body first so its size is known. Example: the four-byte body 08 05 10 07
		/// is written as 04 08 05 10 07, which DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.ITCrossArenaBattlePlayerRes instance)
		{
				byte[] data = SerializeToBytes(instance);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
		}

        #region Property EnemyId 1 Uint64

        public ulong EnemyId { get; set; }

        #endregion
        #region Property AttackerId 2 Uint64

        public ulong AttackerId { get; set; }

        #endregion
        /// <summary>
        /// Decoding replaces a null list with an empty one before any element is added; serializing
        /// tolerates null.
        /// </summary>
        public List<Proto.BattlePlayer> Player { get; set; }
	}
}

namespace Proto
{
	/// <summary>
	/// Message with the same two uint64 ids as the response above (fields 1 and 2) but no player
	/// list.
	/// </summary>
	[global::System.Serializable]
	public class ITCrossArenaBattlePlayerLoadFailedNotify
	{
		public ITCrossArenaBattlePlayerLoadFailedNotify(){}
		/// <summary>
		/// Fresh instance decoded until end of stream; no length prefix is expected.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerLoadFailedNotify Deserialize(System.IO.Stream stream)
		{
			Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance = new Proto.ITCrossArenaBattlePlayerLoadFailedNotify();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint byte count, then decodes only that many bytes.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerLoadFailedNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance = new Proto.ITCrossArenaBattlePlayerLoadFailedNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Decodes exactly length bytes counted from the current position.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerLoadFailedNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance = new Proto.ITCrossArenaBattlePlayerLoadFailedNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Treats the whole array as one unprefixed body.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerLoadFailedNotify Deserialize(byte[] buffer)
		{
			Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance = new Proto.ITCrossArenaBattlePlayerLoadFailedNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Overwrites only the ids present in the data; absent ones keep their earlier values.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerLoadFailedNotify Deserialize(byte[] buffer, Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Unbounded loop; only tags 8 and 16 are decoded, and everything else goes through the
		/// skip path.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerLoadFailedNotify Deserialize(System.IO.Stream stream, Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
                    #region Field EnemyId 1 Uint64
                    // Tag 8 is field 1 as a varint; a repeated occurrence overwrites the earlier
                    // value.
                    case 8:
                        instance.EnemyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
                    #region Field AttackerId 2 Uint64
                    case 16:
                        instance.AttackerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
					// Unknown fields are skipped so data carrying extra fields can still be read;
					// field number 0 is rejected.
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		/// <summary>
		/// The end of the body is the read prefix plus the position just after it; the stream must
		/// report Position.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerLoadFailedNotify DeserializeLengthDelimited(System.IO.Stream stream, Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Data ending before the prefixed length is reached is an error here.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    #region Field EnemyId 1 Uint64
                    case 8:
                        instance.EnemyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
                    #region Field AttackerId 2 Uint64
                    case 16:
                        instance.AttackerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Rejects a body whose last field ran past the prefixed length.
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// A length of 0 decodes nothing and returns the instance unchanged.
		/// </summary>
		public static Proto.ITCrossArenaBattlePlayerLoadFailedNotify DeserializeLength(System.IO.Stream stream, int length, Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    #region Field EnemyId 1 Uint64
                    case 8:
                        instance.EnemyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
                    #region Field AttackerId 2 Uint64
                    case 16:
                        instance.AttackerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Writes both ids unconditionally, each as a tag byte followed by a varint.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            #region Field EnemyId 1 Uint64
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnemyId);
            #endregion
            #region Field AttackerId 2 Uint64
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AttackerId);
            #endregion

			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Returns just the body bytes, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Prefixes the body with its varint byte count so a length-delimited reader can stop at
		/// the right place.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.ITCrossArenaBattlePlayerLoadFailedNotify instance)
		{
				byte[] data = SerializeToBytes(instance);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
		}

        #region Property EnemyId 1 Uint64

        public ulong EnemyId { get; set; }

        #endregion
        #region Property AttackerId 2 Uint64

        public ulong AttackerId { get; set; }

        #endregion
	}
}

namespace Proto
{
	/// <summary>
	/// Message with a single uint64 field BtlId (field 1).
	/// </summary>
	[global::System.Serializable]
	public class ITCrossArenaFinalBattlePlayerLoadFailedNotify
	{
		public ITCrossArenaFinalBattlePlayerLoadFailedNotify(){}
		/// <summary>
		/// Decodes until end of stream into a fresh instance.
		/// </summary>
		public static Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify Deserialize(System.IO.Stream stream)
		{
			Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance = new Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance = new Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance = new Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole array is taken as one unprefixed body.
		/// </summary>
		public static Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify Deserialize(byte[] buffer)
		{
			Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance = new Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify Deserialize(byte[] buffer, Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Unbounded loop with one known tag; any other field is skipped.
		/// </summary>
		public static Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify Deserialize(System.IO.Stream stream, Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
                    #region Field BtlId 1 Uint64
                    // Tag 8 is field 1 with varint wire type; the last occurrence wins.
                    case 8:
                        instance.BtlId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		/// <summary>
		/// Bounded by a varint length read from the stream before the body.
		/// </summary>
		public static Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify DeserializeLengthDelimited(System.IO.Stream stream, Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				// Within the bounded body, a missing byte throws EndOfStreamException.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    #region Field BtlId 1 Uint64
                    case 8:
                        instance.BtlId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Bounded by the caller's length instead of a prefix.
		/// </summary>
		public static Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify DeserializeLength(System.IO.Stream stream, int length, Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
                    #region Field BtlId 1 Uint64
                    case 8:
                        instance.BtlId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    #endregion
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Writes field 1 even when BtlId is zero.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            #region Field BtlId 1 Uint64
            // Example: BtlId 300 is written as 08 AC 02; the varint puts the low seven bits 0x2C
            // in the first byte with the continuation bit set, making 0xAC, and the remaining 0x02
            // in the next byte.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BtlId);
            #endregion

			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Example: the three-byte body 08 AC 02 is written as 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.ITCrossArenaFinalBattlePlayerLoadFailedNotify instance)
		{
				byte[] data = SerializeToBytes(instance);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
		}

        #region Property BtlId 1 Uint64

        public ulong BtlId { get; set; }

        #endregion
	}
}

namespace Proto
{
	/// <summary>
	/// Message holding only a repeated nested ITCrossArenaAvaiPlayerInfo list (field 1).
	/// </summary>
	[global::System.Serializable]
	public class ITCrossArenaAvaiPlayerInfoNotify
	{
		public ITCrossArenaAvaiPlayerInfoNotify(){}
		/// <summary>
		/// Decodes until end of stream into a fresh instance with an empty list.
		/// </summary>
		public static Proto.ITCrossArenaAvaiPlayerInfoNotify Deserialize(System.IO.Stream stream)
		{
			Proto.ITCrossArenaAvaiPlayerInfoNotify instance = new Proto.ITCrossArenaAvaiPlayerInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static Proto.ITCrossArenaAvaiPlayerInfoNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			Proto.ITCrossArenaAvaiPlayerInfoNotify instance = new Proto.ITCrossArenaAvaiPlayerInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static Proto.ITCrossArenaAvaiPlayerInfoNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			Proto.ITCrossArenaAvaiPlayerInfoNotify instance = new Proto.ITCrossArenaAvaiPlayerInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.ITCrossArenaAvaiPlayerInfoNotify Deserialize(byte[] buffer)
		{
			Proto.ITCrossArenaAvaiPlayerInfoNotify instance = new Proto.ITCrossArenaAvaiPlayerInfoNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Appends decoded infos to any the given instance already holds.
		/// </summary>
		public static Proto.ITCrossArenaAvaiPlayerInfoNotify Deserialize(byte[] buffer, Proto.ITCrossArenaAvaiPlayerInfoNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Unbounded loop; each tag 10 adds one element.
		/// </summary>
		public static Proto.ITCrossArenaAvaiPlayerInfoNotify Deserialize(System.IO.Stream stream, Proto.ITCrossArenaAvaiPlayerInfoNotify instance)
		{
			// The list is created before the loop so the Add in case 10 has a target.
			if(instance.Infos == null)
				instance.Infos = new List<Proto.ITCrossArenaAvaiPlayerInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					#region Field Infos 1 LEN Message
					// Tag byte 10 is (1 << 3) | 2, field 1 with length-delimited wire type; the
					// element reads its own length prefix.
					case 10:
					instance.Infos.Add(Proto.ITCrossArenaAvaiPlayerInfo.DeserializeLengthDelimited(stream));
					continue;
					#endregion
					// Other tags, including field 1 with a non-length wire type, are skipped;
					// field number 0 throws.
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		/// <summary>
		/// Reads the outer length first, then decodes elements until the position reaches that end.
		/// </summary>
		public static Proto.ITCrossArenaAvaiPlayerInfoNotify DeserializeLengthDelimited(System.IO.Stream stream, Proto.ITCrossArenaAvaiPlayerInfoNotify instance)
		{
			if(instance.Infos == null)
				instance.Infos = new List<Proto.ITCrossArenaAvaiPlayerInfo>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					#region Field Infos 1 LEN Message
					case 10:
					// Each nested element's own prefix is read inside the outer limit; an element
					// that runs past it is caught by the check after the loop.
					instance.Infos.Add(Proto.ITCrossArenaAvaiPlayerInfo.DeserializeLengthDelimited(stream));
					continue;
					#endregion
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Decodes a caller-sized body; a length of 0 leaves only an ensured, possibly empty, list.
		/// </summary>
		public static Proto.ITCrossArenaAvaiPlayerInfoNotify DeserializeLength(System.IO.Stream stream, int length, Proto.ITCrossArenaAvaiPlayerInfoNotify instance)
		{
			if(instance.Infos == null)
				instance.Infos = new List<Proto.ITCrossArenaAvaiPlayerInfo>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					#region Field Infos 1 LEN Message
					case 10:
					instance.Infos.Add(Proto.ITCrossArenaAvaiPlayerInfo.DeserializeLengthDelimited(stream));
					continue;
					#endregion
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Writes each info as tag 10, its varint length and its bytes, in list order.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, Proto.ITCrossArenaAvaiPlayerInfoNotify instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            #region Field Infos 1 LEN Message
            // Null and empty lists both produce no bytes, so this message can serialize to zero
            // bytes.
            if(instance.Infos != null)
            {			
					foreach (var i in instance.Infos)
					{
						stream.WriteByte(10);
						// Resetting the scratch stream before each element keeps every length
						// prefix to that element's bytes alone.
						msField.SetLength(0);
						Proto.ITCrossArenaAvaiPlayerInfo.Serialize(msField, i);
						uint pv = (uint)msField.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pv);
						// Copies only the pv bytes written, not the spare capacity of the backing
						// buffer.
						stream.Write(msField.GetBuffer(), 0, (int)pv);
					}
            }
            #endregion

			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Returns a copy of the written body bytes with no prefix.
		/// </summary>
		public static byte[] SerializeToBytes(Proto.ITCrossArenaAvaiPlayerInfoNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the varint body length and then the body; an empty list gives the single byte 00.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.ITCrossArenaAvaiPlayerInfoNotify instance)
		{
				byte[] data = SerializeToBytes(instance);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
		}

        #region Property Infos 1 LEN Message
        /// <summary>
        /// After any decode this is non-null; serialization accepts null and writes nothing for it.
        /// </summary>
        public List<Proto.ITCrossArenaAvaiPlayerInfo> Infos { get; set; }

        #endregion
	}
}
