/*
 * Converts a fight-end record to and from protocol buffer wire format: four unsigned integers plus
 * an optional nested LvExp in field 5. On reading, a key byte picks the field, varints fill fields
 * 1 to 4, and field 5 goes to LvExp's length-delimited reader. On writing, the varint fields come
 * first, then Player. Player's bytes are staged in a MemoryStream popped from
 * ProtocolParser.Stack, so its size is known before they are copied out, and the stream is pushed
 * back at the end.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	[Serializable]
	public class EliteInvadeFightEndRes
	{
		public static EliteInvadeFightEndRes Deserialize(global::System.IO.Stream stream)
		{
			EliteInvadeFightEndRes instance = new EliteInvadeFightEndRes();
			EliteInvadeFightEndRes.Deserialize(stream, instance);
			return instance;
		}

		public static EliteInvadeFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			EliteInvadeFightEndRes instance = new EliteInvadeFightEndRes();
			EliteInvadeFightEndRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static EliteInvadeFightEndRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			EliteInvadeFightEndRes instance = new EliteInvadeFightEndRes();
			EliteInvadeFightEndRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static EliteInvadeFightEndRes Deserialize(byte[] buffer)
		{
			EliteInvadeFightEndRes instance = new EliteInvadeFightEndRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static EliteInvadeFightEndRes Deserialize(byte[] buffer, EliteInvadeFightEndRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				EliteInvadeFightEndRes.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Loops until ReadByte returns -1. Absent fields keep the instance's prior values; in
		/// particular, a new instance whose input has no key 42 keeps a null Player.
		/// </summary>
		public static EliteInvadeFightEndRes Deserialize(global::System.IO.Stream stream, EliteInvadeFightEndRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Hp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Maxhp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// 42 is field 5 with wire type 2 (length-delimited): a varint byte count
					// followed by that many bytes of the embedded LvExp.
					case 42:
						// When Player already exists, the incoming bytes are read into that same
						// object instead of a new one, so a second key 42 does not replace the
						// reference.
						if(instance.Player == null)
							instance.Player = LvExp.DeserializeLengthDelimited(stream);
						else
							LvExp.DeserializeLengthDelimited(stream, instance.Player);
						continue;
				}
				
				
				// Keys other than the five above are completed and skipped by wire type; a decoded
				// field number of 0 means the stream has lost alignment.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		public static EliteInvadeFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream, EliteInvadeFightEndRes instance)
		{
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Same loop as the unbounded reader, but it stops at Position + length. The nested Player
		/// read moves Position past its own prefix and body, so the outer limit check still
		/// balances.
		/// </summary>
		public static EliteInvadeFightEndRes DeserializeLength(global::System.IO.Stream stream, int length, EliteInvadeFightEndRes instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Hp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Maxhp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						if(instance.Player == null)
							instance.Player = LvExp.DeserializeLengthDelimited(stream);
						else
							LvExp.DeserializeLengthDelimited(stream, instance.Player);
						continue;
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			// Rejects a message whose last field ran past the declared length, instead of leaving
			// the stream somewhere inside the next data.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, EliteInvadeFightEndRes instance)
		{
			// msField is a MemoryStream from ProtocolParser's shared stack. It is borrowed here
			// for sizing Player and returned by the Push at the end.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Hp);
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Maxhp);
			// Player is optional: when it is null no field-5 bytes are written at all, while
			// fields 1 to 4 are always written, even as zero.
			if(instance.Player != null)
			{
				stream.WriteByte(42);
				// The scratch stream can hold bytes from an earlier use, so its length is reset
				// first; otherwise the length prefix would count stale data.
				msField.SetLength(0);
				LvExp.Serialize(msField, instance.Player);
				// The length comes from the stream, not its buffer, because GetBuffer can return
				// an array longer than the data; only Playerlength bytes are copied. A Player that
				// serializes to 6 bytes appears as 2A 06 followed by those six bytes.
				uint Playerlength = (uint)msField.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Playerlength);
				stream.Write(msField.GetBuffer(), 0, (int)Playerlength);
			}
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(EliteInvadeFightEndRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				EliteInvadeFightEndRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole message is built in memory so its byte count can be written as a varint before
		/// the body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, EliteInvadeFightEndRes instance)
		{
			byte[] data = EliteInvadeFightEndRes.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		private uint _Id;
		public uint Id
		{
			get { return _Id; }
			set { this._Id = value; }
		}

		private uint _Result;
		public uint Result
		{
			get { return _Result; }
			set { this._Result = value; }
		}

		private uint _Hp;
		public uint Hp
		{
			get { return _Hp; }
			set { this._Hp = value; }
		}

		private uint _Maxhp;
		public uint Maxhp
		{
			get { return _Maxhp; }
			set { this._Maxhp = value; }
		}

		private LvExp _Player = null;
		public LvExp Player
		{
			get { return _Player; }
			set { this._Player = value; }
		}

	}
	
}
