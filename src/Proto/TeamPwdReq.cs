/*
 * Encodes and decodes a message holding Kind and a string Pwd in protocol buffers format. Kind is
 * field 1 as a varint and Pwd is field 2 as a length-delimited UTF-8 string, so its key byte is 18
 * rather than 16. The readers assign whatever known fields they meet and skip the rest, so Pwd
 * stays null on a new instance when the input lacks it, while Serialize refuses a null Pwd. The
 * length-delimited writer and reader pair up through a varint byte count placed before the body.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{

	[global::System.Serializable]
	public class TeamPwdReq
	{
		public static TeamPwdReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new TeamPwdReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static TeamPwdReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new TeamPwdReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static TeamPwdReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new TeamPwdReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static TeamPwdReq Deserialize(byte[] buffer)
		{
			var instance = new TeamPwdReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TeamPwdReq Deserialize(byte[] buffer, TeamPwdReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TeamPwdReq Deserialize(global::System.IO.Stream stream, TeamPwdReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					// 18 is 2 << 3 | 2, the length-delimited wire type. A Pwd sent under key 16,
					// as a varint, falls through to the default branch and is skipped, leaving Pwd
					// unchanged.
					case 18:
						instance.Pwd = ProtocolParser.ReadString(stream);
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
		
		public static TeamPwdReq DeserializeLengthDelimited(global::System.IO.Stream stream, TeamPwdReq instance)
		{
			// The prefix is read as a varint and counted from the position after it. A string
			// whose own declared length reaches past that end leaves Position beyond it and fails
			// the check below.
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
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Pwd = ProtocolParser.ReadString(stream);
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
		
		public static TeamPwdReq DeserializeLength(global::System.IO.Stream stream, int length, TeamPwdReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Pwd = ProtocolParser.ReadString(stream);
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
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, TeamPwdReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
						stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			// Kind has already been written when this throws, so the stream then holds a partial
			// message with no Pwd.
			if (instance.Pwd == null)
				throw new ArgumentNullException("Pwd", "Required by proto specification.");
			stream.WriteByte(18);
			// WriteBytes puts the UTF-8 byte count before the bytes, so Kind 2 with Pwd "ab"
			// encodes as hex 08 02 12 02 61 62. For non-ASCII text the byte count can exceed the
			// character count.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Pwd));
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(TeamPwdReq instance)
		{
			using (var stream = new global::System.IO.MemoryStream()) {
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamPwdReq instance)
		{
			byte[] data = TeamPwdReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public uint Kind { get; set; }
		/// <summary>
		/// Field 2; it must be non-null before Serialize, but may be null after deserializing input
		/// that lacks it.
		/// </summary>
		public string Pwd { get; set; }
	}


}
