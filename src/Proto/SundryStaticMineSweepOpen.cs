/*
 * Wraps a list of StaticMineSweepOpenModel entries and reads and writes it in protocol buffer
 * format through ProtocolParser. Entries are stored as repeated field 1, each with its own length
 * prefix, and decoding each one is delegated to
 * StaticMineSweepOpenModel.DeserializeLengthDelimited. Of the stream readers, one runs until end
 * of stream and two stop at a length taken from a prefix or from the caller. Writing goes through
 * Serialize, which SerializeToBytes and SerializeLengthDelimited both build on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class SundryStaticMineSweepOpen
	{
		public List<global::Proto.StaticMineSweepOpenModel> All { get; set; }

		public static global::Proto.SundryStaticMineSweepOpen Deserialize(System.IO.Stream stream)
		{
			global::Proto.SundryStaticMineSweepOpen instance = new global::Proto.SundryStaticMineSweepOpen();
			Deserialize(stream, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepOpen DeserializeLengthDelimited(System.IO.Stream stream)
		{
			global::Proto.SundryStaticMineSweepOpen instance = new global::Proto.SundryStaticMineSweepOpen();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepOpen DeserializeLength(System.IO.Stream stream, int length)
		{
			global::Proto.SundryStaticMineSweepOpen instance = new global::Proto.SundryStaticMineSweepOpen();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepOpen Deserialize(byte[] buffer)
		{
			global::Proto.SundryStaticMineSweepOpen instance = new global::Proto.SundryStaticMineSweepOpen();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into the given instance, so entries already in All stay and the decoded ones are
		/// appended after them.
		/// </summary>
		public static global::Proto.SundryStaticMineSweepOpen Deserialize(byte[] buffer, global::Proto.SundryStaticMineSweepOpen instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// End of stream is the only normal stop, so all remaining bytes are taken as one message.
		/// When more data follows in the same stream, use a length-bounded reader instead.
		/// </summary>
		public static global::Proto.SundryStaticMineSweepOpen Deserialize(System.IO.Stream stream, global::Proto.SundryStaticMineSweepOpen instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepOpenModel>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						// Fields other than 1 are skipped by wire type, so data carrying extra
						// fields still decodes.
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.All.Add(global::Proto.StaticMineSweepOpenModel.DeserializeLengthDelimited(stream));
					    continue;
					}
				}
			}
			return instance;
		}
	
		public static global::Proto.SundryStaticMineSweepOpen DeserializeLengthDelimited(System.IO.Stream stream, global::Proto.SundryStaticMineSweepOpen instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepOpenModel>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit means the message is truncated, so here
				// end of stream is an error rather than the normal stop it is in Deserialize.
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.All.Add(global::Proto.StaticMineSweepOpenModel.DeserializeLengthDelimited(stream));
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static global::Proto.SundryStaticMineSweepOpen DeserializeLength(System.IO.Stream stream, int length, global::Proto.SundryStaticMineSweepOpen instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepOpenModel>();
			// This is the same bounded loop as DeserializeLengthDelimited, but the byte count
			// comes from the caller, so no prefix is read. For a length of 20 at position 100, the
			// limit is 120.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.All.Add(global::Proto.StaticMineSweepOpenModel.DeserializeLengthDelimited(stream));
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static void Serialize(System.IO.Stream stream, global::Proto.SundryStaticMineSweepOpen instance)
		{
			// The scratch stream comes from the shared pool and goes back after the loop. Each
			// entry is written into it first because its length has to precede its bytes.
			MemoryStream ms = ProtocolParser.Stack.Pop();
			if(instance.All != null)			{
				foreach(var element in instance.All)
				{
					stream.WriteByte(10);
					// Truncating to zero drops the previous entry's bytes so every entry is
					// measured alone.
					ms.SetLength(0);
					global::Proto.StaticMineSweepOpenModel.Serialize(ms, element);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the backing array, which can be longer than the data, so
					// only the first length bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(global::Proto.SundryStaticMineSweepOpen instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, global::Proto.SundryStaticMineSweepOpen instance)
		{
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
}
