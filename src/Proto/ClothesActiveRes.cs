/*
 * Encodes and decodes a message in the Protocol Buffers wire format with three fields: a repeated
 * unsigned integer Skill (field 1), a nested FightProp message Prop (field 2) and a 64-bit
 * unsigned Ability (field 3). Each of the three parsing loops first makes sure Skill has a list.
 * It then dispatches on the key byte until end of stream, the end set by a length prefix it reads,
 * or a length the caller gives. Serialize needs the ProtocolParser.Stack pool to hold a
 * MemoryStream, which it borrows to measure the nested Prop before writing it and pushes back when
 * done.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class ClothesActiveRes 
	{
		public ClothesActiveRes() {}
		public static ClothesActiveRes Deserialize(Stream stream)
		{
			var instance = new ClothesActiveRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static ClothesActiveRes DeserializeLengthDelimited(Stream stream)
		{
			ClothesActiveRes instance = new ClothesActiveRes();
			ClothesActiveRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ClothesActiveRes DeserializeLength(Stream stream, int length)
		{
			ClothesActiveRes instance = new ClothesActiveRes();
			ClothesActiveRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ClothesActiveRes Deserialize(byte[] buffer)
		{
			var instance = new ClothesActiveRes();
			using (var ms = new MemoryStream(buffer))
				ClothesActiveRes.Deserialize(ms, instance);
			return instance;
		}

		public static ClothesActiveRes Deserialize(byte[] buffer, ClothesActiveRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				ClothesActiveRes.Deserialize(ms, instance);
			return instance;
		}

		public static ClothesActiveRes Deserialize(Stream stream, ClothesActiveRes instance)
		{
			// An existing list is kept, so deserializing into a reused instance appends to its
			// skills instead of replacing them.
			if(instance.Skill == null)
				instance.Skill = new List<uint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					// Each key byte 8 carries one element as a varint, so a list of n skills
					// arrives as n separate field-1 entries; a packed field 1 would use key byte
					// 10 and be skipped by the default branch.
					case 8:
						instance.Skill.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					// Key 18 is field 2 with wire type 2: a length-prefixed FightProp. A Prop
					// already present is filled in place, so fields absent from this copy keep
					// their old values.
					case 18:
						if(instance.Prop == null)
							instance.Prop = FightProp.DeserializeLengthDelimited(stream);
						else
							FightProp.DeserializeLengthDelimited(stream, instance.Prop);
						continue;
					// Key 24 is field 3 as a varint, read across the full 64-bit range.
					case 24:
						instance.Ability = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unrecognized keys are decoded fully and their values skipped; field
						// number 0 never occurs in valid input and means the stream is out of
						// step.
						var skey = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (skey.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, skey);
						continue;
				}
            }
			return instance;	
		}

		public static ClothesActiveRes DeserializeLengthDelimited(Stream stream, ClothesActiveRes instance)
		{
			if(instance.Skill == null)
				instance.Skill = new List<uint>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.Skill.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 18:
						if(instance.Prop == null)
							instance.Prop = FightProp.DeserializeLengthDelimited(stream);
						else
							FightProp.DeserializeLengthDelimited(stream, instance.Prop);
						continue;
					case 24:
						instance.Ability = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var skey = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (skey.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, skey);
						continue;
				}
            }
			return instance;	
		}

		public static ClothesActiveRes DeserializeLength(Stream stream, int length, ClothesActiveRes instance)
		{
			if(instance.Skill == null)
				instance.Skill = new List<uint>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.Skill.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 18:
						if(instance.Prop == null)
							instance.Prop = FightProp.DeserializeLengthDelimited(stream);
						else
							FightProp.DeserializeLengthDelimited(stream, instance.Prop);
						continue;
					case 24:
						instance.Ability = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var skey = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (skey.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, skey);
						continue;
				}
            }
			return instance;	
		}

		public static void Serialize(Stream stream, ClothesActiveRes instance)
		{
			MemoryStream memStream = ProtocolParser.Stack.Pop();
			if(instance.Skill != null)
			foreach(var skillItem in instance.Skill)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt32(stream, skillItem);
			}
			if(instance.Prop != null)
			{		stream.WriteByte(18);
				// The pooled stream can still hold bytes from a previous use, so it is emptied
				// before the nested message is written into it.
				memStream.SetLength(0);
				FightProp.Serialize(memStream, instance.Prop);
				// The length must be known before the bytes are copied; GetBuffer exposes the
				// backing array, which can be longer than the content, so only PropKeyLength bytes
				// are written.
				uint PropKeyLength = (uint)memStream.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, PropKeyLength);
				stream.Write(memStream.GetBuffer(), 0, (int)PropKeyLength);
			}
			// Ability is written even when zero, unlike Skill and Prop, which are left out when
			// null.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, instance.Ability);
			
			// Returning the stream keeps the pool stocked for the next Serialize call.
			ProtocolParser.Stack.Push(memStream);
		}
		
		public static byte[] SerializeToBytes(ClothesActiveRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, ClothesActiveRes instance)
		{
			var data = SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

			public List<uint> Skill { get; set; }

			public FightProp Prop { get; set; }

			public ulong Ability { get; set; }

	}
	
}
