/*
 * Reads and writes a protocol-buffers message that holds one required PlayerBaseInfo as field 1
 * and a repeated list of BattlePlayer entries as field 2, both sent as length-prefixed nested
 * messages. Each Deserialize variant fills an instance through the same key loop. The single-byte
 * keys 10 and 18 are decoded directly, and any other key is parsed in full and then skipped. The
 * variants differ only in where the message ends: at end of stream, at a varint length prefix read
 * first, or at a length the caller gives. Serialize measures each nested message in a MemoryStream
 * borrowed from ProtocolParser.Stack, then hands that buffer back.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

	[global::System.Serializable]
	public class ITFamilyExpeDefPlayerInfo
	{
		public ITFamilyExpeDefPlayerInfo() {}

		public static ITFamilyExpeDefPlayerInfo Deserialize(global::System.IO.Stream stream)
		{
			var instance = new ITFamilyExpeDefPlayerInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static ITFamilyExpeDefPlayerInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new ITFamilyExpeDefPlayerInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ITFamilyExpeDefPlayerInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new ITFamilyExpeDefPlayerInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ITFamilyExpeDefPlayerInfo Deserialize(byte[] buffer)
		{
			var instance = new ITFamilyExpeDefPlayerInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITFamilyExpeDefPlayerInfo Deserialize(byte[] buffer, ITFamilyExpeDefPlayerInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Treats everything up to the end of the stream as this message. Decoding merges into the
		/// instance: an existing BaseInfo is filled in place, and Bps entries are appended to any
		/// list already present, so a reused instance keeps its earlier entries.
		/// </summary>
		public static ITFamilyExpeDefPlayerInfo Deserialize(global::System.IO.Stream stream, ITFamilyExpeDefPlayerInfo instance)
		{
			if(instance.Bps == null)
				instance.Bps = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
			while (true)
			{
				// Here a -1 from ReadByte is the normal end of the message, while the bounded
				// variants below treat it as an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 10 is field 1 with wire type 2, since (1 << 3) | 2 = 10. The nested reader
					// consumes its own varint length and body.
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					// 18 is field 2 with wire type 2, since (2 << 3) | 2 = 18. Each occurrence
					// adds one entry, so entries keep their wire order.
					case 18:
						instance.Bps.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
				}
				// A key byte not matched above may be the first byte of a longer varint key, so
				// ReadKey decodes the rest of the key starting from that byte.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						// Field number 0 is never valid in protocol buffers, so a zero key means
						// the stream is misaligned or corrupt. Other unknown fields are skipped by
						// wire type, so extra fields do not stop parsing.
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static ITFamilyExpeDefPlayerInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ITFamilyExpeDefPlayerInfo instance)
		{
			if(instance.Bps == null)
				instance.Bps = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
			// The prefix gives the body size, and adding Position turns it into an absolute end
			// offset. For example, a prefix of 5 that leaves Position at 10 gives a limit of 15.
			// This needs a stream that reports Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit means the message was cut short.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 18:
						instance.Bps.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A nested field whose length crossed the limit leaves Position past it. That case is
			// reported here instead of reading on into the next message.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static ITFamilyExpeDefPlayerInfo DeserializeLength(global::System.IO.Stream stream, int length, ITFamilyExpeDefPlayerInfo instance)
		{
			if(instance.Bps == null)
				instance.Bps = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
			// Works like the length-delimited variant, except the caller supplies the body size,
			// so no prefix is read from the stream.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 18:
						instance.Bps.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, ITFamilyExpeDefPlayerInfo instance)
		{
			// One borrowed MemoryStream is reused for every nested message, and SetLength(0)
			// empties it before each use.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// BaseInfo is required, so a null value throws before any byte reaches the stream.
			if(instance.BaseInfo == null)
				throw new global::System.ArgumentNullException("BaseInfo", "Required by proto specification.");
			stream.WriteByte(10);
			msField.SetLength(0);
			global::Proto.PlayerBaseInfo.Serialize(msField, instance.BaseInfo);
			// The size has to be known before the body is written, because the wire form is key,
			// then varint length, then bytes. For example, a 3-byte PlayerBaseInfo is written as
			// 0A 03 followed by those 3 bytes.
			uint sizeField = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeField);
			// GetBuffer returns the whole internal array, which can be longer than the content, so
			// only sizeField bytes are copied.
			stream.Write(msField.GetBuffer(), 0, (int)sizeField);
			// A null Bps writes nothing for field 2, the same as an empty list.
			if(instance.Bps != null)
			{
				foreach(var bps in instance.Bps)
				{
					stream.WriteByte(18);
					msField.SetLength(0);
					global::Proto.BattlePlayer.Serialize(msField, bps);
					uint bpsSizeField = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bpsSizeField);
					stream.Write(msField.GetBuffer(), 0, (int)bpsSizeField);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of only the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(ITFamilyExpeDefPlayerInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the message size as a varint prefix before the body, which is the form
		/// DeserializeLengthDelimited reads back. The message is serialized once into a byte array
		/// to learn that size.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITFamilyExpeDefPlayerInfo instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public global::Proto.PlayerBaseInfo BaseInfo { get; set; }

		/// <summary>
		/// Stays null until a Deserialize call creates an empty list for it.
		/// </summary>
		public global::System.Collections.Generic.List<global::Proto.BattlePlayer> Bps { get; set; }

	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
