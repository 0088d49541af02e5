/*
 * Converts three arena message types to and from the protocol buffer wire format, using the
 * SilentOrbit ProtocolParser helpers. Each class has three reading loops. One reads to the end of
 * the stream, one reads a varint length prefix and then that many bytes, and one reads a length
 * the caller supplies. All three decode the same fixed key bytes and merge into either a new or a
 * supplied instance. Nested team records are read and written only through CTeamInfo. Writers
 * borrow a scratch MemoryStream from the shared ProtocolParser.Stack, stage each nested record in
 * it to learn its byte length, and push it back when done.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Message with two team records, Enemy (field 1) and Our (field 2), plus Score (field 3) and
	/// Source (field 4) as varint unsigned integers; Serialize requires both team records to be
	/// non-null.
	/// </summary>
	[global::System.Serializable]
	public class CteamArenaInfoRes
	{
		/// <summary>
		/// Reads fields until the stream reports end of data, so the stream must hold this one
		/// message and nothing after it.
		/// </summary>
		public static CteamArenaInfoRes Deserialize(Stream stream)
		{
			var instance = new CteamArenaInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body, which lets several messages sit
		/// back to back in one stream.
		/// </summary>
		public static CteamArenaInfoRes DeserializeLengthDelimited(Stream stream)
		{
			CteamArenaInfoRes instance =  new CteamArenaInfoRes();;
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position, with the caller supplying the size
		/// instead of a prefix.
		/// </summary>
		public static CteamArenaInfoRes DeserializeLength(Stream stream, int length)
		{
			CteamArenaInfoRes instance =  new CteamArenaInfoRes();;
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the array in a MemoryStream and treats the whole array as one message.
		/// </summary>
		public static CteamArenaInfoRes Deserialize(byte[] buffer)
		{
			var instance = new CteamArenaInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the array's fields into an existing instance: scalars that are read overwrite old
		/// values, and team records already present are filled in place rather than replaced.
		/// </summary>
		public static CteamArenaInfoRes Deserialize(byte[] buffer, CteamArenaInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Main reading loop. Each field starts with a key whose value is field number times 8 plus
		/// wire type, and the four known keys fit in one byte. For example, 18 = 2*8+2 means field
		/// 2 with the length-delimited wire type.
		/// </summary>
		public static CteamArenaInfoRes Deserialize(Stream stream, CteamArenaInfoRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// Running out of data is the normal end of the message in this loop, not an error.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1, length-delimited. If the field occurs again, the new data
					// is merged into the existing Enemy instead of discarding it.
					case 10:
						if (instance.Enemy == null)
							instance.Enemy = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Enemy);
						continue;
					// Key 18 is field 2, length-delimited, handled with the same merge rule as
					// Enemy.
					case 18:
						if (instance.Our == null)
							instance.Our = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Our);
						continue;
					// Key 24 is field 3 with the varint wire type (3*8+0); if it appears twice,
					// the later value wins.
					case 24:
						instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// Key 32 is field 4 as a varint (4*8+0).
					case 32:
						instance.Source = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Any other byte starts an unknown or multi-byte key, and ReadKey finishes
				// decoding it from the stream so the field can be skipped.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field number 0 is never valid on the wire, so seeing it means the reader has
				// lost its place in the data.
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				// Unknown fields are skipped according to their wire type, so messages that carry
				// extra fields still parse.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		/// <summary>
		/// Bounded variant: the body ends at a byte offset computed from the prefix, so the stream
		/// must support Position.
		/// </summary>
		public static CteamArenaInfoRes DeserializeLengthDelimited(Stream stream, CteamArenaInfoRes instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// The limit is absolute. For example, a prefix of 5 read so that Position then stands
			// at 100 gives a limit of 105.
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit is success. Landing beyond it means a nested field
				// ran over the declared size, and that is reported rather than accepted.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				// Unlike the unbounded loop, running out of data before the limit means a
				// truncated message, and this throws.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if (instance.Enemy == null)
							instance.Enemy = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Enemy);
						continue;
					case 18:
						if (instance.Our == null)
							instance.Our = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Our);
						continue;
					case 24:
						instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Source = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static CteamArenaInfoRes DeserializeLength(Stream stream, int length, CteamArenaInfoRes instance)
		{
			// Same bounded loop as the prefixed reader, but the limit comes from the caller. A
			// length of 0 returns the instance unchanged, and a negative length fails the first
			// check and throws.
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if (instance.Enemy == null)
							instance.Enemy = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Enemy);
						continue;
					case 18:
						if (instance.Our == null)
							instance.Our = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Our);
						continue;
					case 24:
						instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Source = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		
		/// <summary>
		/// Writes fields in field-number order. Enemy and Our throw ArgumentNullException when
		/// null, while Score and Source are always written, even when 0.
		/// </summary>
		public static void Serialize(Stream stream, CteamArenaInfoRes instance)
		{
			// The scratch buffer is borrowed from the library's shared stack, reused for both team
			// records and pushed back at the end.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Enemy == null)
				throw new global::System.ArgumentNullException("Enemy", "Required by proto specification.");
			stream.WriteByte(10);
			// Truncating first makes sure the measured length covers only this record and no bytes
			// from an earlier use.
			msField.SetLength(0);
			CTeamInfo.Serialize(msField, instance.Enemy);
			// The nested record is staged first because its byte count has to come before its
			// bytes on the wire.
			uint sizeEnemy = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeEnemy);
			// GetBuffer returns the whole backing array, which can be longer than the data, so
			// only the first sizeEnemy bytes are copied.
			stream.Write(msField.GetBuffer(), 0, (int)sizeEnemy);
			// When Our is null, this throws after the Enemy field has already been written to
			// stream, so the stream holds a partial message.
			if (instance.Our == null)
				throw new global::System.ArgumentNullException("Our", "Required by proto specification.");
			stream.WriteByte(18);
			msField.SetLength(0);
			CTeamInfo.Serialize(msField, instance.Our);
			uint sizeOur = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeOur);
			stream.Write(msField.GetBuffer(), 0, (int)sizeOur);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Source);
			// Returns the scratch buffer to the stack so the next serializer can reuse it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of exactly the written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(CteamArenaInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Builds the whole byte array first so its length is known, then writes that length as a
		/// varint followed by the bytes, which is the layout DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CteamArenaInfoRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		/// <summary>
		/// Stays null until it is set, or until a reader meets field 1 and creates it.
		/// </summary>
		private CTeamInfo _Enemy = null;
		
		public CTeamInfo Enemy
		{
			get
			{
			return this._Enemy;
			}
			
			set
			{
				this._Enemy = value;
			}
		}

		private CTeamInfo _Our = null;
		
		public CTeamInfo Our
		{
			get
			{
			return this._Our;
			}
			
			set
			{
				this._Our = value;
			}
		}

		/// <summary>
		/// Defaults to 0. Because Serialize always writes it, a 0 is still sent explicitly.
		/// </summary>
		private uint _Score = default(uint);
		
		public uint Score
		{
			get
			{
			return this._Score;
			}
			
			set
			{
				this._Score = value;
			}
		}

		private uint _Source = default(uint);
		
		public uint Source
		{
			get
			{
			return this._Source;
			}
			
			set
			{
				this._Source = value;
			}
		}
	}
	
	
	/// <summary>
	/// Message with one team record, Info (field 1, required by Serialize), followed by Score
	/// (field 2) and Source (field 3) as varints. Its field numbers differ from CteamArenaInfoRes,
	/// so Score uses key 16 here instead of 24.
	/// </summary>
	[global::System.Serializable]
	public class CteamArenaEnemyChangeNotify
	{
		/// <summary>
		/// Reads to the end of the stream; the stream must contain only this message.
		/// </summary>
		public static CteamArenaEnemyChangeNotify Deserialize(Stream stream)
		{
			var instance = new CteamArenaEnemyChangeNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static CteamArenaEnemyChangeNotify DeserializeLengthDelimited(Stream stream)
		{
			CteamArenaEnemyChangeNotify instance =  new CteamArenaEnemyChangeNotify();;
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CteamArenaEnemyChangeNotify DeserializeLength(Stream stream, int length)
		{
			CteamArenaEnemyChangeNotify instance =  new CteamArenaEnemyChangeNotify();;
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CteamArenaEnemyChangeNotify Deserialize(byte[] buffer)
		{
			var instance = new CteamArenaEnemyChangeNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CteamArenaEnemyChangeNotify Deserialize(byte[] buffer, CteamArenaEnemyChangeNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Same end-of-stream loop as the other messages, with keys 10, 16 and 24 mapped to Info,
		/// Score and Source.
		/// </summary>
		public static CteamArenaEnemyChangeNotify Deserialize(Stream stream, CteamArenaEnemyChangeNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1, length-delimited, and merges into an existing Info when
					// one is present.
					case 10:
						if (instance.Info == null)
							instance.Info = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					// Key 16 is field 2 with the varint wire type (2*8+0).
					case 16:
						instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// Key 24 is field 3 as a varint (3*8+0).
					case 24:
						instance.Source = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		/// <summary>
		/// Prefix-bounded reader. Its offset check and truncation rules match those of the other
		/// messages.
		/// </summary>
		public static CteamArenaEnemyChangeNotify DeserializeLengthDelimited(Stream stream, CteamArenaEnemyChangeNotify instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if (instance.Info == null)
							instance.Info = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Source = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		/// <summary>
		/// Caller-bounded reader over length bytes; overrunning the limit throws, and stopping
		/// exactly on it ends the read.
		/// </summary>
		public static CteamArenaEnemyChangeNotify DeserializeLength(Stream stream, int length, CteamArenaEnemyChangeNotify instance)
		{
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if (instance.Info == null)
							instance.Info = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Source = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		
		/// <summary>
		/// Info is checked before anything is written, so a null Info leaves the stream untouched.
		/// Score and Source follow unconditionally.
		/// </summary>
		public static void Serialize(Stream stream, CteamArenaEnemyChangeNotify instance)
		{
			// Scratch buffer used only to measure the Info record before its length prefix is
			// written.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Info == null)
				throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			msField.SetLength(0);
			CTeamInfo.Serialize(msField, instance.Info);
			uint sizeInfo = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeInfo);
			stream.Write(msField.GetBuffer(), 0, (int)sizeInfo);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Source);
			// Hands the scratch buffer back to the shared stack.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(CteamArenaEnemyChangeNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Length-prefixed writer that pairs with DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CteamArenaEnemyChangeNotify instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		/// <summary>
		/// Stays null until it is set, or until key 10 is read.
		/// </summary>
		private CTeamInfo _Info = null;
		
		public CTeamInfo Info
		{
			get
			{
			return this._Info;
			}
			
			set
			{
				this._Info = value;
			}
		}

		private uint _Score = default(uint);
		

		public uint Score
		{
			get
			{
			return this._Score;
			}
			
			set
			{
				this._Score = value;
			}
		}

		private uint _Source= default(uint);

		
		public uint Source
		{
			get
			{
			return this._Source;
			}
			
			set
			{
				this._Source = value;
			}
		}
	}
	
	
	/// <summary>
	/// Message with State (field 1, varint), an optional Team record (field 2) and Num (field 3,
	/// varint).
	/// </summary>
	[global::System.Serializable]
	public class CteamArenaStateRes
	{
		public static CteamArenaStateRes Deserialize(Stream stream)
		{
			var instance = new CteamArenaStateRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CteamArenaStateRes DeserializeLengthDelimited(Stream stream)
		{
			CteamArenaStateRes instance =  new CteamArenaStateRes();;
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CteamArenaStateRes DeserializeLength(Stream stream, int length)
		{
			CteamArenaStateRes instance =  new CteamArenaStateRes();;
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CteamArenaStateRes Deserialize(byte[] buffer)
		{
			var instance = new CteamArenaStateRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CteamArenaStateRes Deserialize(byte[] buffer, CteamArenaStateRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Field 1 here is a varint, so its key is 8 rather than 10. Field 2 stays length-delimited
		/// at key 18.
		/// </summary>
		public static CteamArenaStateRes Deserialize(Stream stream, CteamArenaStateRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// Key 18 is field 2, length-delimited, and merges into an existing Team when
					// one is present.
					case 18:
						if (instance.Team == null)
							instance.Team = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Team);
						continue;
					// Key 24 is field 3 as a varint, and the last occurrence wins.
					case 24:
						instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		/// <summary>
		/// Prefix-bounded reader with the same limit arithmetic as the other messages'
		/// length-delimited readers.
		/// </summary>
		public static CteamArenaStateRes DeserializeLengthDelimited(Stream stream, CteamArenaStateRes instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						if (instance.Team == null)
							instance.Team = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Team);
						continue;
					case 24:
						instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		/// <summary>
		/// Caller-bounded reader; a length of 0 leaves every field at its current value.
		/// </summary>
		public static CteamArenaStateRes DeserializeLength(Stream stream, int length, CteamArenaStateRes instance)
		{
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						if (instance.Team == null)
							instance.Team = CTeamInfo.DeserializeLengthDelimited(stream);
						else
							CTeamInfo.DeserializeLengthDelimited(stream, instance.Team);
						continue;
					case 24:
						instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		
		/// <summary>
		/// Unlike the other two messages, the team record here is optional: a null Team is left
		/// out, while State and Num are always written.
		/// </summary>
		public static void Serialize(Stream stream, CteamArenaStateRes instance)
		{
			// The scratch buffer is popped and pushed back even when Team is null and the buffer
			// goes unused.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.State);
			if (instance.Team != null)
			{
				stream.WriteByte(18);
				// Truncated before use so that only this Team record's bytes are measured.
				msField.SetLength(0);
				CTeamInfo.Serialize(msField, instance.Team);
				uint sizeTeam = (uint)msField.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeTeam);
				stream.Write(msField.GetBuffer(), 0, (int)sizeTeam);
			}
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Num);
			// Returns the scratch buffer whether or not Team was written.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(CteamArenaStateRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to an array first so that the varint length prefix can be written before the
		/// body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CteamArenaStateRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		private uint _State = default(uint);
		
		public uint State
		{
			get
			{
			return this._State;
			}
			
			set
			{
				this._State = value;
			}
		}

		/// <summary>
		/// A null Team after reading means field 2 did not appear in the input.
		/// </summary>
		private CTeamInfo _Team = null;
		
		public CTeamInfo Team
		{
			get
			{
			return this._Team;
			}
			
			set
			{
				this._Team = value;
			}
		}

		/// <summary>
		/// Defaults to 0, and Serialize writes it even at that value.
		/// </summary>
		private uint _Num = default(uint);
		
		public uint Num
		{
			get
			{
			return this._Num;
			}
			
			set
			{
				this._Num = value;
			}
		}
	}
}
