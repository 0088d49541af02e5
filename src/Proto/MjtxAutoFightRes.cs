/*
 * Reads and writes a protocol buffer message with five fields: a varint Result, a string ReportId,
 * a repeated list of Reward messages, and two optional nested BgFightInfo messages, Attacker and
 * Target. The three read loops share the same field switch and differ only in where they stop: at
 * end of stream, after a varint length prefix, or after a length the caller gives. Serialize
 * writes the fields in id order. Each nested message is first measured in a scratch stream from
 * ProtocolParser.Stack, then written after its length prefix. The byte-array and length-delimited
 * wrappers all lead into these two paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class MjtxAutoFightRes
	{
		public MjtxAutoFightRes ()
		{
		}
		public static MjtxAutoFightRes Deserialize(Stream stream)
		{
			var instance = new MjtxAutoFightRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static MjtxAutoFightRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new MjtxAutoFightRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static MjtxAutoFightRes DeserializeLength(Stream stream, int length)
		{
			var instance = new MjtxAutoFightRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static MjtxAutoFightRes Deserialize(byte[] buffer)
		{
			var instance = new MjtxAutoFightRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static MjtxAutoFightRes Deserialize(byte[] buffer, MjtxAutoFightRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Ends when ReadByte returns -1. The Reward list is created up front so entries can be
		/// added, and decoding into a reused instance appends to the entries already there.
		/// </summary>
		public static MjtxAutoFightRes Deserialize(Stream stream, MjtxAutoFightRes instance)
		{
			if(instance.Reward == null)
				instance.Reward = new List<Reward>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Unmatched key bytes, including multi-byte keys for larger field numbers, are
					// parsed as full keys and skipped by wire type. Field 0 means the stream is
					// corrupt.
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					// Key bytes are field << 3 | wire type. So 8 is field 1 as a varint, 18 is
					// field 2, 26 is field 3, 34 is field 4 and 42 is field 5, all four
					// length-delimited.
					case 8:
					{
						instance.Result = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 18:
					{
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
					}
					case 26:
					{
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
					}
					case 34:
					{
						// A repeated Attacker occurrence is merged into the existing object
						// instead of replacing it. Target at key 42 works the same way.
						if(instance.Attacker == null)
							instance.Attacker = BgFightInfo.DeserializeLengthDelimited(stream);
						else
							BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
						continue;
					}
					case 42:
					{
						if(instance.Target == null)
							instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
						else
							BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					}
				}
				
			}
			
			
			return instance;
		}
		
		public static MjtxAutoFightRes DeserializeLengthDelimited(Stream stream, MjtxAutoFightRes instance)
		{
			if(instance.Reward == null)
				instance.Reward = new List<Reward>();
			// The prefix plus the position after reading it gives the absolute end. For example, a
			// prefix of 20 whose read ends at position 5 stops the loop at 25.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of bytes is an error rather than a normal
				// end.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						instance.Result = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 18:
					{
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
					}
					case 26:
					{
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
					}
					case 34:
					{
						if(instance.Attacker == null)
							instance.Attacker = BgFightInfo.DeserializeLengthDelimited(stream);
						else
							BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
						continue;
					}
					case 42:
					{
						if(instance.Target == null)
							instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
						else
							BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					}
				}
				
			}
			
			// Position past limit means some field's value extended beyond the declared message
			// length.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static MjtxAutoFightRes DeserializeLength(Stream stream, int length, MjtxAutoFightRes instance)
		{
			if(instance.Reward == null)
				instance.Reward = new List<Reward>();
			// The caller's length is counted from the current position, and no prefix is read.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						instance.Result = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 18:
					{
						instance.ReportId = ProtocolParser.ReadString(stream);
						continue;
					}
					case 26:
					{
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
					}
					case 34:
					{
						if(instance.Attacker == null)
							instance.Attacker = BgFightInfo.DeserializeLengthDelimited(stream);
						else
							BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
						continue;
					}
					case 42:
					{
						if(instance.Target == null)
							instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
						else
							BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					}
				}
				
			}
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		public static void Serialize(Stream stream, MjtxAutoFightRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			// Id = 1, Type = Varint, Modifier = Required
			stream.WriteByte(8);
			// Result is written on every call, including when it is 0.
			ProtocolParser.WriteUInt32(stream, instance.Result);
			// Id = 2, Type = LengthDelimited, Modifier = Required
			if(instance.ReportId != null)
			{
				// A null ReportId writes no field 2. Otherwise the string goes out as
				// length-delimited UTF-8 bytes, which ReadString decodes on the read side.
				stream.WriteByte(18);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
			}
			if(instance.Reward != null)
			{
				foreach(var instanceField in instance.Reward)
				{
					// Id = 3, Type = LengthDelimited, Modifier = Repeated
					stream.WriteByte(26);
					// Each Reward is serialized into the emptied scratch stream first, so its size
					// is known before the length prefix. Only ssize bytes of GetBuffer are copied
					// because the array can be larger.
					msField.SetLength(0);
					Proto.Reward.Serialize(msField, instanceField);
					uint ssize = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, ssize);
					stream.Write(msField.GetBuffer(), 0, (int)ssize);
				}
			}
			// Id = 4, Type = LengthDelimited, Modifier = Optional
			if(instance.Attacker != null)
			{
				// Attacker and Target are left out when null, so a reader leaves those properties
				// null.
				stream.WriteByte(34);
				msField.SetLength(0);
				BgFightInfo.Serialize(msField, instance.Attacker);
				uint ssize = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, ssize);
				stream.Write(msField.GetBuffer(), 0, (int)ssize);
			}
			// Id = 5, Type = LengthDelimited, Modifier = Optional
			if(instance.Target != null)
			{
				stream.WriteByte(42);
				msField.SetLength(0);
				BgFightInfo.Serialize(msField, instance.Target);
				uint ssize = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, ssize);
				stream.Write(msField.GetBuffer(), 0, (int)ssize);
			}
			
			// Returning the scratch stream to ProtocolParser.Stack lets later Serialize calls
			// reuse it.
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(MjtxAutoFightRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes into a temporary array first, because the byte length must be written before the
		/// body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, MjtxAutoFightRes instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		// Id = 1, Local name: Result
		public uint Result
		{
			get;
			set;
		}
		
		// Id = 2, Local name: ReportId
		public string ReportId
		{
			get;
			set;
		}
		
		// Id = 3, Local name: Reward
		public List<Reward> Reward
		{
			get;
			set;
		}
		
		// Id = 4, Local name: Attacker
		public BgFightInfo Attacker
		{
			get;
			set;
		}
		
		// Id = 5, Local name: Target
		public BgFightInfo Target
		{
			get;
			set;
		}
	}
	
}
