/*
 * Encodes and decodes three protocol buffer messages with the SilentOrbit ProtocolParser helpers:
 * a request with one varint, a response with a repeated string, and a notification with two
 * varints. Each class has the same shape. Its convenience Deserialize overloads create or take an
 * instance and call one of three reading loops, which end at end of stream, at the end given by a
 * varint length prefix, or after a length the caller supplies. Serialize writes the fields by key
 * byte, SerializeToBytes captures the result in a MemoryStream, and SerializeLengthDelimited
 * writes the byte count as a varint before the bytes. Unknown fields are skipped, and a field id
 * of 0 raises ProtocolBufferException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	/// <summary>
	/// Message whose field 1 is a varint, read into and written from Sex.
	/// </summary>
	[global::System.Serializable]
	public class RandomNameReq
	{
		public RandomNameReq()
		{
		}
		public static RandomNameReq Deserialize(Stream stream)
		{
			var instance = new RandomNameReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static RandomNameReq DeserializeLengthDelimited(Stream stream)
		{
			var instance = new RandomNameReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static RandomNameReq DeserializeLength(Stream stream, int length)
		{
			var instance = new RandomNameReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static RandomNameReq Deserialize(byte[] buffer)
		{
			var instance = new RandomNameReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance, so any field missing from the buffer keeps its
		/// previous value.
		/// </summary>
		public static RandomNameReq Deserialize(byte[] buffer, RandomNameReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads key bytes until ReadByte returns -1, so the whole stream is treated as one
		/// message. An empty stream leaves Sex at 0 on a new instance.
		/// </summary>
		public static RandomNameReq Deserialize(Stream stream, RandomNameReq instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8 is the single-byte key for field 1 with wire type 0, the varint type (1 <<
					// 3 | 0).
					case 8:
                    {
                        instance.Sex = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					
					default:
					{
						// Any key that is not a known single byte goes to ReadKey, which reads the
						// rest of the key's varint. SkipKey then discards the value according to
						// its wire type.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static RandomNameReq DeserializeLengthDelimited(Stream stream, RandomNameReq instance)
		{
			// The prefix is relative, so adding the current Position turns it into an absolute
			// end, and the stream must be able to report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
                    {
                        instance.Sex = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// This is reached when the last field read ran past limit. For example, a prefix of 1
			// followed by the two bytes 08 05 ends at limit + 1.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static RandomNameReq DeserializeLength(Stream stream, int length, RandomNameReq instance)
		{
			// A length of 0 returns the instance unread. A negative length puts limit behind
			// Position, so the loop never runs and the check below throws.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
                    {
                        instance.Sex = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Field 1 is written even when Sex is 0. For example, Sex = 2 gives 08 02.
		/// </summary>
		public static void Serialize(Stream stream, RandomNameReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Sex);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(RandomNameReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, RandomNameReq instance)
		{
			var buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public uint Sex { get; set; }
		
	}
	
	/// <summary>
	/// Message whose repeated field 1 has wire type 2, with each entry a UTF-8 string stored in
	/// Names.
	/// </summary>
	[global::System.Serializable]
	public class RandomNameRes
	{
		public RandomNameRes()
		{
		}
		public static RandomNameRes Deserialize(Stream stream)
		{
			var instance = new RandomNameRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static RandomNameRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new RandomNameRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static RandomNameRes DeserializeLength(Stream stream, int length)
		{
			var instance = new RandomNameRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static RandomNameRes Deserialize(byte[] buffer)
		{
			var instance = new RandomNameRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static RandomNameRes Deserialize(byte[] buffer, RandomNameRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static RandomNameRes Deserialize(Stream stream, RandomNameRes instance)
		{
            // The list is created only when missing, so deserializing into an instance that
            // already has names appends to them instead of replacing them. An empty stream yields
            // an empty list, never null.
            if(instance.Names == null)
                instance.Names = new List<string>();
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 10 is field 1 with wire type 2 (1 << 3 | 2): a varint length followed by
					// that many bytes, read as a string. Each occurrence adds one entry, in stream
					// order.
					case 10:
                    {
                        instance.Names.Add(ProtocolParser.ReadString(stream));
                        continue;
                    }
					
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static RandomNameRes DeserializeLengthDelimited(Stream stream, RandomNameRes instance)
		{
            // The list is set up before the prefix is read, so it exists even when the prefix is 0
            // and the loop body never runs.
            if(instance.Names == null)
                instance.Names = new List<string>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
                    {
                        instance.Names.Add(ProtocolParser.ReadString(stream));
                        continue;
                    }
					
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static RandomNameRes DeserializeLength(Stream stream, int length, RandomNameRes instance)
		{
            if(instance.Names == null)
                instance.Names = new List<string>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
                    {
                        instance.Names.Add(ProtocolParser.ReadString(stream));
                        continue;
                    }
					
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, RandomNameRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
            // A null list and an empty list both write no bytes, and both read back as an empty
            // list.
            if (instance.Names != null)
            {
                foreach (var i in instance.Names)
                {
                    // Each name becomes key 0A, then its UTF-8 byte count as a varint, then the
                    // bytes. For example, "ab" gives 0A 02 61 62. A null entry makes
                    // Encoding.UTF8.GetBytes throw.
                    stream.WriteByte(10);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i));
                }

            }
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(RandomNameRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns only the bytes written, not the stream's whole internal buffer,
				// so the length prefix matches the body.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, RandomNameRes instance)
		{
			// For Names = ["ab"] the body is 0A 02 61 62, so the output is 04 0A 02 61 62.
			var buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public List<string> Names { get; set; }
		
	}
	
	/// <summary>
	/// Message with two varint fields: field 1 is stored in Plevel and field 2 in Vlevel.
	/// </summary>
	[global::System.Serializable]
	public class PlayerLevelVipInfoNotify
	{
		public PlayerLevelVipInfoNotify()
		{
		}
		public static PlayerLevelVipInfoNotify Deserialize(Stream stream)
		{
			var instance = new PlayerLevelVipInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PlayerLevelVipInfoNotify DeserializeLengthDelimited(Stream stream)
		{
			var instance = new PlayerLevelVipInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerLevelVipInfoNotify DeserializeLength(Stream stream, int length)
		{
			var instance = new PlayerLevelVipInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PlayerLevelVipInfoNotify Deserialize(byte[] buffer)
		{
			var instance = new PlayerLevelVipInfoNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerLevelVipInfoNotify Deserialize(byte[] buffer, PlayerLevelVipInfoNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static PlayerLevelVipInfoNotify Deserialize(Stream stream, PlayerLevelVipInfoNotify instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
                    {
                        instance.Plevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					// 16 is field 2 with wire type 0 (2 << 3 | 0). The two fields may arrive in
					// either order, and a later copy of a field overwrites the earlier one.
					case 16:
                    {
                        instance.Vlevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static PlayerLevelVipInfoNotify DeserializeLengthDelimited(Stream stream, PlayerLevelVipInfoNotify instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
                    {
                        instance.Plevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					case 16:
                    {
                        instance.Vlevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PlayerLevelVipInfoNotify DeserializeLength(Stream stream, int length, PlayerLevelVipInfoNotify instance)
		{
			// The end is Position plus the caller's length, so the caller must already know the
			// message size, for example from a prefix it read itself.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
                    {
                        instance.Plevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					case 16:
                    {
                        instance.Vlevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
					
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Both fields are written in field order whatever their values. For example, Plevel = 3
		/// and Vlevel = 5 give 08 03 10 05.
		/// </summary>
		public static void Serialize(Stream stream, PlayerLevelVipInfoNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Plevel);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Vlevel);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PlayerLevelVipInfoNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, PlayerLevelVipInfoNotify instance)
		{
			// With Plevel = 3 and Vlevel = 5 the body is four bytes, so 04 08 03 10 05 is written.
			var buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// A message that lacks this field leaves the uint at 0 on a new instance, which is the
		/// same as an explicit 0.
		/// </summary>
		public uint Plevel { get; set; }
		
		public uint Vlevel { get; set; }
		
	}

}
