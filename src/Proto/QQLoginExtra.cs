/*
 * Reads and writes a protocol-buffer message of four string fields, numbered 1 to 4, each sent as
 * a length-prefixed value. The three read loops differ only in where they stop (end of stream, a
 * varint length prefix, or a length from the caller), and all of them skip unknown fields.
 * Serialize requires every string to be non-null, but the readers set only the fields present in
 * the data. So a message read without one of them cannot be written back until that field is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto {
	
	[global::System.Serializable]
	public class QQLoginExtra {
		public QQLoginExtra() {}
		public static Proto.QQLoginExtra Deserialize(Stream stream)
		{
			var instance = new QQLoginExtra();
			Deserialize(stream, instance);
			return instance;
		}
		public static Proto.QQLoginExtra DeserializeLengthDelimited(Stream stream)
		{
			var instance = new QQLoginExtra();
			QQLoginExtra.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static Proto.QQLoginExtra DeserializeLength(Stream stream, int length)
		{
			var instance = new QQLoginExtra();
			QQLoginExtra.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.QQLoginExtra Deserialize(byte[] buffer)
		{
			var instance = new QQLoginExtra();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.QQLoginExtra Deserialize(byte[] buffer, QQLoginExtra instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static Proto.QQLoginExtra Deserialize(Stream stream, QQLoginExtra instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key 10 is field 1 with wire type 2. The value is a varint byte count
					// followed by that many bytes, which ReadString turns into the string. If the
					// field appears twice, the last value wins.
					case 10:
						instance.Pf = pb::ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.Pfkey = pb::ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.Platform = pb::ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.Openkey = pb::ProtocolParser.ReadString(stream);
						continue;
				
					default:
						// Other keys, including fields 5 and up and fields 1 to 4 arriving with a
						// different wire type, are decoded in full and their values skipped.
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static Proto.QQLoginExtra DeserializeLengthDelimited(Stream stream, QQLoginExtra instance)
		{
			// The limit is the position after the prefix plus its value. The fields must end
			// exactly on it, or a ProtocolBufferException is raised.
			long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						instance.Pf = pb::ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.Pfkey = pb::ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.Platform = pb::ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.Openkey = pb::ProtocolParser.ReadString(stream);
						continue;
				
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static Proto.QQLoginExtra DeserializeLength(Stream stream, int length, QQLoginExtra instance)
		{
			// The caller supplies the byte count, counted from the current Position, and no prefix
			// is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						instance.Pf = pb::ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.Pfkey = pb::ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.Platform = pb::ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.Openkey = pb::ProtocolParser.ReadString(stream);
						continue;
				
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, Proto.QQLoginExtra instance)
		{
		    var msField = pb::ProtocolParser.Stack.Pop();
			// A null string throws before its key is written. Keys and values of earlier fields
			// are already in the stream by then, so a failure here leaves a partial message in the
			// target stream.
			if (instance.Pf == null)
				throw new ArgumentNullException("Pf", "Required by proto specification.");
			stream.WriteByte(10);
			// The string is encoded once as UTF-8, and WriteBytes puts its byte count before it.
			// For example, "ab" becomes 0A 02 61 62, and an empty string writes key 10 and a zero
			// length.
			pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Pf));
			if (instance.Pfkey == null)
				throw new ArgumentNullException("Pfkey", "Required by proto specification.");
			stream.WriteByte(18);
			pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Pfkey));
			if (instance.Platform == null)
				throw new ArgumentNullException("Platform", "Required by proto specification.");
			stream.WriteByte(26);
			pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Platform));
			if (instance.Openkey == null)
				throw new ArgumentNullException("Openkey", "Required by proto specification.");
			stream.WriteByte(34);
			pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Openkey));
			pb::ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.QQLoginExtra instance)
		{
			using (var ms = new MemoryStream())
			{
				Proto.QQLoginExtra.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, Proto.QQLoginExtra instance)
		{
			// Serializes into a byte array first so that the length prefix can go ahead of the
			// body; a null field therefore throws before anything reaches the target stream.
			byte[] protoBytes = Proto.QQLoginExtra.SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
		
		/// <summary>Default value is ""</summary>
		public string Pf { get; set; }
		
		/// <summary>Default value is ""</summary>
		public string Pfkey { get; set; }
		
		/// <summary>Default value is ""</summary>
		public string Platform { get; set; }
		
		/// <summary>Default value is ""</summary>
		public string Openkey { get; set; }
	}
	
}

#endregion

#pragma warning restore 1591, 0612, 3021
