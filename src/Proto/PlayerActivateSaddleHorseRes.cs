/*
 * Reads and writes a one-field protocol buffer response whose only field is the bool Ok under
 * field 1, key byte 8. Readers check for key 8 first and let every other byte fall through the
 * switch to generic key decoding, where field 0 is rejected and anything else is skipped by wire
 * type. The three stream readers differ only in whether they stop at end of stream, a varint
 * length prefix, or a caller-given length. Serialize always writes key 8 and Ok, so a false result
 * still gives a non-empty body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class PlayerActivateSaddleHorseRes
	{
		public PlayerActivateSaddleHorseRes() {}

		public static PlayerActivateSaddleHorseRes Deserialize(Stream stream)
		{
			var instance = new PlayerActivateSaddleHorseRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerActivateSaddleHorseRes DeserializeLengthDelimited(Stream stream)
		{
			PlayerActivateSaddleHorseRes instance = new PlayerActivateSaddleHorseRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerActivateSaddleHorseRes DeserializeLength(Stream stream, int length)
		{
			PlayerActivateSaddleHorseRes instance = new PlayerActivateSaddleHorseRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PlayerActivateSaddleHorseRes Deserialize(byte[] buffer)
		{
			PlayerActivateSaddleHorseRes instance = new PlayerActivateSaddleHorseRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerActivateSaddleHorseRes Deserialize(byte[] buffer, PlayerActivateSaddleHorseRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerActivateSaddleHorseRes Deserialize(Stream stream, PlayerActivateSaddleHorseRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// The continue inside case 8 restarts the while loop, so the key decoding below
				// runs only for bytes other than 8.
				switch (keyByte)
				{
					case 8:
					{
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					}
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}



			return instance;
		}

		public static PlayerActivateSaddleHorseRes DeserializeLengthDelimited(Stream stream, PlayerActivateSaddleHorseRes instance)
		{
			// If the prefix is 3 and Position is 10 once it has been read, limit becomes 13 and
			// reading continues while Position is below 13.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
					{
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					}
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Ending beyond limit means a skipped field's size crossed the message boundary, and
			// this is thrown rather than returned.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");


			return instance;
		}

		public static PlayerActivateSaddleHorseRes DeserializeLength(Stream stream, int length, PlayerActivateSaddleHorseRes instance)
		{
			// The caller's length replaces a prefix, so nothing is read before the first key.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
					{
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					}
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");


			return instance;
		}
		public static void Serialize(Stream stream, PlayerActivateSaddleHorseRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Ok is written whether true or false. A reader that sees no key 8 leaves Ok at its
			// existing value, which is false for a new instance.
			stream.WriteByte((byte)8);
			ProtocolParser.WriteBool(stream, instance.Ok);
			ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(PlayerActivateSaddleHorseRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in full first so its byte count can be written as a varint in front of
		/// it, matching DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, PlayerActivateSaddleHorseRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		#region Properties
		public bool Ok{ get; set; }
		#endregion
	}
}
