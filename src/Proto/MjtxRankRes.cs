/*
 * Encodes and decodes a ranking list: one repeated field 1 whose elements are length-prefixed
 * MjtxRankInfo messages. Every decoding overload makes sure Info exists, then appends one
 * MjtxRankInfo per occurrence of key 10, passing the nested bytes to
 * MjtxRankInfo.DeserializeLengthDelimited. Serialize does the reverse, measuring each entry in a
 * borrowed scratch stream before writing its length prefix.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto {

	[global::System.Serializable]
	public class MjtxRankRes: object {

		public MjtxRankRes() {
		}

		public static MjtxRankRes Deserialize(global::System.IO.Stream stream) {
			var instance = new MjtxRankRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static MjtxRankRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
			var instance = new MjtxRankRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static MjtxRankRes DeserializeLength(global::System.IO.Stream stream, int length) {
			var instance = new MjtxRankRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static MjtxRankRes Deserialize(byte[] buffer) {
			var instance = new MjtxRankRes();
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static MjtxRankRes Deserialize(byte[] buffer, MjtxRankRes instance) {
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Info is created only if null. Entries decoded into an instance that already has some are
		/// appended after them.
		/// </summary>
		public static MjtxRankRes Deserialize(global::System.IO.Stream stream, MjtxRankRes instance) {
			if(instance.Info == null)
				instance.Info = new global::System.Collections.Generic.List<MjtxRankInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 10 is field 1 with wire type 2. Each occurrence is a fresh entry, so wire
					// order becomes list order.
					case 10:
						instance.Info.Add(MjtxRankInfo.DeserializeLengthDelimited(stream));
						continue;
					// Any other key is decoded by ReadKey and skipped by wire type. Field 0
					// throws, since valid data never uses it.
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}

		public static MjtxRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, MjtxRankRes instance) {
			if(instance.Info == null)
				instance.Info = new global::System.Collections.Generic.List<MjtxRankInfo>();
			// The varint prefix fixes an absolute end. Finishing exactly there ends the loop,
			// overshooting throws, and end of stream earlier throws EndOfStreamException.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Info.Add(MjtxRankInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			return instance;
		}

		public static MjtxRankRes DeserializeLength(global::System.IO.Stream stream, int length, MjtxRankRes instance) {
			if(instance.Info == null)
				instance.Info = new global::System.Collections.Generic.List<MjtxRankInfo>();
			// Same as the length-delimited overload, but the caller passes the length.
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
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Info.Add(MjtxRankInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, MjtxRankRes instance) {
			// A null or empty Info writes no bytes at all, so SerializeToBytes returns an empty
			// array, which decodes back to an empty list.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if(instance.Info != null) {
				foreach(var inst in instance.Info) {
					stream.WriteByte(10);
					// Cleared for each entry because the same scratch stream is reused across the
					// loop.
					msField.SetLength(0);
					// MjtxRankInfo.Serialize pops its own scratch stream from the Stack. That
					// stream is separate from the one popped here, which is receiving this entry's
					// bytes.
					MjtxRankInfo.Serialize(msField, inst);
					uint length_temp = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,  length_temp);
					// An entry of 4 bytes is written as 0A 04 followed by those 4 bytes. The count
					// is limited because GetBuffer may return a longer array.
					stream.Write(msField.GetBuffer(), 0, (int)length_temp);
				}
			}
			
			// Returns the borrowed scratch stream to the Stack for the next caller.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(MjtxRankRes instance) {
			using(var ms = new global::System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Serializes to an array first so the total length is known before the prefix is written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, MjtxRankRes instance) {
			var data = SerializeToBytes( instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


		#region Properties

		public global::System.Collections.Generic.List<MjtxRankInfo> Info { get; set; }

		#endregion


	}

}

#pragma warning restore CS1591, CS0612, CS3021
