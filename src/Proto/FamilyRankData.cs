/*
 * Reads and writes one family ranking entry as a protocol buffers message with eight fields: five
 * varint numbers, two UTF-8 strings and an optional nested PlayerQQInfo message. The readers
 * decode known single-byte keys directly and skip unknown fields, and the three reading loops hold
 * the same field table. Writing emits the fields in number order, requires both strings to be set,
 * and writes the nested message only when present. The nested message is sized through a scratch
 * stream borrowed from ProtocolParser.Stack. FamilyRankRes uses the length-delimited reader and
 * Serialize to store each entry of its list.
 */
using System.Collections.Generic;
namespace Proto
{
	
	[global::System.Serializable]
	public class FamilyRankData
	{

		public FamilyRankData()
		{
		}


		/// <summary>
		/// Reads until the stream ends, so the stream must contain this entry alone; fields absent
		/// from the input keep their defaults of 0 or null.
		/// </summary>
		public static FamilyRankData Deserialize(global::System.IO.Stream stream)
		{
			var instance = new FamilyRankData();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyRankData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new FamilyRankData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyRankData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new FamilyRankData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyRankData Deserialize(byte[] buffer)
		{
			var instance = new FamilyRankData();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyRankData Deserialize(byte[] buffer, FamilyRankData instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyRankData Deserialize(global::System.IO.Stream stream, FamilyRankData instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// A key byte is the field number shifted left three bits plus the wire type.
					// Bytes 8, 24, 32, 40 and 56 are varint fields 1, 3, 4, 5 and 7; 18 and 50 are
					// length-prefixed strings in fields 2 and 6; 66 is field 8, a length-prefixed
					// nested message.
					case 8:
						instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						// ReadString reads a varint byte count and then that many bytes as UTF-8.
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						// LeaderId and the field-7 id are 64-bit varints, so values above the uint
						// range are kept intact.
						instance.LeaderId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.LeaderName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.FamilId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 66:
						// A QqInfo that already exists is handed to the reader to be filled in
						// place instead of being replaced; only when it is null is a new object
						// created.
						if(instance.QqInfo == null)
							instance.QqInfo = PlayerQQInfo.DeserializeLengthDelimited(stream);
						else
							PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
						continue;
				}
				
				// Keys longer than one byte, or fields not listed above, fall through to full key
				// decoding and are skipped.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static FamilyRankData DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyRankData instance)
		{
			// This prefix is the entry's size as written by FamilyRankRes.Serialize; with Position
			// at 20 after the prefix and a prefix value of 15, the entry ends at offset 35.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit leaves the stream at the next key of the enclosing
				// message; overshooting means a field crossed the entry's boundary.
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.LeaderId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.LeaderName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.FamilId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 66:
						if(instance.QqInfo == null)
							instance.QqInfo = PlayerQQInfo.DeserializeLengthDelimited(stream);
						else
							PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static FamilyRankData DeserializeLength(global::System.IO.Stream stream, int length, FamilyRankData instance)
		{
			// The caller gives the size directly; a length of 0 yields an instance with no fields
			// read.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.LeaderId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.LeaderName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.FamilId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 66:
						if(instance.QqInfo == null)
							instance.QqInfo = PlayerQQInfo.DeserializeLengthDelimited(stream);
						else
							PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
			

		public static void Serialize(global::System.IO.Stream stream, FamilyRankData instance)
		{
			// Scratch stream for the nested QqInfo block, returned to the stack once writing ends.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Rank, Level, Number and both ids are written even when zero, so each one takes at
			// least two bytes.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Rank);
			// This check runs after Rank has been written, so the stream already holds those bytes
			// when the exception is thrown.
			if (instance.Name == null)
				throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(18);
			// WriteBytes puts the UTF-8 byte count before the bytes as a varint; the count is in
			// bytes, not characters, so a name with multi-byte characters gets a prefix larger
			// than its Length.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
	
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Level);
	
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Number);
	
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.LeaderId);
			// LeaderName is required as well; an empty string passes and encodes as byte 50
			// followed by a zero length.
			if (instance.LeaderName == null)
				throw new global::System.ArgumentNullException("LeaderName", "Required by proto specification.");
			stream.WriteByte(50);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LeaderName));
	
			stream.WriteByte(56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.FamilId);
			// QqInfo is optional: when it is null, field 8 is left out, and a reader then leaves
			// QqInfo null.
			if (instance.QqInfo != null)
			{
				stream.WriteByte(66);
				msField.SetLength(0);
				// The nested message is encoded into the scratch stream first so that its length
				// can be written before it.
				PlayerQQInfo.Serialize(msField, instance.QqInfo);
				uint keyLength = (uint) msField.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, keyLength);
				// Only keyLength bytes of the internal buffer are copied, because GetBuffer may
				// return unused extra capacity.
				stream.Write(msField.GetBuffer(), 0, (int)keyLength);
			}

			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FamilyRankData instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Frames a standalone entry; FamilyRankRes instead writes its entries through its own
		/// scratch stream.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyRankData instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Get/Set

		public uint Rank {get; set;}
	
		public string Name {get; set;}
	
		public uint Level {get; set;}
	
		public uint Number {get; set;}
	
		public ulong LeaderId {get; set;}
	
		public string LeaderName {get; set;}
	
		public ulong FamilId {get; set;}
	
		public PlayerQQInfo QqInfo {get; set;}

		#endregion

	}

}
