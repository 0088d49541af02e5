/*
 * Encodes and decodes a request holding two flags, IsFight as field 1 and IsAutoTeam as field 2,
 * both varint booleans. Serialize writes both flags every time, false included. Deserialize reads
 * to end of stream. DeserializeLengthDelimited and DeserializeLength first fix an end offset, from
 * a varint prefix or from the caller, and throw if the last field ran past it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [System.Serializable]
	public class GuajiSwitchReq
	{
		public GuajiSwitchReq()
		{}
	
		public bool IsFight { get; set;}
	
		public bool IsAutoTeam { get; set;}
	

		public static GuajiSwitchReq Deserialize(Stream stream)
		{
			GuajiSwitchReq instance = new GuajiSwitchReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static GuajiSwitchReq DeserializeLengthDelimited(Stream stream)
		{
			GuajiSwitchReq instance = new GuajiSwitchReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GuajiSwitchReq DeserializeLength(Stream stream, int length)
		{
			GuajiSwitchReq instance = new GuajiSwitchReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GuajiSwitchReq Deserialize(byte[] buffer)
		{
			GuajiSwitchReq instance = new GuajiSwitchReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The caller's instance keeps any flag the input does not mention, since fields absent
		/// from the bytes are left as they were.
		/// </summary>
		public static GuajiSwitchReq Deserialize(byte[] buffer, GuajiSwitchReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GuajiSwitchReq Deserialize(Stream stream, GuajiSwitchReq instance)
		{
			// Ends only when ReadByte returns -1; a repeated field overwrites the earlier value,
			// so the last one wins.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
                        // Unlisted keys, including multi-byte ones, are decoded and their values
                        // skipped. Field number 0 cannot occur in valid input and stops the read.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;

					// 8 is field 1, wire type 0 (1 << 3 | 0).
					case 8:
						instance.IsFight = ProtocolParser.ReadBool(stream);
						continue;
					// 16 is field 2, wire type 0 (2 << 3 | 0).
					case 16:
						instance.IsAutoTeam = ProtocolParser.ReadBool(stream);
						continue;
				}

			}



			
			return instance;
		}
	
		public static GuajiSwitchReq DeserializeLengthDelimited(Stream stream, GuajiSwitchReq instance)
		{
			// The length prefix plus the current Position gives the end offset: 4 read at Position
			// 1 gives a limit of 5.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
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
						instance.IsFight = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.IsAutoTeam = ProtocolParser.ReadBool(stream);
						continue;
				}

			}

		// Reached when a value ended beyond the limit; the message is rejected rather than letting
		// it consume following bytes.
		if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");





			
			return instance;
		}

		public static GuajiSwitchReq DeserializeLength(Stream stream, int length, GuajiSwitchReq instance)
		{
			// No prefix is read; the caller's length sets the end offset directly.
			long limit = stream.Position + length;
			while(stream.Position < limit)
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
						instance.IsFight = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.IsAutoTeam = ProtocolParser.ReadBool(stream);
						continue;
				}

			}

		if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");





			
			return instance;
		}
		
		public static void Serialize(Stream stream, GuajiSwitchReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Both flags are written even when false, so a decoded instance gets both values set
			// from the input.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.IsFight);
stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.IsAutoTeam);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(GuajiSwitchReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GuajiSwitchReq instance)
		{
			// For IsFight true and IsAutoTeam false the body is 8, 1, 16, 0, so the prefix written
			// before it is 4.
			byte[] buffer = GuajiSwitchReq.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
