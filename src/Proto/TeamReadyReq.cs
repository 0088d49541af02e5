/*
 * Converts a two-field message, Ready then Kind, between objects and protocol buffers bytes. Ready
 * is field 1 under key byte 8 and Kind is field 2 under key byte 16, both varints. In the ready
 * notification the same two values are fields 2 and 3, so bytes of one message read as the other
 * land in the wrong properties. Deserialize overloads either read to end of stream or stop at a
 * byte limit taken from a varint prefix or from the caller. Each rejects field 0 and skips unknown
 * fields, and every writer routes through Serialize, which writes the two fields in order.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{

	[global::System.Serializable]
	public class TeamReadyReq
	{
		public static TeamReadyReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new TeamReadyReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static TeamReadyReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new TeamReadyReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static TeamReadyReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new TeamReadyReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static TeamReadyReq Deserialize(byte[] buffer)
		{
			var instance = new TeamReadyReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TeamReadyReq Deserialize(byte[] buffer, TeamReadyReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TeamReadyReq Deserialize(global::System.IO.Stream stream, TeamReadyReq instance)
		{
			// Passing an existing instance lets a second message overwrite only the fields it
			// carries. With a buffer holding just hex 08 01, Ready becomes true and Kind keeps its
			// previous value.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.Ready = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static TeamReadyReq DeserializeLengthDelimited(global::System.IO.Stream stream, TeamReadyReq instance)
		{
			// ReadUInt32 consumes the prefix before Position is read, so the end offset already
			// excludes the prefix bytes.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.Ready = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						uint field = k.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static TeamReadyReq DeserializeLength(global::System.IO.Stream stream, int length, TeamReadyReq instance)
		{
			// No prefix is read here: the caller must already know the body length, and the limit
			// is an absolute stream position.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.Ready = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						uint field = k.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			
			// Landing exactly on the limit is required; overshooting means the last field
			// straddled the boundary.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, TeamReadyReq instance)
		{
			// Pushed back at the end, so the shared stack is unchanged after a successful write.
			var msField = ProtocolParser.Stack.Pop();
						stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.Ready);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(TeamReadyReq instance)
		{
			using (var stream = new global::System.IO.MemoryStream()) {
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		/// <summary>
		/// Ready true and Kind 3 give a 4-byte body, so the output is hex 04 08 01 10 03.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamReadyReq instance)
		{
			byte[] data = TeamReadyReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Field 1, a varint under key 8.
		/// </summary>
		public bool Ready { get; set; }
		public uint Kind { get; set; }
	}


}
