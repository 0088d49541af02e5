/*
 * Message classes that each hold a few fields and convert themselves to and from the protocol
 * buffers wire format through static methods built on the SilentOrbit ProtocolParser helpers.
 * BgPlayerInfo pairs two nested records, BgTeamInfoRes and BgTeamMemInfoNotify carry a list of
 * BgPlayerInfo plus two 64-bit ids, and BgTeamNewMemNotify wraps one BgPlayerInfo. On writing,
 * each nested message is first serialized into a scratch MemoryStream borrowed from
 * ProtocolParser.Stack, so its length can be written before its bytes; the scratch stream is
 * pushed back when the outer write ends. On reading, each class reads key bytes in a loop, hands
 * length-prefixed sub-messages to the nested type's DeserializeLengthDelimited and skips keys it
 * does not know. The Deserialize overloads differ only in where they stop: at the end of the
 * stream, at a length prefix read from the stream, or at a length the caller gives.
 */
using System;
namespace Proto{
	#region Messages
	/// <summary>
	/// Player record made of two nested messages: field 1 is BaseInfo and field 2 is BgBaseInfo.
	/// Serialize refuses to write the record if either is null, while the Deserialize methods leave
	/// a missing one null.
	/// </summary>
	[global::System.Serializable]
	public class BgPlayerInfo
	{
		public BgPlayerInfo() {}
		private global::Proto.PlayerBaseInfo _BaseInfo;
		public global::Proto.PlayerBaseInfo BaseInfo
		{
			get { return _BaseInfo; }
			set
			{
				_BaseInfo = value;
			}
		}
		private global::Proto.BgBaseInfo _BgBaseInfo;
		public global::Proto.BgBaseInfo BgBaseInfo
		{
			get { return _BgBaseInfo; }
			set
			{
				_BgBaseInfo = value;
			}
		}
		#region Instrumentation
		/// <summary>
		/// Writes both fields without any outer length prefix, in field-number order: BaseInfo
		/// first, then BgBaseInfo.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::Proto.BgPlayerInfo instance)
		{
			// One borrowed scratch stream serves both fields, so each field clears it with
			// SetLength(0) before use, and it goes back to the Stack only after the last copy.
			var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// The check runs before any byte of the field is written. A null BaseInfo therefore
			// throws with nothing on the output, while a null BgBaseInfo throws after field 1 is
			// already on the stream.
			if (instance.BaseInfo == null)
				throw new System.ArgumentNullException("BaseInfo", "Required by proto specification.");
			// BaseInfo
			stream.WriteByte(10);
			// The key byte 10 just written is field 1 with wire type 2 (length-delimited), because
			// a key is the field number times 8 plus the wire type: 1*8+2 = 10.
			ms.SetLength(0);
			global::Proto.PlayerBaseInfo.Serialize(ms, instance.BaseInfo);
			// The nested length must precede the payload, so it is taken from the filled scratch
			// stream and written as a varint. A 5-byte BaseInfo comes out as 10, 5, then the 5
			// bytes.
			var _num = (uint)ms.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _num);
			// GetBuffer exposes the scratch stream's internal array, which can be longer than the
			// data, so only the first _num bytes are copied.
			stream.Write(ms.GetBuffer(), 0, (int)_num);
			if (instance.BgBaseInfo == null)
				throw new System.ArgumentNullException("BgBaseInfo", "Required by proto specification.");
			// BgBaseInfo
			stream.WriteByte(18);
			// The key byte 18 before this is field 2, wire type 2 (2*8+2). Clearing is safe here
			// because BaseInfo's bytes were already copied out to the output.
			ms.SetLength(0);
			global::Proto.BgBaseInfo.Serialize(ms, instance.BgBaseInfo);
			var _num2 = (uint)ms.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _num2);
			stream.Write(ms.GetBuffer(), 0, (int)_num2);
			// The pool gets the stream back only now, since the array from GetBuffer is read up to
			// the last Write.
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		/// <summary>
		/// Writes into a fresh growable MemoryStream and copies out exactly the used bytes with
		/// ToArray. The result carries no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(global::Proto.BgPlayerInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Serializes to an array first so the total size is known, then writes that size as a
		/// varint followed by the bytes. This is the form that DeserializeLengthDelimited reads
		/// back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgPlayerInfo instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Treats the whole buffer as one message with no prefix, and parsing stops at the buffer's
		/// end.
		/// </summary>
		public static global::Proto.BgPlayerInfo Deserialize(byte[] buffer)
		{
			var instance = new global::Proto.BgPlayerInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges the buffer into an existing instance. Fields found in the buffer replace or merge
		/// into what the instance holds, and fields that are absent keep their values.
		/// </summary>
		public static global::Proto.BgPlayerInfo Deserialize(byte[] buffer, global::Proto.BgPlayerInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static global::Proto.BgPlayerInfo Deserialize(global::System.IO.Stream stream)
		{
			var instance = new global::Proto.BgPlayerInfo();
			Deserialize(stream, instance);
			return instance;
		}
		public static global::Proto.BgPlayerInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new global::Proto.BgPlayerInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// The length counts bytes from the stream's current Position.
		/// </summary>
		public static global::Proto.BgPlayerInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new global::Proto.BgPlayerInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Reads keys until ReadByte returns -1, so the entire rest of the stream is taken as this
		/// message. An empty stream returns the instance unchanged, which leaves both fields null
		/// on a new instance.
		/// </summary>
		public static global::Proto.BgPlayerInfo Deserialize(global::System.IO.Stream stream, global::Proto.BgPlayerInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Every key this class knows fits in one byte and is matched directly. Any other
				// byte falls through to the generic key parsing below.
				switch (keyByte)
				{
					case 10:
						// A second occurrence of field 1 is merged into the existing BaseInfo
						// rather than replacing it, because that object is passed to the nested
						// reader.
						if (instance.BaseInfo == null)
							instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 18:
						if (instance.BgBaseInfo == null)
							instance.BgBaseInfo = global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream, instance.BgBaseInfo);
						continue;
				}
                 // ReadKey decodes the key starting from the byte already consumed and may read
                 // further varint bytes. Field number 0 is not valid in the format, so it marks
                 // corrupt input. SkipKey then moves past the value according to its wire type, so
                 // unknown fields are ignored without derailing the read.
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		/// <summary>
		/// Reads a varint length, then parses fields until Position reaches that many bytes past
		/// the prefix, so the stream must support Position. Example: a prefix of 5 that leaves
		/// Position at 2 gives a limit of 7.
		/// </summary>
		public static global::Proto.BgPlayerInfo DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgPlayerInfo instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on limit ends the message. Going past it means some value's
				// length overran this message's bound, so the data is rejected.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				// Unlike Deserialize(stream), running out of bytes before limit is an error here,
				// because the prefix promised more.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.BaseInfo == null)
							instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					// The same merge rule as field 1 applies: an existing BgBaseInfo is filled in
					// place.
					case 18:
						if (instance.BgBaseInfo == null)
							instance.BgBaseInfo = global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream, instance.BgBaseInfo);
						continue;
				}
                 // Unknown fields are skipped inside the bound. A skip that overshoots limit is
                 // caught by the Position check at the top of the next pass.
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		/// <summary>
		/// Runs the same loop as DeserializeLengthDelimited, except that the byte count comes from
		/// the caller instead of from a prefix on the stream. With Position 100 and length 20,
		/// parsing ends at 120.
		/// </summary>
		public static global::Proto.BgPlayerInfo DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.BgPlayerInfo instance)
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
				// Ending the stream before limit throws rather than returning a partly filled
				// instance.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.BaseInfo == null)
							instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 18:
						if (instance.BgBaseInfo == null)
							instance.BgBaseInfo = global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream, instance.BgBaseInfo);
						continue;
				}
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		#endregion
		
	}
	
	/// <summary>
	/// Team snapshot. Field 1 is a repeated BgPlayerInfo list, and fields 2 and 3 are unsigned
	/// 64-bit ids. The keys and field types are the same as in BgTeamMemInfoNotify, so bytes
	/// written by one parse as the other.
	/// </summary>
	[global::System.Serializable]
	public class BgTeamInfoRes
	{
		public BgTeamInfoRes() {}
		/// <summary>
		/// May be null. Serialize then writes no list entries, and every Deserialize overload
		/// replaces null with an empty list, so a null list comes back empty after a round trip.
		/// </summary>
		private global::System.Collections.Generic.List<global::Proto.BgPlayerInfo> _PlayerInfos;
		public global::System.Collections.Generic.List<global::Proto.BgPlayerInfo> PlayerInfos
		{
			get { return _PlayerInfos; }
			set { _PlayerInfos = value; }
		}
	
		/// <summary>
		/// Serialized on every call, even when 0, so it always takes at least two bytes on the
		/// wire: the key and a one-byte varint.
		/// </summary>
		private ulong _LeaderId;
		public ulong LeaderId
		{
			get { return _LeaderId; }
			set { _LeaderId = value; }
		}
		private ulong _TeamId;
		public ulong TeamId
		{
			get { return _TeamId; }
			set { _TeamId = value; }
		}
		#region Instrumentation
		public static void Serialize(global::System.IO.Stream stream, global::Proto.BgTeamInfoRes instance)
		{
			// One scratch stream is borrowed for the whole list and cleared before each player.
			var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.PlayerInfos != null)
			{
				// Each element becomes its own key 10 entry (field 1, wire type 2) with a length
				// prefix, written in list order. Elements must not be null, because
				// BgPlayerInfo.Serialize reads instance.BaseInfo first.
				foreach (var a in instance.PlayerInfos)
				{
					stream.WriteByte(10);
					ms.SetLength(0);
					// This inner call pops a different scratch stream from the Stack, so it does
					// not overwrite ms while ms is being filled.
					global::Proto.BgPlayerInfo.Serialize(ms, a);
					var _num = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _num);
					stream.Write(ms.GetBuffer(), 0, (int)_num);
				}
			}
			// Key 16 is field 2 with wire type 0 (2*8+0), a varint. A LeaderId of 300 is written
			// as 16, 0xAC, 0x02.
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.LeaderId);
			// Key 24 is field 3, wire type 0 (3*8+0).
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TeamId);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		public static byte[] SerializeToBytes(global::Proto.BgTeamInfoRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The prefix is the total size of all list entries plus both ids.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgTeamInfoRes instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public static global::Proto.BgTeamInfoRes Deserialize(byte[] buffer)
		{
			var instance = new global::Proto.BgTeamInfoRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static global::Proto.BgTeamInfoRes Deserialize(byte[] buffer, global::Proto.BgTeamInfoRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static global::Proto.BgTeamInfoRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new global::Proto.BgTeamInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static global::Proto.BgTeamInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new global::Proto.BgTeamInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static global::Proto.BgTeamInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new global::Proto.BgTeamInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The list is created before reading, so even an empty stream returns a non-null
		/// PlayerInfos. An existing list is kept and new players are appended after its earlier
		/// entries.
		/// </summary>
		public static global::Proto.BgTeamInfoRes Deserialize(global::System.IO.Stream stream, global::Proto.BgTeamInfoRes instance)
		{
			if (instance.PlayerInfos == null)
				instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 10:
						// Each key 10 entry becomes a new BgPlayerInfo, read by its
						// length-delimited reader and appended in arrival order.
						instance.PlayerInfos.Add(global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						// If the same id field appears again, the later value overwrites the
						// earlier one.
						instance.LeaderId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
                 // Bytes other than 10, 16 and 24 are decoded as a full key and skipped. A key for
                 // field 2 or 3 with another wire type also lands here and is skipped.
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static global::Proto.BgTeamInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgTeamInfoRes instance)
		{
			// The list is ensured before the prefix is read, so it exists even when the bounded
			// read finds no players.
			if (instance.PlayerInfos == null)
				instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
			// The limit is counted from the Position just after the prefix, since ReadUInt32 has
			// already consumed the prefix bytes.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stops exactly at the bound, or throws if a nested player or skipped value
				// carried Position past it.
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
						instance.PlayerInfos.Add(global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.LeaderId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static global::Proto.BgTeamInfoRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.BgTeamInfoRes instance)
		{
			if (instance.PlayerInfos == null)
				instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
			// Same bound as the prefixed reader, but the caller supplies the byte count, measured
			// from the current Position.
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
						// Players are appended, so calling this on an instance that already holds
						// entries keeps the old ones in front.
						instance.PlayerInfos.Add(global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.LeaderId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		#endregion
		
	}
	
	/// <summary>
	/// Carries the same three fields with the same keys as BgTeamInfoRes: a repeated BgPlayerInfo
	/// at field 1 and two ulong ids at fields 2 and 3. Each method below behaves like its
	/// counterpart there.
	/// </summary>
	[global::System.Serializable]
	public class BgTeamMemInfoNotify
	{
		public BgTeamMemInfoNotify() {}
		private global::System.Collections.Generic.List<global::Proto.BgPlayerInfo> _PlayerInfos;
		public global::System.Collections.Generic.List<global::Proto.BgPlayerInfo> PlayerInfos
		{
			get { return _PlayerInfos; }
			set { _PlayerInfos = value; }
		}
	
		private ulong _LeaderId;
		public ulong LeaderId
		{
			get { return _LeaderId; }
			set { _LeaderId = value; }
		}
		private ulong _TeamId;
		public ulong TeamId
		{
			get { return _TeamId; }
			set { _TeamId = value; }
		}
		#region Instrumentation
		/// <summary>
		/// Writes all list entries first, then LeaderId and TeamId, in field-number order. Both ids
		/// are written even when 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::Proto.BgTeamMemInfoNotify instance)
		{
			var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.PlayerInfos != null)
			{
				foreach (var a in instance.PlayerInfos)
				{
					stream.WriteByte(10);
					ms.SetLength(0);
					// The nested write uses its own scratch stream from the Stack, so the shared
					// ms keeps only this player's bytes.
					global::Proto.BgPlayerInfo.Serialize(ms, a);
					var _num = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _num);
					stream.Write(ms.GetBuffer(), 0, (int)_num);
				}
			}
			// Key 16 is followed by a varint. An id below 128 takes one byte, and each further 7
			// bits add another.
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.LeaderId);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TeamId);
			// The scratch stream is returned once both ids are written. No step after the list
			// loop reads it.
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		public static byte[] SerializeToBytes(global::Proto.BgTeamMemInfoNotify instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgTeamMemInfoNotify instance)
		{
			// The data is built into a separate array so its size can be written before it.
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public static global::Proto.BgTeamMemInfoNotify Deserialize(byte[] buffer)
		{
			var instance = new global::Proto.BgTeamMemInfoNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static global::Proto.BgTeamMemInfoNotify Deserialize(byte[] buffer, global::Proto.BgTeamMemInfoNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static global::Proto.BgTeamMemInfoNotify Deserialize(global::System.IO.Stream stream)
		{
			var instance = new global::Proto.BgTeamMemInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		public static global::Proto.BgTeamMemInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new global::Proto.BgTeamMemInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static global::Proto.BgTeamMemInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new global::Proto.BgTeamMemInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Appends to any list already on the instance, so passing a fresh instance yields only the
		/// players found in this stream.
		/// </summary>
		public static global::Proto.BgTeamMemInfoNotify Deserialize(global::System.IO.Stream stream, global::Proto.BgTeamMemInfoNotify instance)
		{
			if (instance.PlayerInfos == null)
				instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 10:
						instance.PlayerInfos.Add(global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.LeaderId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
                 // Decodes a key byte that matched no case and skips its value. Field 0 stops
                 // parsing with an exception.
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		/// <summary>
		/// Same field handling as Deserialize(stream, instance), bounded by the varint length
		/// prefix read from the stream.
		/// </summary>
		public static global::Proto.BgTeamMemInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgTeamMemInfoNotify instance)
		{
			if (instance.PlayerInfos == null)
				instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// A message whose last value ends exactly at limit finishes normally. Any overrun
				// throws.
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
						instance.PlayerInfos.Add(global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.LeaderId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		/// <summary>
		/// The caller gives the byte count here instead of a prefix. Fields outside the three known
		/// keys are skipped within that count.
		/// </summary>
		public static global::Proto.BgTeamMemInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.BgTeamMemInfoNotify instance)
		{
			if (instance.PlayerInfos == null)
				instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					// With limit 120, Position 120 ends the loop, while Position 121 throws.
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
						instance.PlayerInfos.Add(global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.LeaderId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		#endregion
		
	}
	
	/// <summary>
	/// Wraps a single BgPlayerInfo at field 1. Serialize throws if it is null, so its output is
	/// always key 10, a varint length, and the nested player's bytes.
	/// </summary>
	[global::System.Serializable]
	public class BgTeamNewMemNotify
	{
		public BgTeamNewMemNotify() {}
		private global::Proto.BgPlayerInfo _PlayerInfo;
		public global::Proto.BgPlayerInfo PlayerInfo
		{
			get { return _PlayerInfo; }
			set
			{
				_PlayerInfo = value;
			}
		}
		#region Instrumentation
		public static void Serialize(global::System.IO.Stream stream, global::Proto.BgTeamNewMemNotify instance)
		{
			// The scratch stream is borrowed before the null check and returned after the player's
			// bytes are copied.
			var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.PlayerInfo == null)
				throw new System.ArgumentNullException("PlayerInfo", "Required by proto specification.");
			// PlayerInfo
			stream.WriteByte(10);
			ms.SetLength(0);
			// The inner call pops a separate scratch stream, because BgPlayerInfo.Serialize takes
			// one from the Stack itself.
			global::Proto.BgPlayerInfo.Serialize(ms, instance.PlayerInfo);
			var _num = (uint)ms.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _num);
			// Only _num bytes are copied, since the internal array may have spare capacity.
			stream.Write(ms.GetBuffer(), 0, (int)_num);
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		public static byte[] SerializeToBytes(global::Proto.BgTeamNewMemNotify instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgTeamNewMemNotify instance)
		{
			// The resulting prefix covers the key byte, the nested length and the player bytes.
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public static global::Proto.BgTeamNewMemNotify Deserialize(byte[] buffer)
		{
			var instance = new global::Proto.BgTeamNewMemNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static global::Proto.BgTeamNewMemNotify Deserialize(byte[] buffer, global::Proto.BgTeamNewMemNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static global::Proto.BgTeamNewMemNotify Deserialize(global::System.IO.Stream stream)
		{
			var instance = new global::Proto.BgTeamNewMemNotify();
			Deserialize(stream, instance);
			return instance;
		}
		public static global::Proto.BgTeamNewMemNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new global::Proto.BgTeamNewMemNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static global::Proto.BgTeamNewMemNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new global::Proto.BgTeamNewMemNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// A message that holds field 1 twice merges the second copy into the first player instead
		/// of replacing it.
		/// </summary>
		public static global::Proto.BgTeamNewMemNotify Deserialize(global::System.IO.Stream stream, global::Proto.BgTeamNewMemNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 10:
						if (instance.PlayerInfo == null)
							instance.PlayerInfo = global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
						continue;
				}
                 // Anything other than key 10 is decoded and skipped. Field 0 aborts the read.
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		/// <summary>
		/// Reads a varint length, then parses until Position reaches that bound, throwing on an
		/// overrun or an early end of stream.
		/// </summary>
		public static global::Proto.BgTeamNewMemNotify DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgTeamNewMemNotify instance)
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
						if (instance.PlayerInfo == null)
							instance.PlayerInfo = global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
						continue;
				}
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		/// <summary>
		/// Uses a caller-given byte count from the current Position. Position 0 with length 12
		/// stops at 12.
		/// </summary>
		public static global::Proto.BgTeamNewMemNotify DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.BgTeamNewMemNotify instance)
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
				// Running out of data before the bound throws EndOfStreamException.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.PlayerInfo == null)
							instance.PlayerInfo = global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.BgPlayerInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
						continue;
				}
                 var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                   uint field = key.Field;
                 if (field == 0)
             	  throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                   // Skipped fields still count against the limit, which the check at the top of
                   // the loop enforces.
                   global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		#endregion
		
	}
	
	#endregion

}
