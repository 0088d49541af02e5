/*
 * Decodes and encodes a response made of one FamilyInfo in field 1 and a repeated list of
 * FamilyMember in field 2. Both are carried as length-prefixed nested messages in protocol buffers
 * wire format. The three stream readers share one loop that dispatches on the first key byte and
 * differ only in where they stop. The other Deserialize overloads just create an instance or wrap
 * a byte array. Serialize requires Info to be set and writes it before the members, using a
 * MemoryStream taken from ProtocolParser.Stack to measure each nested message before writing its
 * length.
 */
using System.Collections.Generic;
namespace Proto
{
	[global::System.Serializable]
	public class FamilyOtherRes
	{
		public FamilyOtherRes() {}
		
		/// <summary>
		/// The readers create this list empty when it is null, then append one entry for each field
		/// 2 occurrence.
		/// </summary>
		public List<FamilyMember> List { get; set; }
		/// <summary>
		/// Info is required on write. On read it stays null if field 1 never appears.
		/// </summary>
		public FamilyInfo Info { get; set; }

		public static FamilyOtherRes Deserialize (global::System.IO.Stream stream)
		{
			var instance = new FamilyOtherRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyOtherRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new FamilyOtherRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyOtherRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new FamilyOtherRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyOtherRes Deserialize(byte[] buffer)
		{
			var instance = new FamilyOtherRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyOtherRes Deserialize(byte[] buffer, FamilyOtherRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyOtherRes Deserialize(global::System.IO.Stream stream, FamilyOtherRes instance)
		{
			if(instance.List == null)
				instance.List = new global::System.Collections.Generic.List<FamilyMember>();
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					// 10 is field 1 with wire type 2. A later occurrence of field 1 is decoded
					// into the FamilyInfo already held instead of into a new one.
					case 10:
						if(instance.Info == null)
							instance.Info = FamilyInfo.DeserializeLengthDelimited(stream);
						else
							FamilyInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					// 18 is (field 2 << 3) | wire type 2, and each occurrence adds one
					// FamilyMember.
					case 18:
						instance.List.Add(FamilyMember.DeserializeLengthDelimited(stream));
						continue;
					default:
						// Other keys are completed by ReadKey from the byte already read, and
						// their values are passed over by SkipKey. Field 0 ends the read with an
						// exception.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static FamilyOtherRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyOtherRes instance)
		{
			if(instance.List == null)
				instance.List = new global::System.Collections.Generic.List<FamilyMember>();
			// The prefix is turned into an absolute end. For example, prefix 40 read at Position 5
			// stops the loop at 45.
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
				// End of stream before limit means the data is shorter than its prefix claims.
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					case 10:
						if(instance.Info == null)
							instance.Info = FamilyInfo.DeserializeLengthDelimited(stream);
						else
							FamilyInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 18:
						instance.List.Add(FamilyMember.DeserializeLengthDelimited(stream));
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
		public static FamilyOtherRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyOtherRes instance)
		{
			if(instance.List == null)
				instance.List = new global::System.Collections.Generic.List<FamilyMember>();
			// The same bounded loop, with the length supplied by the caller instead of read from
			// the stream.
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
						if(instance.Info == null)
							instance.Info = FamilyInfo.DeserializeLengthDelimited(stream);
						else
							FamilyInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 18:
						instance.List.Add(FamilyMember.DeserializeLengthDelimited(stream));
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

		public static void Serialize(global::System.IO.Stream stream, FamilyOtherRes instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null Info makes this throw before any byte reaches the stream.
			if(instance.Info == null)
				throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			// Info is serialized into the cleared scratch stream to learn its size. Key 10, that
			// size as a varint, and then that many bytes from GetBuffer go out in that order.
			msField.SetLength(0);
			FamilyInfo.Serialize(msField, instance.Info);
			uint l = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, l);
			stream.Write(msField.GetBuffer(), 0, (int)l);
			if(instance.List != null)
				foreach (var m in instance.List)
				{
					// The same scratch stream is cleared and reused for each member. For example,
					// a member whose encoding is 3 bytes is written as 12 03 followed by those 3
					// bytes.
					stream.WriteByte(18);
					msField.SetLength(0);
					FamilyMember.Serialize(msField, m);
					uint l2 = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, l2);
					stream.Write(msField.GetBuffer(), 0, (int)l2);
				}
						// Hands the scratch stream back to the shared stack once every nested
						// message has been written.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FamilyOtherRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyOtherRes instance)
		{
			// Builds the full body in memory so its length can be written as a varint prefix
			// before it.
			var data = FamilyOtherRes.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
