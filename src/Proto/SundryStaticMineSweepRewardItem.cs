/*
 * Serializes and deserializes a list of StaticMineSweepRewardItemModel entries as a protocol
 * buffer message via ProtocolParser. Each entry is field 1, wire type 2, so readers match key byte
 * 10 and pass the nested bytes to StaticMineSweepRewardItemModel.DeserializeLengthDelimited, while
 * Serialize writes the same tag, a length and the entry. Readers append to the All list of the
 * instance they are given and skip fields they do not know. Reading to end of stream and reading
 * up to a limit are separate methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class SundryStaticMineSweepRewardItem
	{
		/// <summary>
		/// Holds entries in the order they were read or will be written. Reading does not clear it,
		/// so decoding twice into one instance yields both sets.
		/// </summary>
		public List<global::Proto.StaticMineSweepRewardItemModel> All { get; set; }

		public static global::Proto.SundryStaticMineSweepRewardItem Deserialize(System.IO.Stream stream)
		{
			global::Proto.SundryStaticMineSweepRewardItem instance = new global::Proto.SundryStaticMineSweepRewardItem();
			Deserialize(stream, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRewardItem DeserializeLengthDelimited(System.IO.Stream stream)
		{
			global::Proto.SundryStaticMineSweepRewardItem instance = new global::Proto.SundryStaticMineSweepRewardItem();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRewardItem DeserializeLength(System.IO.Stream stream, int length)
		{
			global::Proto.SundryStaticMineSweepRewardItem instance = new global::Proto.SundryStaticMineSweepRewardItem();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRewardItem Deserialize(byte[] buffer)
		{
			global::Proto.SundryStaticMineSweepRewardItem instance = new global::Proto.SundryStaticMineSweepRewardItem();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRewardItem Deserialize(byte[] buffer, global::Proto.SundryStaticMineSweepRewardItem instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRewardItem Deserialize(System.IO.Stream stream, global::Proto.SundryStaticMineSweepRewardItem instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepRewardItemModel>();
			// Only ReadByte returning -1 ends this loop, so the message is assumed to run to the
			// end of the stream.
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
						// SkipKey consumes the unknown field's value according to its wire type,
						// leaving the stream at the next key.
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.All.Add(global::Proto.StaticMineSweepRewardItemModel.DeserializeLengthDelimited(stream));
					    continue;
					}
				}
			}
			return instance;
		}
	
		public static global::Proto.SundryStaticMineSweepRewardItem DeserializeLengthDelimited(System.IO.Stream stream, global::Proto.SundryStaticMineSweepRewardItem instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepRewardItemModel>();
			// A prefix of 25 read when the stream then stands at 3 sets the limit to 28. The loop
			// reads keys while Position is below it.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// The limit promised more bytes than the stream holds, so the message is truncated
				// and an exception is raised.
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
						instance.All.Add(global::Proto.StaticMineSweepRewardItemModel.DeserializeLengthDelimited(stream));
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRewardItem DeserializeLength(System.IO.Stream stream, int length, global::Proto.SundryStaticMineSweepRewardItem instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepRewardItemModel>();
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
						instance.All.Add(global::Proto.StaticMineSweepRewardItemModel.DeserializeLengthDelimited(stream));
						continue;
					}
				}
			}
			// Any position past the limit means a nested entry overran the declared length, and
			// the message is rejected.
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static void Serialize(System.IO.Stream stream, global::Proto.SundryStaticMineSweepRewardItem instance)
		{
			// Popped here and pushed back below, the pooled scratch stream holds one entry at a
			// time so its length can be written before its bytes.
			MemoryStream ms = ProtocolParser.Stack.Pop();
			if(instance.All != null)			{
				foreach(var element in instance.All)
				{
					stream.WriteByte(10);
					ms.SetLength(0);
					global::Proto.StaticMineSweepRewardItemModel.Serialize(ms, element);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// Only the first length bytes of the backing array are valid, since GetBuffer
					// may return a larger array.
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(global::Proto.SundryStaticMineSweepRewardItem instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, global::Proto.SundryStaticMineSweepRewardItem instance)
		{
			// This length-prefixed form is what DeserializeLengthDelimited expects. The prefix
			// covers the whole message, not individual entries.
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
}
