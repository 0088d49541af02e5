/*
 * Defines five protocol buffer message types that read and write their fields as varints through
 * the SilentOrbit ProtocolParser helpers. Each class can read in three ways: to the end of a
 * stream, up to a varint length prefix, or up to a length the caller gives. The byte-array and
 * no-instance overloads wrap these by creating a MemoryStream or a fresh instance. Readers match
 * the one-byte keys 8 and 16 and skip any other key. Under the protobuf key rule (field number
 * shifted left three bits, ORed with the wire type), those two keys mean field 1 and field 2 with
 * wire type 0. Writers emit every field, even at zero, and SerializeLengthDelimited puts the byte
 * count of the SerializeToBytes output in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace Proto
{	
	/// <summary>
	/// Carries one unsigned value, Id, as protobuf field 1.
	/// </summary>
	[global::System.Serializable]
	public class PetGradeUpReq
	{
		public PetGradeUpReq(){}
		
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the whole rest of the stream is taken as one
		/// message; when several messages share a stream, use the length-delimited form instead.
		/// </summary>
		public static PetGradeUpReq Deserialize(System.IO.Stream stream)
		{
			var instance = new PetGradeUpReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the body, as written by SerializeLengthDelimited.
		/// </summary>
		public static PetGradeUpReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			PetGradeUpReq instance = new PetGradeUpReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// For callers that already know the body size from their own framing; the stream must sit
		/// on the first body byte.
		/// </summary>
		public static PetGradeUpReq DeserializeLength(System.IO.Stream stream, int length)
		{
			PetGradeUpReq instance = new PetGradeUpReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// An empty array yields an instance with Id 0; a null array makes the MemoryStream
		/// constructor throw ArgumentNullException.
		/// </summary>
		public static PetGradeUpReq Deserialize(byte[] buffer)
		{
			PetGradeUpReq instance = new PetGradeUpReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields absent from the buffer keep whatever the passed instance already held, so reusing
		/// an instance merges into it rather than resetting it.
		/// </summary>
		public static PetGradeUpReq Deserialize(byte[] buffer, PetGradeUpReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Never touches stream.Position, so unlike the bounded readers it also works on streams
		/// that cannot report a position.
		/// </summary>
		public static PetGradeUpReq Deserialize(System.IO.Stream stream, PetGradeUpReq instance)
		{
			while(true)
			{
				// The keys this message knows fit in one byte, so they are matched on the raw byte
				// before any general key decoding.
				int n = stream.ReadByte();
				if (n == -1)
					break;
				switch(n)
				{
					// A repeated key 8 overwrites the earlier Id, so the last value in the stream
					// wins.
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Reached for any other byte, e.g. 9 (field 1, wire type 1), which is
						// skipped rather than stored in Id. The cast is lossless because n is 0 to
						// 255 here. ReadKey reads further bytes when the first has its high bit
						// set, as it does for field numbers 16 and up.
						var k = ProtocolParser.ReadKey((byte)n, stream);
						// Bytes 0 to 7 decode to field 0, which protobuf never assigns, so such a
						// byte means the stream is misaligned or corrupt.
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						// Moves past the value according to its wire type, so fields this class
						// does not know do not stop parsing.
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static PetGradeUpReq DeserializeLengthDelimited(System.IO.Stream stream, PetGradeUpReq instance)
		{
			// The uint prefix is widened to long before the position is added, so the end offset
			// cannot overflow. For the bytes 03 08 AC 02 read from position 0, the prefix leaves
			// Position at 1 and the end becomes 4.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			// Needs the stream's Position getter, so the stream must support reporting its
			// position.
			while(stream.Position < length)
			{
				int n = stream.ReadByte();
				// Inside the declared bounds an end of stream is an error, unlike in the plain
				// reader, because the prefix promised more bytes.
				if(n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			// The loop only exits at or beyond the end. For the bytes 02 08 AC 02, the end is 3,
			// but reading the value AC 02 leaves Position at 4, so this throws.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PetGradeUpReq DeserializeLength(System.IO.Stream stream, int length, PetGradeUpReq instance)
		{
			// A length of 0 skips the loop and returns the instance unchanged. A negative length
			// puts the limit before the current position, so the loop does not run and the check
			// below throws.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int n = stream.ReadByte();
				if(n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, PetGradeUpReq instance)
		{
			// Each Pop here is matched by the Push at the end, so the shared stack has its earlier
			// size again after a normal return.
			var msField = ProtocolParser.Stack.Pop();
			// Id is written even when it is 0, which still costs the two bytes 08 00.
			stream.WriteByte(8);
			// Id 300 is written as AC 02: the low seven bits 0x2C get the continuation bit, then
			// 300 >> 7 = 2 follows, giving the body 08 AC 02.
			ProtocolParser.WriteUInt32(stream, instance.Id);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PetGradeUpReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns only the bytes written, so the array length equals the body
				// size.
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built first because its length must be known before the prefix is written;
		/// for Id 300 the output is 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, PetGradeUpReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		private uint _Id = default(uint);
		public uint Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
	}

}

namespace Proto
{	
	/// <summary>
	/// Carries Add as field 1 (unsigned varint) and Ok as field 2 (bool varint).
	/// </summary>
	[global::System.Serializable]
	public class PetGradeUpRes
	{
		public PetGradeUpRes(){}
		
		
		/// <summary>
		/// Since reading stops only at end of stream, any trailing bytes that start with 8 or 16
		/// would overwrite Add or Ok.
		/// </summary>
		public static PetGradeUpRes Deserialize(System.IO.Stream stream)
		{
			var instance = new PetGradeUpRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PetGradeUpRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			PetGradeUpRes instance = new PetGradeUpRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PetGradeUpRes DeserializeLength(System.IO.Stream stream, int length)
		{
			PetGradeUpRes instance = new PetGradeUpRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PetGradeUpRes Deserialize(byte[] buffer)
		{
			PetGradeUpRes instance = new PetGradeUpRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PetGradeUpRes Deserialize(byte[] buffer, PetGradeUpRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PetGradeUpRes Deserialize(System.IO.Stream stream, PetGradeUpRes instance)
		{
			while(true)
			{
				int n = stream.ReadByte();
				// A -1 on the very first read means an empty stream, and the instance comes back
				// with Add 0 and Ok false.
				if (n == -1)
					break;
				switch(n)
				{
					case 8:
						instance.Add = ProtocolParser.ReadUInt32(stream);
						continue;
					// 16 is (2 << 3) | 0, field 2 with wire type 0, read through ReadBool.
					case 16:
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					default:
						// A key such as 18 (field 2, wire type 2) lands here instead of setting
						// Ok, and its length-prefixed value is skipped.
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static PetGradeUpRes DeserializeLengthDelimited(System.IO.Stream stream, PetGradeUpRes instance)
		{
			// Add and Ok keep their previous values when the delimited body omits them, because
			// only matched keys assign.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int n = stream.ReadByte();
				if(n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 8:
						instance.Add = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			// This trips when the body ends partway through a varint, e.g. a prefix of 3 over 08
			// 05 10 01.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PetGradeUpRes DeserializeLength(System.IO.Stream stream, int length, PetGradeUpRes instance)
		{
			// length is an int but stream.Position is long, so the sum is computed in long.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int n = stream.ReadByte();
				if(n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 8:
						instance.Add = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, PetGradeUpRes instance)
		{
			// The popped value is not written to the stream; it is pushed back before the method
			// returns.
			var msField = ProtocolParser.Stack.Pop();
			// Add is written before Ok. Readers accept either order because they match keys, not
			// positions.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Add);
			stream.WriteByte(16);
			// With protobuf's bool encoding, Add 5 and Ok true give the body 08 05 10 01.
			ProtocolParser.WriteBool(stream, instance.Ok);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PetGradeUpRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, PetGradeUpRes instance)
		{
			// For Add 5 and Ok true the body is four bytes, so the prefix is the single byte 04.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		private uint _Add = default(uint);
		public uint Add
		{
			get { return _Add; }
			set { _Add = value; }
		}
		
		private bool _Ok = default(bool);
		public bool Ok
		{
			get { return _Ok; }
			set { _Ok = value; }
		}
	}

}

namespace Proto
{	
	/// <summary>
	/// Has the same wire layout as PetGradeUpReq, with Id under key 8 only, so bytes written by
	/// either class read the same way in the other.
	/// </summary>
	[global::System.Serializable]
	public class PetStarUpReq
	{
		public PetStarUpReq(){}
		
		
		public static PetStarUpReq Deserialize(System.IO.Stream stream)
		{
			var instance = new PetStarUpReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PetStarUpReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			PetStarUpReq instance = new PetStarUpReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PetStarUpReq DeserializeLength(System.IO.Stream stream, int length)
		{
			PetStarUpReq instance = new PetStarUpReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PetStarUpReq Deserialize(byte[] buffer)
		{
			PetStarUpReq instance = new PetStarUpReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PetStarUpReq Deserialize(byte[] buffer, PetStarUpReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PetStarUpReq Deserialize(System.IO.Stream stream, PetStarUpReq instance)
		{
			while(true)
			{
				int n = stream.ReadByte();
				if (n == -1)
					break;
				switch(n)
				{
					// A key of 16 is not matched here and falls to the default branch, so it is
					// skipped rather than rejected.
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static PetStarUpReq DeserializeLengthDelimited(System.IO.Stream stream, PetStarUpReq instance)
		{
			// The prefix must itself be a valid varint; its bytes are consumed before the body
			// bounds are computed.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int n = stream.ReadByte();
				if(n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			// Leaves the stream past the last body byte on success, ready for the next
			// length-delimited message.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PetStarUpReq DeserializeLength(System.IO.Stream stream, int length, PetStarUpReq instance)
		{
			// The limit is fixed before reading, so bytes of a following message are never read as
			// part of this one.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int n = stream.ReadByte();
				if(n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, PetStarUpReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// The key byte is written directly because field 1 with wire type 0 fits in one byte.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PetStarUpReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, PetStarUpReq instance)
		{
			// Builds a temporary MemoryStream per call through SerializeToBytes before copying its
			// bytes to the target stream.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		private uint _Id = default(uint);
		public uint Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
	}

}

namespace Proto
{	
	/// <summary>
	/// Carries Id as field 1 and Kind as field 2, both unsigned varints.
	/// </summary>
	[global::System.Serializable]
	public class PetOnBattleReq
	{
		public PetOnBattleReq(){}
		
		
		public static PetOnBattleReq Deserialize(System.IO.Stream stream)
		{
			var instance = new PetOnBattleReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PetOnBattleReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			PetOnBattleReq instance = new PetOnBattleReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PetOnBattleReq DeserializeLength(System.IO.Stream stream, int length)
		{
			PetOnBattleReq instance = new PetOnBattleReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PetOnBattleReq Deserialize(byte[] buffer)
		{
			PetOnBattleReq instance = new PetOnBattleReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PetOnBattleReq Deserialize(byte[] buffer, PetOnBattleReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PetOnBattleReq Deserialize(System.IO.Stream stream, PetOnBattleReq instance)
		{
			while(true)
			{
				int n = stream.ReadByte();
				if (n == -1)
					break;
				switch(n)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						// Key 16 stores into Kind; as with Id, a repeated key keeps only the last
						// value.
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static PetOnBattleReq DeserializeLengthDelimited(System.IO.Stream stream, PetOnBattleReq instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int n = stream.ReadByte();
				if(n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						// The same key mapping as the unbounded reader, but limited to the
						// prefixed length.
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PetOnBattleReq DeserializeLength(System.IO.Stream stream, int length, PetOnBattleReq instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int n = stream.ReadByte();
				if(n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						// Kind is read only while the stream position is below the caller's limit;
						// a value crossing the limit causes the check below to throw.
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, PetOnBattleReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			// Kind is written even when 0; Id 1 and Kind 2 give the body 08 01 10 02.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PetOnBattleReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, PetOnBattleReq instance)
		{
			// For Id 1 and Kind 2 the body is four bytes, so the prefix written is 04.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		private uint _Id = default(uint);
		public uint Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		
		private uint _Kind = default(uint);
		public uint Kind
		{
			get { return _Kind; }
			set { _Kind = value; }
		}
	}

}

namespace Proto
{	
	/// <summary>
	/// Carries Id as field 1 and a uint property named Position as field 2, both varints. This
	/// Position belongs to the message and has nothing to do with the stream position the bounded
	/// readers use.
	/// </summary>
	[global::System.Serializable]
	public class PetProtectReq
	{
		public PetProtectReq(){}
		
		
		public static PetProtectReq Deserialize(System.IO.Stream stream)
		{
			var instance = new PetProtectReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PetProtectReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			PetProtectReq instance = new PetProtectReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PetProtectReq DeserializeLength(System.IO.Stream stream, int length)
		{
			PetProtectReq instance = new PetProtectReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PetProtectReq Deserialize(byte[] buffer)
		{
			PetProtectReq instance = new PetProtectReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PetProtectReq Deserialize(byte[] buffer, PetProtectReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PetProtectReq Deserialize(System.IO.Stream stream, PetProtectReq instance)
		{
			while(true)
			{
				int n = stream.ReadByte();
				if (n == -1)
					break;
				switch(n)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						// Field 2 goes into the message's Position property, not the stream's.
						instance.Position = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static PetProtectReq DeserializeLengthDelimited(System.IO.Stream stream, PetProtectReq instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int n = stream.ReadByte();
				if(n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						// The message property is set here, while the loop condition reads
						// stream.Position; the two are separate values.
						instance.Position = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PetProtectReq DeserializeLength(System.IO.Stream stream, int length, PetProtectReq instance)
		{
			// The limit comes from stream.Position, the stream's offset, not from the message
			// field of the same name.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int n = stream.ReadByte();
				if(n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Position = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var k = ProtocolParser.ReadKey((byte)n, stream);
						if (k.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, PetProtectReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			// Position is written after Id; Id 7 and Position 3 give the body 08 07 10 03.
			ProtocolParser.WriteUInt32(stream, instance.Position);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PetProtectReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, PetProtectReq instance)
		{
			// For Id 7 and Position 3 the body is four bytes, so the prefix written is 04.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		private uint _Id = default(uint);
		public uint Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		
		/// <summary>
		/// Holds field 2 only; setting it never moves any stream.
		/// </summary>
		private uint _Position = default(uint);
		public uint Position
		{
			get { return _Position; }
			set { _Position = value; }
		}
	}

}
