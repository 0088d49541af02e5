/*
 * Reads and writes a protobuf request with one FamilyExpeFamilyInfo sub-message (field 1), a
 * 64-bit player id (field 2) and three boolean flags (fields 3 to 5). Both parsing loops share one
 * field switch. The unbounded loop stops when ReadByte returns -1, and the bounded loop stops at
 * an absolute position computed from a varint prefix or a caller-supplied count. Serialize always
 * writes all five fields in field order and requires SelfFamily. It borrows a scratch stream from
 * ProtocolParser.Stack to measure the sub-message before writing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class ITFamilyExpeChallengeInfoReq
	{
		
		public ITFamilyExpeChallengeInfoReq(){}
		
		public static ITFamilyExpeChallengeInfoReq Deserialize(System.IO.Stream stream)
		{
			ITFamilyExpeChallengeInfoReq instance = new ITFamilyExpeChallengeInfoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ITFamilyExpeChallengeInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ITFamilyExpeChallengeInfoReq instance = new ITFamilyExpeChallengeInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ITFamilyExpeChallengeInfoReq DeserializeLength(System.IO.Stream stream, int length)
		{
			ITFamilyExpeChallengeInfoReq instance = new ITFamilyExpeChallengeInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ITFamilyExpeChallengeInfoReq Deserialize(byte[] buffer)
		{
			ITFamilyExpeChallengeInfoReq instance = new ITFamilyExpeChallengeInfoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITFamilyExpeChallengeInfoReq Deserialize(byte[] buffer, ITFamilyExpeChallengeInfoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITFamilyExpeChallengeInfoReq Deserialize(System.IO.Stream stream, ITFamilyExpeChallengeInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes ends the message; fields never seen keep their current
				// values, so a new instance has null, zero and false for them.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 10:
						// A repeated field 1 merges into the existing SelfFamily instead of
						// replacing it, which also lets a caller-supplied instance be updated in
						// place.
						if(instance.SelfFamily == null)
							instance.SelfFamily = FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.SelfFamily);
						continue;
					// Keys 16, 24, 32 and 40 are fields 2 to 5 with wire type 0 (varint), e.g. 3
					// << 3 | 0 = 24. A scalar seen twice keeps the last value read.
					case 16:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.InCd = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.Refresh = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.CanAtk = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Keys not matched above, including known fields sent with another wire type, are
				// skipped by their wire type; field number 0 is rejected.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			
			return instance;
		}
		
		public static ITFamilyExpeChallengeInfoReq DeserializeLengthDelimited(System.IO.Stream stream, ITFamilyExpeChallengeInfoReq instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static ITFamilyExpeChallengeInfoReq DeserializeLength(System.IO.Stream stream, int length, ITFamilyExpeChallengeInfoReq instance)
		{
			// The stream must report Position. Overshooting the limit throws; this can happen when
			// a nested or skipped field is longer than the bytes left.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of input before the limit is an error,
				// unlike in the unbounded loop.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.SelfFamily == null)
							instance.SelfFamily = FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.SelfFamily);
						continue;
					case 16:
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.InCd = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.Refresh = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.CanAtk = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, ITFamilyExpeChallengeInfoReq instance)
		{
			var msgBuf = ProtocolParser.Stack.Pop();
			// SelfFamily is required: a null value throws before any byte reaches the output
			// stream.
			if (instance.SelfFamily == null)
				throw new ArgumentNullException("SelfFamily", "Required by proto specification.");
			stream.WriteByte(0xa);
			// The sub-message goes into the emptied scratch buffer first so its length varint can
			// precede it; only the used part of the backing array is copied.
			msgBuf.SetLength(0);
			FamilyExpeFamilyInfo.Serialize(msgBuf, instance.SelfFamily);
			uint lengthSelfFamily = (uint)msgBuf.Length;
			ProtocolParser.WriteUInt32(stream, lengthSelfFamily);
			stream.Write(msgBuf.GetBuffer(), 0, (int)lengthSelfFamily);
			
			// Scalars are written even when zero or false. With PlayerId 0 and all flags false,
			// fields 2 to 5 take 8 bytes, a tag and a one-byte varint each.
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);

			stream.WriteByte(0x18);
			ProtocolParser.WriteBool(stream, instance.InCd);

			stream.WriteByte(0x20);
			ProtocolParser.WriteBool(stream, instance.Refresh);

			stream.WriteByte(0x28);
			ProtocolParser.WriteBool(stream, instance.CanAtk);

			// Returns the scratch buffer to the shared pool for the next serializer.
			ProtocolParser.Stack.Push(msgBuf);
		}

		public static byte[] SerializeToBytes(ITFamilyExpeChallengeInfoReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
			  	return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, ITFamilyExpeChallengeInfoReq instance)
		{
			// Builds the full body first because its byte count must be written as the prefix
			// before the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public FamilyExpeFamilyInfo SelfFamily { get; set; }
		public ulong PlayerId { get; set; }
		public bool InCd { get; set; }
		public bool Refresh { get; set; }
		public bool CanAtk { get; set; }
	}
	
}
