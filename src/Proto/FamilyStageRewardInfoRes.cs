/*
 * Maps a response holding a repeated list of GetReward entries to and from the protocol buffer
 * wire format. Each reader first makes sure Rewardinfo is a list, then loops over key bytes. Byte
 * 10 (field 1, length-delimited) hands the stream to GetReward.DeserializeLengthDelimited and
 * appends the result; any other key is decoded and skipped. Serialize walks the list and writes
 * each entry as tag, length and body. It uses a scratch stream borrowed from ProtocolParser.Stack
 * to learn each body's length before writing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class FamilyStageRewardInfoRes
	{
		
		/// <summary>
		/// Null until a reader or a caller sets it. Serialize treats null like an empty list and
		/// writes nothing for it.
		/// </summary>
		public List<GetReward> Rewardinfo { get; set; }

		public FamilyStageRewardInfoRes()
		{
		}
		
		public static FamilyStageRewardInfoRes Deserialize(Stream stream)
		{
			FamilyStageRewardInfoRes instance = new FamilyStageRewardInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FamilyStageRewardInfoRes DeserializeLengthDelimited(Stream stream)
		{
			FamilyStageRewardInfoRes instance = new FamilyStageRewardInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FamilyStageRewardInfoRes DeserializeLength(Stream stream, int length)
		{
			FamilyStageRewardInfoRes instance = new FamilyStageRewardInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FamilyStageRewardInfoRes Deserialize(byte[] buffer)
		{
			FamilyStageRewardInfoRes instance = new FamilyStageRewardInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance, so entries read here are appended after any already in its
		/// Rewardinfo list instead of replacing them.
		/// </summary>
		public static FamilyStageRewardInfoRes Deserialize(byte[] buffer, FamilyStageRewardInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}


		public static FamilyStageRewardInfoRes Deserialize(Stream stream, FamilyStageRewardInfoRes instance)
		{
			// Creating the list before the loop means a message with no field 1 still gives an
			// empty list, not null.
			if(instance.Rewardinfo == null)
				instance.Rewardinfo = new List<GetReward>();
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				
				switch(b)
				{
					case 10:
						{
							// Each occurrence of tag 10 adds one entry, so three tagged entries on
							// the wire give a list of three in the same order.
							instance.Rewardinfo.Add(GetReward.DeserializeLengthDelimited(stream));
							continue;
						}
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static FamilyStageRewardInfoRes DeserializeLengthDelimited(Stream stream, FamilyStageRewardInfoRes instance)
		{
			if(instance.Rewardinfo == null)
				instance.Rewardinfo = new List<GetReward>();
			// The nested GetReward reads also advance Position, so the loop bound covers them. A
			// nested entry whose own length reaches past this end is caught by the check after the
			// loop.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int n = stream.ReadByte();
				if (n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 10:
						{
							instance.Rewardinfo.Add(GetReward.DeserializeLengthDelimited(stream));
							continue;
						}
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)n, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		public static FamilyStageRewardInfoRes DeserializeLength(Stream stream, int length, FamilyStageRewardInfoRes instance)
		{
			if(instance.Rewardinfo == null)
				instance.Rewardinfo = new List<GetReward>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int n = stream.ReadByte();
				if (n == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(n)
				{
					case 10:
						{
							instance.Rewardinfo.Add(GetReward.DeserializeLengthDelimited(stream));
							continue;
						}
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)n, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		
		/// <summary>
		/// Helper method to serialize proto and return byte array
		/// </summary>
		public static byte[] SerializeToBytes(FamilyStageRewardInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FamilyStageRewardInfoRes instance)
		{
			byte[] data = FamilyStageRewardInfoRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public static void Serialize(Stream stream, FamilyStageRewardInfoRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Rewardinfo != null)
			    foreach (var i in instance.Rewardinfo)
			{
				stream.WriteByte(10);
				// Cutting the length to zero discards the previous entry's bytes, so the same
				// scratch stream can be reused for each entry.
				msField.SetLength(0);
				GetReward.Serialize(msField, i);
				ProtocolParser.WriteUInt32(stream, (uint)msField.Length);
				// GetBuffer exposes the whole backing array, which may be longer than the data, so
				// only msField.Length bytes are copied. For example, an entry body of 12 bytes is
				// written as 10, then 12, then those 12 bytes.
				stream.Write(msField.GetBuffer(), 0, (int)msField.Length);
			}
			
			ProtocolParser.Stack.Push(msField);
		}
		
    }
	
}
