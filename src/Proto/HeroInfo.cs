/*
 * Describes one hero as five length-delimited protocol buffer fields: a HeroBaseInfo, a list of
 * Item, a FightProp, a list of BaoWu and a ShenGridPageInfo. The readers create the two lists when
 * they are null and append to them for each repeated record. For the three single nested messages,
 * the readers either create the object or merge into the one already there. Serialize writes
 * fields 1 to 5 in order, skipping null members. Each nested message passes through a pooled
 * scratch stream so its length is known before it is written. HeroInfoNotify and HeroAllInfoNotify
 * read and write this type through its length-delimited methods.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
	public class HeroInfo
	{
		public HeroInfo(){}
		
		public HeroBaseInfo BaseInfo { get; set; }
		public List<Item> Items { get; set; }
		public FightProp Prop { get; set; }
		public List<BaoWu> Baowu { get; set; }
		public ShenGridPageInfo Shengridinfo { get; set; }
		public static HeroInfo Deserialize(global::System.IO.Stream stream)
		{
			HeroInfo instance = new HeroInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static HeroInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			HeroInfo instance = new HeroInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HeroInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			HeroInfo instance = new HeroInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static HeroInfo Deserialize(byte[] buffer)
		{
			HeroInfo instance = new HeroInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static HeroInfo Deserialize(byte[] buffer, HeroInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static HeroInfo Deserialize(global::System.IO.Stream stream, HeroInfo instance)
		{
			// Only the two lists are created in advance. BaseInfo, Prop and Shengridinfo stay null
			// unless their field appears in the data.
			if(instance.Items == null)
				instance.Items = new List<Item>();
			if(instance.Baowu == null)
				instance.Baowu = new List<BaoWu>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Keys 10, 18, 26, 34 and 42 are fields 1 to 5, each with wire type 2: (field
					// << 3) | 2. For example, field 3 gives 24 | 2 = 26.
					case 10:
						// A repeated field-1 record merges into the existing object. Later data
						// overwrites only the fields it carries, and lists inside that object
						// grow.
						if(instance.BaseInfo == null)
							instance.BaseInfo = HeroBaseInfo.DeserializeLengthDelimited(stream);
						else
							HeroBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 18:
						// Each key-18 record adds one Item in stream order. The Item reader
						// consumes its own varint length.
						instance.Items.Add(Item.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						if(instance.Prop == null)
							instance.Prop = FightProp.DeserializeLengthDelimited(stream);
						else
							FightProp.DeserializeLengthDelimited(stream, instance.Prop);
						continue;
					case 34:
						instance.Baowu.Add(BaoWu.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						if(instance.Shengridinfo == null)
							instance.Shengridinfo = ShenGridPageInfo.DeserializeLengthDelimited(stream);
						else
							ShenGridPageInfo.DeserializeLengthDelimited(stream, instance.Shengridinfo);
						continue;
				}
			  
				
				// Any other key is decoded and its value skipped, so unrecognized fields and known
				// fields with an unexpected wire type are dropped.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
					if(field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static HeroInfo DeserializeLengthDelimited(global::System.IO.Stream stream, HeroInfo instance)
		{
			if(instance.Items == null)
				instance.Items = new List<Item>();
			if(instance.Baowu == null)
				instance.Baowu = new List<BaoWu>();
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// The prefix bounds this hero's bytes. For example, a length of 60 read at position 10
			// stops at 70, and each nested read must end inside that range.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = HeroBaseInfo.DeserializeLengthDelimited(stream);
						else
							HeroBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 18:
						instance.Items.Add(Item.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						if(instance.Prop == null)
							instance.Prop = FightProp.DeserializeLengthDelimited(stream);
						else
							FightProp.DeserializeLengthDelimited(stream, instance.Prop);
						continue;
					case 34:
						instance.Baowu.Add(BaoWu.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						if(instance.Shengridinfo == null)
							instance.Shengridinfo = ShenGridPageInfo.DeserializeLengthDelimited(stream);
						else
							ShenGridPageInfo.DeserializeLengthDelimited(stream, instance.Shengridinfo);
						continue;
				}
			  
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
					if(field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
	
		public static HeroInfo DeserializeLength(global::System.IO.Stream stream, int length, HeroInfo instance)
		{
			if(instance.Items == null)
				instance.Items = new List<Item>();
			if(instance.Baowu == null)
				instance.Baowu = new List<BaoWu>();
			// The caller supplies the length, so no prefix is read; a length of 0 leaves the
			// instance as it was apart from the created lists.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = HeroBaseInfo.DeserializeLengthDelimited(stream);
						else
							HeroBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 18:
						instance.Items.Add(Item.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						if(instance.Prop == null)
							instance.Prop = FightProp.DeserializeLengthDelimited(stream);
						else
							FightProp.DeserializeLengthDelimited(stream, instance.Prop);
						continue;
					case 34:
						instance.Baowu.Add(BaoWu.DeserializeLengthDelimited(stream));
						continue;
					case 42:
						if(instance.Shengridinfo == null)
							instance.Shengridinfo = ShenGridPageInfo.DeserializeLengthDelimited(stream);
						else
							ShenGridPageInfo.DeserializeLengthDelimited(stream, instance.Shengridinfo);
						continue;
				}
			  
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
					if(field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, HeroInfo instance)
		{
			// Nested Serialize calls receive this scratch stream as their output and take their
			// own from the stack. Nesting therefore needs the pool to hand out a stream different
			// from this one.
			var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if(instance.BaseInfo != null)
			{
				stream.WriteByte(10);
				// Resetting the length before each nested write keeps the size to this one
				// message. Without it, the previous field's bytes would be counted and copied
				// again.
				ms.SetLength(0);
				HeroBaseInfo.Serialize(ms, instance.BaseInfo);
				// The nested message's size is read after it is serialized, because the varint
				// length has to be written before its bytes.
				uint BaseInfo_size = (uint)ms.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, BaseInfo_size);
				// Only the first BaseInfo_size bytes of the array from GetBuffer belong to the
				// message, since the array can be larger.
				stream.Write(ms.GetBuffer(), 0, (int)BaseInfo_size);
			}
			if(instance.Items != null)
			{
				// Each list element gets its own key 18 and length prefix, so n items produce n
				// separate records.
				foreach(var instance_Items_elem in instance.Items)
				{
					stream.WriteByte(18);
					ms.SetLength(0);
					Item.Serialize(ms, instance_Items_elem);
					uint Items_size = (uint)ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Items_size);
					stream.Write(ms.GetBuffer(), 0, (int)Items_size);
				}
			}
			if(instance.Prop != null)
			{
				stream.WriteByte(26);
				ms.SetLength(0);
				FightProp.Serialize(ms, instance.Prop);
				uint Prop_size = (uint)ms.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Prop_size);
				stream.Write(ms.GetBuffer(), 0, (int)Prop_size);
			}
			if(instance.Baowu != null)
			{
				foreach(var instance_Baowu_elem in instance.Baowu)
				{
					stream.WriteByte(34);
					ms.SetLength(0);
					BaoWu.Serialize(ms, instance_Baowu_elem);
					uint Baowu_size = (uint)ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Baowu_size);
					stream.Write(ms.GetBuffer(), 0, (int)Baowu_size);
				}
			}
			if(instance.Shengridinfo != null)
			{
				stream.WriteByte(42);
				ms.SetLength(0);
				ShenGridPageInfo.Serialize(ms, instance.Shengridinfo);
				uint Shengridinfo_size = (uint)ms.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Shengridinfo_size);
				stream.Write(ms.GetBuffer(), 0, (int)Shengridinfo_size);
			}
			// Pushing the scratch stream back returns it to the shared pool for the next Serialize
			// call.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(HeroInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroInfo instance)
		{
			// Serializing to an array first gives the length that must precede the bytes in the
			// output stream.
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
