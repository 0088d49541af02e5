/*
 * Wraps a repeated field 1 of nested StaticBuyDoubleTimeModel messages in the All list, and
 * converts it to and from the protocol buffer wire format through SilentOrbit's ProtocolParser.
 * Deserializing first makes sure All exists, then appends one element for each field-1 occurrence,
 * and the nested type reads each element's own length prefix. Serialize takes a scratch
 * MemoryStream from ProtocolParser.Stack, uses it to measure each element before writing its size,
 * and returns the stream to the stack afterwards.
 */
using Proto;	

namespace Proto
{

	[global::System.Serializable]
    public class SundryStaticBuyDoubleTime
    {
        public SundryStaticBuyDoubleTime() {
		}

		#region Deserialize	
		static public SundryStaticBuyDoubleTime Deserialize(global::System.IO.Stream stream)
		{
			SundryStaticBuyDoubleTime instance = new SundryStaticBuyDoubleTime();
			Deserialize(stream, instance);
			return instance;
		}

		static public SundryStaticBuyDoubleTime DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			SundryStaticBuyDoubleTime instance = new SundryStaticBuyDoubleTime();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		static public SundryStaticBuyDoubleTime DeserializeLength(global::System.IO.Stream stream, int length)
		{
			SundryStaticBuyDoubleTime instance = new SundryStaticBuyDoubleTime();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public SundryStaticBuyDoubleTime Deserialize(byte[] buffer)
		{
			SundryStaticBuyDoubleTime instance = new SundryStaticBuyDoubleTime();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public SundryStaticBuyDoubleTime Deserialize(byte[] buffer, SundryStaticBuyDoubleTime instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public SundryStaticBuyDoubleTime Deserialize(global::System.IO.Stream stream, SundryStaticBuyDoubleTime instance)
		{
			// The list is created only if null. Elements already present stay, and newly read ones
			// are added after them.
			if (instance.All == null)
				instance.All = new global::System.Collections.Generic.List<StaticBuyDoubleTimeModel>();

			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;

				switch(i)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					// 10 is (1 << 3) | 2: field 1, length-delimited. One element is appended per
					// occurrence, and the nested reader stops at that element's own end.
					case 10:
						instance.All.Add(StaticBuyDoubleTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			

			return instance;
		}
	
		static public SundryStaticBuyDoubleTime DeserializeLengthDelimited(global::System.IO.Stream stream, SundryStaticBuyDoubleTime instance)
		{
			if (instance.All == null)
				instance.All = new global::System.Collections.Generic.List<StaticBuyDoubleTimeModel>();

			// The absolute end is the varint prefix plus the position after reading it. Example: a
			// prefix of 8 in one byte from position 0 gives a limit of 9.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;

			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(i)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 10:
						instance.All.Add(StaticBuyDoubleTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}

			// Rejects data whose last element extended beyond the outer limit.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");


			return instance;
		}
	
		static public SundryStaticBuyDoubleTime DeserializeLength(global::System.IO.Stream stream, int length, SundryStaticBuyDoubleTime instance)
		{
			if (instance.All == null)
				instance.All = new global::System.Collections.Generic.List<StaticBuyDoubleTimeModel>();

			// Uses the caller's length instead of reading a prefix. Element parsing is unchanged.
			long limit = stream.Position + length;

			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(i)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 10:
						instance.All.Add(StaticBuyDoubleTimeModel.DeserializeLengthDelimited(stream));
						continue;
				}
			}

			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");


			return instance;
		}
		#endregion
		
		#region Serialize
		static public void Serialize(global::System.IO.Stream stream, SundryStaticBuyDoubleTime instance)
		{
			// Takes a scratch stream from the shared stack. It is pushed back only after all
			// elements are written.
			var msField_All = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.All != null)
			{
				foreach (var i in instance.All)
				{
				stream.WriteByte(10);
				// Resetting the length stops bytes from an earlier element being counted again.
				msField_All.SetLength(0);
				StaticBuyDoubleTimeModel.Serialize(msField_All, i);
				uint Length_All = (uint)msField_All.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Length_All);
				// Copies exactly Length_All bytes, because the array from GetBuffer can be larger
				// than the data written.
				stream.Write(msField_All.GetBuffer(), 0, (int)Length_All);
				}
			}

			// Gives the scratch stream back. When All is null or empty, nothing was written to the
			// output.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField_All);
		}

		static public byte[] SerializeToBytes(SundryStaticBuyDoubleTime instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The serialized body is built first so its varint length can precede it.
		/// </summary>
		static public void SerializeLengthDelimited(global::System.IO.Stream stream, SundryStaticBuyDoubleTime instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		#endregion

		/// <summary>
		/// Null and empty serialize the same way, as no bytes. Any Deserialize call leaves this
		/// non-null.
		/// </summary>
		public global::System.Collections.Generic.List<StaticBuyDoubleTimeModel> All { get; set; }
	}

}
