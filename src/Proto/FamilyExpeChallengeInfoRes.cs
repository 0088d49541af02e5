/*
 * Reads and writes a protobuf message with one embedded family record in field 1 and a repeated
 * list of family records in field 2, both as length-delimited FamilyExpeFamilyInfo payloads. Each
 * Deserialize overload creates or receives an instance and hands it to one of three readers, which
 * stop at end of stream, at a varint length prefix, or at a length the caller gives. Serialize
 * writes each nested record into a scratch MemoryStream borrowed from ProtocolParser.Stack, so its
 * length is known before its bytes are copied.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class FamilyExpeChallengeInfoRes
	{
		
		public FamilyExpeChallengeInfoRes() {}
		
		/// <summary>
		///  自己的战队
		/// </summary>
		public FamilyExpeFamilyInfo SelfFamily { get; set; }
		
		/// <summary>
		///  敌人的战队
		/// </summary>
		public List<FamilyExpeFamilyInfo> EnemyFamilies { get; set; }

		public static FamilyExpeChallengeInfoRes Deserialize(Stream stream)
		{
			FamilyExpeChallengeInfoRes instance = new FamilyExpeChallengeInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static FamilyExpeChallengeInfoRes DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeChallengeInfoRes instance = new FamilyExpeChallengeInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static FamilyExpeChallengeInfoRes DeserializeLength(Stream stream, int length)
		{
			FamilyExpeChallengeInfoRes instance = new FamilyExpeChallengeInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static FamilyExpeChallengeInfoRes Deserialize(byte[] buffer)
		{
			FamilyExpeChallengeInfoRes instance = new FamilyExpeChallengeInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges into the caller's instance instead of a new one, so an existing SelfFamily is
		/// updated in place and new enemies are appended after any already in the list.
		/// </summary>
		public static FamilyExpeChallengeInfoRes Deserialize(byte[] buffer, FamilyExpeChallengeInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static FamilyExpeChallengeInfoRes Deserialize(Stream stream, FamilyExpeChallengeInfoRes instance)
		{
			// The list is created up front so case 18 can append without a null check; after any
			// read it is non-null, even if the payload had no enemies.
			if(instance.EnemyFamilies == null)
				instance.EnemyFamilies = new List<global::Proto.FamilyExpeFamilyInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
				{
					break;
				}
				
				switch(keyByte)
				{
					// Key 10 is field 1 with wire type 2 (1 << 3 | 2); a repeated occurrence
					// merges into the existing SelfFamily instead of replacing it.
					case 10:
						if(instance.SelfFamily == null)
							instance.SelfFamily = global::Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.SelfFamily);
						continue;
					// Key 18 is field 2 with wire type 2 (2 << 3 | 2); each occurrence adds one
					// element, so wire order becomes list order.
					case 18:
						instance.EnemyFamilies.Add(global::Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						// Any other byte, including the first byte of a key that needs more than
						// one varint byte, is decoded as a full key and its value skipped, so
						// fields unknown here do not stop the read.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		public static FamilyExpeChallengeInfoRes DeserializeLengthDelimited(Stream stream, FamilyExpeChallengeInfoRes instance)
		{
			if(instance.EnemyFamilies == null)
				instance.EnemyFamilies = new List<global::Proto.FamilyExpeFamilyInfo>();
			// Example: a prefix of 7 that leaves the position at 11 gives a limit of 18, and
			// fields are read until the position reaches 18.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 10:
						if(instance.SelfFamily == null)
							instance.SelfFamily = global::Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.SelfFamily);
						continue;
					case 18:
						instance.EnemyFamilies.Add(global::Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// A nested value that runs past the declared size leaves the position beyond the
			// limit, and that is rejected here.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static FamilyExpeChallengeInfoRes DeserializeLength(Stream stream, int length, FamilyExpeChallengeInfoRes instance)
		{
			if(instance.EnemyFamilies == null)
				instance.EnemyFamilies = new List<global::Proto.FamilyExpeFamilyInfo>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 10:
						if(instance.SelfFamily == null)
							instance.SelfFamily = global::Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.SelfFamily);
						continue;
					case 18:
						instance.EnemyFamilies.Add(global::Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, FamilyExpeChallengeInfoRes instance)
		{
			// The borrowed scratch stream is shared through ProtocolParser.Stack and is pushed
			// back at the end.
			var msField = ProtocolParser.Stack.Pop();
			if(instance.SelfFamily != null)
			{
				stream.WriteByte(10);
				// Truncating before each use keeps an earlier record's bytes out of this one;
				// GetBuffer can return an array longer than the data, so only length bytes are
				// copied.
				msField.SetLength(0);
				global::Proto.FamilyExpeFamilyInfo.Serialize(msField, instance.SelfFamily);
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
			if(instance.EnemyFamilies != null)
			{
				foreach(var element in instance.EnemyFamilies)
				{
					stream.WriteByte(18);
					msField.SetLength(0);
					global::Proto.FamilyExpeFamilyInfo.Serialize(msField, element);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FamilyExpeChallengeInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole message is built first so its byte count is known; for example, a 40-byte body
		/// is written as prefix byte 40 followed by the 40 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, FamilyExpeChallengeInfoRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
