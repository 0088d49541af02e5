/*
 * Reads and writes a protocol buffer message with two parts: a repeated list of nested ReceiveInfo
 * records (field 1, length-delimited) and a Kind varint (field 2). Each Deserialize overload first
 * makes sure Receive is a list, then loops over key bytes. Key 10 hands the nested record to
 * ReceiveInfo.DeserializeLengthDelimited and appends the result, key 16 sets Kind, and any other
 * field is skipped. Serialize writes each record into a scratch MemoryStream taken from
 * ProtocolParser.Stack so it can put the record's size in front, then writes Kind. ReceiveInfo has
 * three varint fields, Id, Stamp and Num, and its own matching set of read and write methods.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
	[global::System.Serializable]
	public class WhiteValentineReceiveMessageRes 
	{				

		/// <summary>
		/// 受け取り済みアイテム一覧
		/// </summary>
		public List<Proto.WhiteValentineReceiveMessageRes.ReceiveInfo> Receive { get; set; }

		/// <summary>
		/// Field 2 on the wire. It may appear before, between or after the Receive entries, and the
		/// last occurrence wins.
		/// </summary>
		public uint Kind  { get; set; }
				
		
		public WhiteValentineReceiveMessageRes()
		{
		}
		
		public static WhiteValentineReceiveMessageRes Deserialize(Stream stream)
		{
			var instance = new WhiteValentineReceiveMessageRes();
			WhiteValentineReceiveMessageRes.Deserialize(stream, instance);
			return instance;
		}
		
		public static WhiteValentineReceiveMessageRes DeserializeLengthDelimited(Stream stream)
		{
			WhiteValentineReceiveMessageRes instance = new WhiteValentineReceiveMessageRes();
			WhiteValentineReceiveMessageRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static WhiteValentineReceiveMessageRes DeserializeLength(Stream stream, int length)
		{
			WhiteValentineReceiveMessageRes instance = new WhiteValentineReceiveMessageRes();
			WhiteValentineReceiveMessageRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static WhiteValentineReceiveMessageRes Deserialize(byte[] buffer)
		{
			WhiteValentineReceiveMessageRes instance = new WhiteValentineReceiveMessageRes();
			using(var ms = new MemoryStream(buffer))
				WhiteValentineReceiveMessageRes.Deserialize(ms, instance);
			return instance;
		}
		
		public static WhiteValentineReceiveMessageRes Deserialize(byte[] buffer, WhiteValentineReceiveMessageRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				WhiteValentineReceiveMessageRes.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Items already in Receive are kept and new ones appended, so reusing an instance adds
		/// records across calls rather than replacing them. Input with no field 1 still leaves an
		/// empty list, not null.
		/// </summary>
		public static WhiteValentineReceiveMessageRes Deserialize(Stream stream, WhiteValentineReceiveMessageRes instance)
		{
			if(instance.Receive == null)
				instance.Receive = new List<Proto.WhiteValentineReceiveMessageRes.ReceiveInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 means field 1 with wire type 2. The nested reader consumes the
					// record's own length prefix and stops at its end, so this loop continues with
					// the next key.
					case 10:
						instance.Receive.Add(Proto.WhiteValentineReceiveMessageRes.ReceiveInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Other keys are decoded in full and skipped by wire type. A decoded field number
				// of 0 means the position is not on a real key, so parsing stops with an
				// exception.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			return instance;
		}
		
		public static WhiteValentineReceiveMessageRes DeserializeLengthDelimited(Stream stream, WhiteValentineReceiveMessageRes instance)
		{
			if(instance.Receive == null)
				instance.Receive = new List<Proto.WhiteValentineReceiveMessageRes.ReceiveInfo>();
			// The outer prefix bounds the whole message, including all nested records. Each
			// record's own prefix must end inside this limit.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Receive.Add(Proto.WhiteValentineReceiveMessageRes.ReceiveInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			// Throws when the last field, possibly a nested record, ended beyond the outer limit.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static WhiteValentineReceiveMessageRes DeserializeLength(Stream stream, int length, WhiteValentineReceiveMessageRes instance)
		{
			if(instance.Receive == null)
				instance.Receive = new List<Proto.WhiteValentineReceiveMessageRes.ReceiveInfo>();
			// A length of 0 gives an empty Receive list and leaves Kind unchanged. A negative
			// length fails the check below.
			long limit = stream.Position + length;
			
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Receive.Add(Proto.WhiteValentineReceiveMessageRes.ReceiveInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, WhiteValentineReceiveMessageRes instance)
		{
			// One scratch stream is reused for every record and pushed back at the end so later
			// calls can take it again.
			var scratch = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if(instance.Receive != null)
			{
				foreach(var receiveInfo in instance.Receive)
				{
					stream.WriteByte(10);
					// Clears the previous record's bytes. Without this, each size would include
					// all earlier records.
					scratch.SetLength(0);
					Proto.WhiteValentineReceiveMessageRes.ReceiveInfo.Serialize(scratch, receiveInfo);
					// For Id 1, Stamp 2, Num 3 the scratch holds 08 01 10 02 18 03, so size is 6
					// and the stream receives 0A 06 followed by those six bytes.
					uint size = (uint)scratch.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
					// GetBuffer can be longer than the written data, so only size bytes are
					// copied.
					stream.Write(scratch.GetBuffer(), 0, (int)size);
				}
			}
			// Kind follows all records and is written even when it is 0. A null Receive writes no
			// records, only the two Kind parts.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(scratch);
		}
		
		public static byte[] SerializeToBytes(WhiteValentineReceiveMessageRes instance)
		{
			using (var ms = new MemoryStream())
			{
				WhiteValentineReceiveMessageRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The array is built first so that the prefix covers every record plus Kind.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, WhiteValentineReceiveMessageRes instance)
		{
			byte[] buffer = WhiteValentineReceiveMessageRes.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		/// <summary>
		/// 受け取りアイテム
	/// </summary>
	[global::System.Serializable]
	public class ReceiveInfo 
	{				

		/// <summary>
		/// 受け取りID
		/// </summary>
		public ulong Id  { get; set; }

		/// <summary>
		/// 受け取り日時
		/// </summary>
		public ulong Stamp  { get; set; }

		/// <summary>
		/// Field 3 on the wire, read as a 32-bit varint. Id and Stamp are fields 1 and 2 and are
		/// read as 64-bit varints.
		/// </summary>
		public uint Num  { get; set; }
						
		
		public ReceiveInfo()
		{
		}
			public static WhiteValentineReceiveMessageRes.ReceiveInfo Deserialize(Stream stream)
			{
				var instance = new WhiteValentineReceiveMessageRes.ReceiveInfo();
				WhiteValentineReceiveMessageRes.ReceiveInfo.Deserialize(stream, instance);
				return instance;
			}
			
			public static WhiteValentineReceiveMessageRes.ReceiveInfo DeserializeLengthDelimited(Stream stream)
			{
				WhiteValentineReceiveMessageRes.ReceiveInfo instance = new WhiteValentineReceiveMessageRes.ReceiveInfo();
				WhiteValentineReceiveMessageRes.ReceiveInfo.DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			
			public static WhiteValentineReceiveMessageRes.ReceiveInfo DeserializeLength(Stream stream, int length)
			{
				WhiteValentineReceiveMessageRes.ReceiveInfo instance = new WhiteValentineReceiveMessageRes.ReceiveInfo();
				WhiteValentineReceiveMessageRes.ReceiveInfo.DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static WhiteValentineReceiveMessageRes.ReceiveInfo Deserialize(byte[] buffer)
			{
				WhiteValentineReceiveMessageRes.ReceiveInfo instance = new WhiteValentineReceiveMessageRes.ReceiveInfo();
				using(var ms = new MemoryStream(buffer))
					WhiteValentineReceiveMessageRes.ReceiveInfo.Deserialize(ms, instance);
				return instance;
			}
			
			public static WhiteValentineReceiveMessageRes.ReceiveInfo Deserialize(byte[] buffer, WhiteValentineReceiveMessageRes.ReceiveInfo instance)
			{
				using(var ms = new MemoryStream(buffer))
					WhiteValentineReceiveMessageRes.ReceiveInfo.Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Reads to the end of the stream. When the record is embedded in the outer message,
			/// the length-delimited overload is used instead so that reading stops at the record's
			/// boundary.
			/// </summary>
			public static WhiteValentineReceiveMessageRes.ReceiveInfo Deserialize(Stream stream, WhiteValentineReceiveMessageRes.ReceiveInfo instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					switch (keyByte)
					{
						// Keys 8, 16 and 24 mean fields 1, 2 and 3, all with wire type 0.
						case 8:
							instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
					}
					// Fields not listed above are skipped, so a record that carries extra fields
					// still parses.
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				
				return instance;
			}
			
			public static WhiteValentineReceiveMessageRes.ReceiveInfo DeserializeLengthDelimited(Stream stream, WhiteValentineReceiveMessageRes.ReceiveInfo instance)
			{
				// When called from the outer reader, this prefix is the size written by the outer
				// Serialize. For the outer bytes 0A 06 08 01 10 02 18 03, the prefix 06 sits at
				// offset 1, so limit = 2 + 6 = 8, just after the 03.
				long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
				// Catches a value that crossed the record boundary, which would otherwise take
				// bytes that belong to the outer message.
				if (stream.Position != limit)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				return instance;
			}
			
			public static WhiteValentineReceiveMessageRes.ReceiveInfo DeserializeLength(Stream stream, int length, WhiteValentineReceiveMessageRes.ReceiveInfo instance)
			{
				// The caller supplies the size, so no prefix is read. A length of 0 leaves Id,
				// Stamp and Num unchanged.
				long limit = stream.Position + length;
				
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
				if (stream.Position != limit)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				return instance;
			}
			
			/// <summary>
			/// All three fields are written every time, even as zeros, so a record always takes at
			/// least six bytes.
			/// </summary>
			public static void Serialize(Stream stream, WhiteValentineReceiveMessageRes.ReceiveInfo instance)
			{
				var scratch = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Stamp);
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Num);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(scratch);
			}
			
			public static byte[] SerializeToBytes(WhiteValentineReceiveMessageRes.ReceiveInfo instance)
			{
				using (var ms = new MemoryStream())
				{
					WhiteValentineReceiveMessageRes.ReceiveInfo.Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// Writes the record in the same prefixed layout that DeserializeLengthDelimited
			/// expects. With Id 1, Stamp 2, Num 3 the output is 06 08 01 10 02 18 03.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, WhiteValentineReceiveMessageRes.ReceiveInfo instance)
			{
				byte[] buffer = WhiteValentineReceiveMessageRes.ReceiveInfo.SerializeToBytes(instance);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
			
		}
		

	}
	

}
