/*
 * Encodes and decodes PlayerFriendApplyReq as a protocol buffer message carrying one varint field,
 * Id, as field 1. All reading funnels into two loops: Deserialize, which stops at the end of the
 * stream, and DeserializeLength, which stops at a byte limit taken from the caller or from a size
 * prefix. The wrapper overloads supply a new instance or a MemoryStream over a byte array. Writing
 * is done by Serialize, with SerializeToBytes and SerializeLengthDelimited layered on it.
 */
namespace Proto
{

	[global::System.Serializable]
	public class PlayerFriendApplyReq
	{
		public PlayerFriendApplyReq()
		{
		}
		#region Methods

		/// <summary>
		/// Consumes the stream to its end, so no other data may follow the message.
		/// </summary>
		public static PlayerFriendApplyReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new PlayerFriendApplyReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerFriendApplyReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new PlayerFriendApplyReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerFriendApplyReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new PlayerFriendApplyReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The array bounds the message, since the MemoryStream ends with it.
		/// </summary>
		public static PlayerFriendApplyReq Deserialize(byte[] buffer)
		{
			var instance = new PlayerFriendApplyReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance; when the buffer lacks field 1, the old Id remains.
		/// </summary>
		public static PlayerFriendApplyReq Deserialize(byte[] buffer, PlayerFriendApplyReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The only normal exit is end of stream between fields, signalled by ReadByte returning
		/// -1.
		/// </summary>
		public static PlayerFriendApplyReq Deserialize(global::System.IO.Stream stream, PlayerFriendApplyReq instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					default:
						// Any key other than the single byte 8 is read in full. Field 0 throws,
						// and other unknown fields are skipped by wire type.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					// (1 << 3) | 0 = 8, field 1 as varint; a later duplicate overwrites the
					// earlier Id.
					case 8:
					{
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					}
				}
			}

			return instance;
		}

		public static PlayerFriendApplyReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendApplyReq instance)
		{
			// The size prefix is a varint, e.g. 03 before 08 AC 02 when Id is 300.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static PlayerFriendApplyReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerFriendApplyReq instance)
		{
			// Requires a stream that reports Position; limit is where the body ends.
			long limit = stream.Position + length;
			while (true)
			{
				// Exactly at limit ends the loop; beyond it, a value overran the declared size and
				// throws.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				// Ending the stream before limit is an error here, unlike in the unbounded loop.
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(keyByte)
				{
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					{
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					}
				}
			}

			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, PlayerFriendApplyReq instance)
		{
			// The buffer popped here is pushed back before returning, so the shared stack stays
			// balanced.
			var msbuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			//Id
			stream.WriteByte(0x8);
			// Written even for 0, giving 08 00; larger values take more varint bytes, e.g. 300
			// gives 08 AC 02.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msbuf);
		}

		public static byte[] SerializeToBytes(PlayerFriendApplyReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray yields only the written bytes.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendApplyReq instance)
		{
			var data = SerializeToBytes(instance);
			// Putting the size first lets a reader stop at this message's end.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

		/// <summary>
		/// Field 1; 0 when missing from the input.
		/// </summary>
		public ulong Id { get; set; }

	}

}
