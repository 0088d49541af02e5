/*
 * Reads and writes a two-field protocol buffer request: an unsigned 32-bit Id under field 1 and a
 * bool Autobuy under field 2, both with varint wire type. The Deserialize overloads fill a new or
 * caller-supplied instance from a stream or byte array. They stop at end of stream, at a varint
 * length prefix, or at a caller-given length, and skip unknown fields. Serialize always writes
 * both fields, and SerializeLengthDelimited puts the body length in front.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class PlayerActivateSaddleHorseReq
	{
		public PlayerActivateSaddleHorseReq() {}

		public static PlayerActivateSaddleHorseReq Deserialize(Stream stream)
		{
			var instance = new PlayerActivateSaddleHorseReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerActivateSaddleHorseReq DeserializeLengthDelimited(Stream stream)
		{
			PlayerActivateSaddleHorseReq instance = new PlayerActivateSaddleHorseReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerActivateSaddleHorseReq DeserializeLength(Stream stream, int length)
		{
			PlayerActivateSaddleHorseReq instance = new PlayerActivateSaddleHorseReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PlayerActivateSaddleHorseReq Deserialize(byte[] buffer)
		{
			PlayerActivateSaddleHorseReq instance = new PlayerActivateSaddleHorseReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerActivateSaddleHorseReq Deserialize(byte[] buffer, PlayerActivateSaddleHorseReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields may arrive in any order and may repeat, with a later value overwriting an earlier
		/// one. A field that never arrives keeps whatever the instance already held.
		/// </summary>
		public static PlayerActivateSaddleHorseReq Deserialize(Stream stream, PlayerActivateSaddleHorseReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key 8 is field 1 with varint wire type and 16 is field 2. Any other byte
					// goes to default, where it is decoded as a full key and its value skipped.
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Autobuy = ProtocolParser.ReadBool(stream);
						continue;
				}
			}



			return instance;
		}

		/// <summary>
		/// The length comes from a varint at the current position and is turned into an absolute
		/// end offset, so the stream must report Position. Ending past that offset leads to the
		/// exception below.
		/// </summary>
		public static PlayerActivateSaddleHorseReq DeserializeLengthDelimited(Stream stream, PlayerActivateSaddleHorseReq instance)
		{
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Autobuy = ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");


			return instance;
		}

		public static PlayerActivateSaddleHorseReq DeserializeLength(Stream stream, int length, PlayerActivateSaddleHorseReq instance)
		{
			// No prefix is read here; the caller's length alone marks where this message ends.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Autobuy = ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");


			return instance;
		}
		public static void Serialize(Stream stream, PlayerActivateSaddleHorseReq instance)
		{
			// The scratch stream is popped and pushed back unused, leaving ProtocolParser.Stack as
			// it was.
			var msField = ProtocolParser.Stack.Pop();
			// Default values are not left out: Id 5 produces key byte 8 and varint byte 5, then
			// key byte 16 and the Autobuy value, so the body is never empty.
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteBool(stream, instance.Autobuy);
			ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(PlayerActivateSaddleHorseReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Builds the full body first so its byte count can be written as a varint ahead of it, the
		/// form the length-delimited reader expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, PlayerActivateSaddleHorseReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		#region Properties
		public uint Id{ get; set; }

		public bool Autobuy{ get; set; }
		#endregion
	}
}
