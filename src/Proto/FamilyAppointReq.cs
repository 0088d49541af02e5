/*
 * Encodes and decodes a request that carries a list of FamilyPostList entries in the protocol
 * buffers wire format, using the SilentOrbit ProtocolParser helpers. Each entry is stored as field
 * 1 with wire type 2, so on the wire it is key byte 10, then a varint byte length, then the
 * entry's own bytes. The static Deserialize overloads either create an instance or reuse one, then
 * hand off to one of three stream readers. Those readers differ only in where they stop: at end of
 * stream, at a varint length prefix, or at a length the caller gives. Serialize borrows a scratch
 * MemoryStream from the parser's shared stack to measure each entry before writing it.
 */
using System.Collections.Generic;
namespace Proto
{
	[global::System.Serializable]
	public class FamilyAppointReq
	{
		public FamilyAppointReq() {}
		
		/// <summary>
		/// The readers create this list when it is null and otherwise append to it, so reading into
		/// a reused instance adds to the entries already there. A null list on write emits nothing.
		/// </summary>
		public List<FamilyPostList> List { get; set; }

		public static FamilyAppointReq Deserialize (global::System.IO.Stream stream)
		{
			var instance = new FamilyAppointReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyAppointReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new FamilyAppointReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyAppointReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new FamilyAppointReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyAppointReq Deserialize(byte[] buffer)
		{
			var instance = new FamilyAppointReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyAppointReq Deserialize(byte[] buffer, FamilyAppointReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyAppointReq Deserialize(global::System.IO.Stream stream, FamilyAppointReq instance)
		{
			if(instance.List == null)
				instance.List = new global::System.Collections.Generic.List<FamilyPostList>();
			while (true)
			{
				// This loop runs until ReadByte returns -1, so the message must fill the rest of
				// the stream.
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					// 10 is (field 1 << 3) | wire type 2, a length-prefixed FamilyPostList; each
					// occurrence adds one entry.
					case 10:
						instance.List.Add(FamilyPostList.DeserializeLengthDelimited(stream));
						continue;
					default:
						// Any other first byte is an unknown or multi-byte key. ReadKey finishes
						// decoding it from that byte, and SkipKey then discards the value, so
						// unknown fields are ignored. Field 0 cannot occur in valid data and
						// aborts the read.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static FamilyAppointReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyAppointReq instance)
		{
			if(instance.List == null)
				instance.List = new global::System.Collections.Generic.List<FamilyPostList>();
			// The varint prefix is a relative byte count, and adding the current Position turns it
			// into an absolute end. For example, prefix 6 read with the stream at 10 gives limit
			// 16. This needs a stream that reports Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on limit ends the message. Being past it means a nested read ran
				// over the prefix, and the data is rejected.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int i = stream.ReadByte();
				// Running out of bytes before limit means the prefix promised more bytes than the
				// stream holds.
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					case 10:
						instance.List.Add(FamilyPostList.DeserializeLengthDelimited(stream));
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static FamilyAppointReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyAppointReq instance)
		{
			if(instance.List == null)
				instance.List = new global::System.Collections.Generic.List<FamilyPostList>();
			// Works like the length-delimited reader, except the byte count comes from the caller
			// rather than the stream.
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
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					case 10:
						instance.List.Add(FamilyPostList.DeserializeLengthDelimited(stream));
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, FamilyAppointReq instance)
		{
			// The scratch stream comes from the shared ProtocolParser.Stack and is pushed back at
			// the end.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if(instance.List != null)
				foreach (var m in instance.List)
				{
					stream.WriteByte(10);
					// The stream is cleared before each entry so that its Length is that entry's
					// size alone. GetBuffer can return a longer array, so only l bytes are copied.
					// For example, an entry with Id 5 and Post value 2 encodes as 08 05 10 02,
					// which appears on the stream as 0A 04 08 05 10 02.
					msField.SetLength(0);
					FamilyPostList.Serialize(msField, m);
					uint l = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, l);
					stream.Write(msField.GetBuffer(), 0, (int)l);
				}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FamilyAppointReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyAppointReq instance)
		{
			// The whole message is built in memory first so that its length is known for the
			// varint prefix written ahead of it.
			var data = FamilyAppointReq.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
