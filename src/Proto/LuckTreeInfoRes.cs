/*
 * Reads and writes a protocol-buffer message with an optional nested LuckTreeMemberInfo (field 1),
 * five unsigned varint fields (fields 2 to 6) and a repeated nested GetReward (field 7), which
 * itself holds three varint fields. Each deserializer compares single-byte keys directly against
 * tag values, where a tag is the field number shifted left three bits, ORed with the wire type.
 * Other keys go to ProtocolParser to be skipped. Serialize builds each nested message in a scratch
 * MemoryStream popped from ProtocolParser.Stack, writes its length and bytes, and pushes the
 * stream back at the end, so pops and pushes stay paired.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class LuckTreeInfoRes
	{
		public LuckTreeInfoRes () {}

		/// <summary>
		/// One entry of the repeated field 7. Its key bytes 8, 16 and 24 are fields 1 to 3 with
		/// wire type 0 (varint).
		/// </summary>
		[global::System.Serializable]
		public class GetReward
		{
			public GetReward () {}
			
			public static GetReward Deserialize(Stream stream)
			{
				GetReward instance = new GetReward();
				Deserialize(stream, instance);
				return instance;
			}

			public static GetReward DeserializeLengthDelimited(Stream stream)
			{
				GetReward instance = new GetReward();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static GetReward DeserializeLength(Stream stream, int length)
			{
				GetReward instance = new GetReward();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			public static GetReward Deserialize(byte[] buffer)
			{
				GetReward instance = new GetReward();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static GetReward Deserialize(byte[] buffer, GetReward instance)
			{
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static GetReward Deserialize(Stream stream, GetReward instance)
			{	
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					
					// A key below 128 fits in one byte, so known fields are matched on the raw
					// byte. If a field appears again, the later value overwrites the earlier one.
					switch (keyByte)
					{
						case 8:
							instance.Kind = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 24:
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
					}
					
					// Unknown and multi-byte keys land here. ReadKey finishes decoding the key
					// from its first byte, and SkipKey discards the payload by wire type.
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;

				}
				return instance;
			}
			
			public static GetReward DeserializeLengthDelimited(Stream stream, GetReward instance)
			{
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					
					switch (keyByte)
					{
						case 8:
							instance.Kind = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 24:
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
					}
					
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
				}
				// Throws when the last field read ran past the limit.
				if (stream.Position != limit)
					throw new ProtocolBufferException("Read past max limit");
				return instance;
			}

			public static GetReward DeserializeLength(Stream stream, int length, GetReward instance)
			{
				// The caller gives the body length, so no prefix is read here.
				long limit = stream.Position + length;
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					
					switch (keyByte)
					{
						case 8:
							instance.Kind = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 24:
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
					}
					
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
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
			/// All three fields are written even when they are zero. For example, Kind 1, Id 5 and
			/// Count 300 give 08 01 10 05 18 AC 02, seven bytes, because 300 takes two varint
			/// bytes.
			/// </summary>
			public static void Serialize(Stream stream, GetReward instance)
			{
				// The popped stream is pushed back untouched, since no field here needs a scratch
				// buffer.
				var msField = ProtocolParser.Stack.Pop();
				
				stream.WriteByte(8);ProtocolParser.WriteUInt32(stream, instance.Kind);
				
				stream.WriteByte(16);ProtocolParser.WriteUInt32(stream, instance.Id);
				
				stream.WriteByte(24);ProtocolParser.WriteUInt32(stream, instance.Count);

				ProtocolParser.Stack.Push(msField);
			}
			
			public  static byte[] SerializeToBytes(GetReward instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// The body is built in a temporary array first so that its length can be written
			/// before it.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, GetReward instance)
			{
				var data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
		
			/// <summary>
			/// Field 1. If the input does not contain it, the instance keeps whatever value it
			/// already held.
			/// </summary>
			public uint Kind { get; set; }
		
			public uint Id { get; set; }
		
			public uint Count { get; set; }
		}
		
		public static LuckTreeInfoRes Deserialize(Stream stream)
		{
			LuckTreeInfoRes instance = new LuckTreeInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static LuckTreeInfoRes DeserializeLengthDelimited(Stream stream)
		{
			LuckTreeInfoRes instance = new LuckTreeInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static LuckTreeInfoRes DeserializeLength(Stream stream, int length)
		{
			LuckTreeInfoRes instance = new LuckTreeInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static LuckTreeInfoRes Deserialize(byte[] buffer)
		{
			LuckTreeInfoRes instance = new LuckTreeInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static LuckTreeInfoRes Deserialize(byte[] buffer, LuckTreeInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Rewards is created when null but never cleared, so deserializing into a reused instance
		/// appends to the old list.
		/// </summary>
		public static LuckTreeInfoRes Deserialize(Stream stream, LuckTreeInfoRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<LuckTreeInfoRes.GetReward>();	
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// 10 is field 1, length-delimited; 16 to 48 are fields 2 to 6 as varints; 58 is
				// field 7, length-delimited.
				switch (keyByte)
				{
					case 10:
						// When field 1 appears more than once, it is merged into the existing
						// Member instead of replacing it.
						if(instance.Member == null)
							instance.Member = LuckTreeMemberInfo.DeserializeLengthDelimited(stream);
						else
							LuckTreeMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					case 16:
						instance.Starttime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Endtime1 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Endtime2 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Currentlevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Currentexp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						// Each tag 58 adds one reward read through its own length prefix, so the
						// list keeps the order found in the input.
						instance.Rewards.Add(LuckTreeInfoRes.GetReward.DeserializeLengthDelimited(stream));
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;

			}
			return instance;
		}
		
		public static LuckTreeInfoRes DeserializeLengthDelimited(Stream stream, LuckTreeInfoRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<LuckTreeInfoRes.GetReward>();
			// Works like the end-of-stream reader but is bounded by the prefix. Each nested reader
			// moves Position past its own prefixed body, so the limit still marks this message's
			// end.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.Member == null)
							instance.Member = LuckTreeMemberInfo.DeserializeLengthDelimited(stream);
						else
							LuckTreeMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					case 16:
						instance.Starttime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Endtime1 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Endtime2 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Currentlevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Currentexp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						instance.Rewards.Add(LuckTreeInfoRes.GetReward.DeserializeLengthDelimited(stream));
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// Throws when a field or nested body ran past this message's limit.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static LuckTreeInfoRes DeserializeLength(Stream stream, int length, LuckTreeInfoRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<LuckTreeInfoRes.GetReward>();
			// The caller gives the body length directly; no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.Member == null)
							instance.Member = LuckTreeMemberInfo.DeserializeLengthDelimited(stream);
						else
							LuckTreeMemberInfo.DeserializeLengthDelimited(stream, instance.Member);
						continue;
					case 16:
						instance.Starttime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Endtime1 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Endtime2 = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Currentlevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Currentexp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						instance.Rewards.Add(LuckTreeInfoRes.GetReward.DeserializeLengthDelimited(stream));
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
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
		/// Writes in field order: Member, the five scalars, then every reward.
		/// </summary>
		public static void Serialize(Stream stream, LuckTreeInfoRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			// A null Member is left out entirely, while the scalar fields below are always
			// written, even when zero.
			if (instance.Member != null)
			{
				stream.WriteByte(10);
				// The same scratch stream serves every nested message, so it is emptied before
				// each one.
				msField.SetLength(0);
				LuckTreeMemberInfo.Serialize(msField, instance.Member);
				// The nested body is measured first so that its length prefix can be written
				// before it.
				uint lengthMember = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, lengthMember);
				// GetBuffer returns the internal array, which may be longer than the data, so only
				// lengthMember bytes are copied.
				stream.Write(msField.GetBuffer(), 0, (int)lengthMember);
			}
			
			stream.WriteByte(16);ProtocolParser.WriteUInt32(stream, instance.Starttime);
			
			stream.WriteByte(24);ProtocolParser.WriteUInt32(stream, instance.Endtime1);
			
			stream.WriteByte(32);ProtocolParser.WriteUInt32(stream, instance.Endtime2);
			
			stream.WriteByte(40);ProtocolParser.WriteUInt32(stream, instance.Currentlevel);
			
			stream.WriteByte(48);ProtocolParser.WriteUInt32(stream, instance.Currentexp);
			// A null list and an empty list both write nothing, and either one reads back as an
			// empty list.
			if(instance.Rewards != null)
			{
				foreach(var item in instance.Rewards)
				{
					stream.WriteByte(58);
					msField.SetLength(0);
					// GetReward.Serialize pops its own scratch stream, so msField is only its
					// output target here and is not overwritten mid-call.
					LuckTreeInfoRes.GetReward.Serialize(msField, item);
					uint lengthRewards = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, lengthRewards);
					// With the reward from the GetReward.Serialize example, this emits 3A 07 and
					// then the seven body bytes.
					stream.Write(msField.GetBuffer(), 0, (int)lengthRewards);
				}
			}
			
			// Pushes the borrowed stream back so the next Serialize can pop it.
			ProtocolParser.Stack.Push(msField);
		}
		
		public  static byte[] SerializeToBytes(LuckTreeInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole message is built in memory first, and the prefix is its byte count written as
		/// a varint.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, LuckTreeInfoRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Field 1, serialized only when non-null.
		/// </summary>
		public LuckTreeMemberInfo Member { get; set; }
		
		public uint Starttime { get; set; }
		
		public uint Endtime1 { get; set; }
		
		public uint Endtime2 { get; set; }
		
		public uint Currentlevel { get; set; }
		
		public uint Currentexp { get; set; }
		
		/// <summary>
		/// Field 7. Every deserializer creates the list if it is null, and Serialize accepts null.
		/// </summary>
		public List<LuckTreeInfoRes.GetReward> Rewards { get; set; }
	}
	
}
