/*
 * Converts a page record between objects and Protocol Buffers bytes: Pagenum is field 1 as a
 * varint (key 8), and Dingnodes and Nodesinfo are repeated nested messages in fields 2 and 3 (keys
 * 18 and 26). Each reader first makes sure both lists exist, then loops over keys, appending one
 * element per nested record and skipping unknown fields. Serialize always writes Pagenum, then
 * every Dingnodes element, then every Nodesinfo element, each as a key, a varint length and a body
 * built in one shared scratch buffer. ShenGridInfoRes embeds this message and calls into it in
 * both directions.
 */
namespace Proto
{
	

	[global::System.Serializable]
	public partial class ShenGridPageInfo
	{
		
		/// <summary>
		/// Written on every serialize, even when 0; when parsing, the last occurrence wins.
		/// </summary>
		public uint Pagenum {
			get;
			set;
		}
		/// <summary>
		/// Never null after any reader runs; null is allowed when serializing and writes no
		/// entries.
		/// </summary>
		public global::System.Collections.Generic.List<ShenGridDingNodeInfo> Dingnodes {
			get;
			set;
		}
		public global::System.Collections.Generic.List<ShenGridNodeInfo> Nodesinfo {
			get;
			set;
		}
	}
}

namespace Proto
{

	public partial class ShenGridPageInfo {
	
		public static ShenGridPageInfo Deserialize(global::System.IO.Stream stream)
		{
			ShenGridPageInfo instance = new ShenGridPageInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ShenGridPageInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ShenGridPageInfo instance = new ShenGridPageInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShenGridPageInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ShenGridPageInfo instance = new ShenGridPageInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenGridPageInfo Deserialize(byte[] buffer)
		{
			ShenGridPageInfo instance = new ShenGridPageInfo();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenGridPageInfo Deserialize(byte[] buffer, ShenGridPageInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Readers append to lists already on the instance, so parsing into a reused object adds to
		/// its old contents rather than replacing them.
		/// </summary>
		public static ShenGridPageInfo Deserialize(global::System.IO.Stream stream, ShenGridPageInfo instance)
		{
			// Creating the lists up front lets the cases below call Add without null checks.
			if(instance.Dingnodes == null)
				instance.Dingnodes = new global::System.Collections.Generic.List<ShenGridDingNodeInfo>();
			if(instance.Nodesinfo == null)
				instance.Nodesinfo = new global::System.Collections.Generic.List<ShenGridNodeInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					
					// Key 8 is field 1 with wire type 0, a varint.
					case 8:
						instance.Pagenum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// Each key 18 record is one element, so a list of n items appears as n
					// separate records.
					case 18:
						instance.Dingnodes.Add(ShenGridDingNodeInfo.DeserializeLengthDelimited(stream));
						continue;
					// Key 26 is (3 << 3) | 2, and it is read the same way as field 2.
					case 26:
						instance.Nodesinfo.Add(ShenGridNodeInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			

			return instance;
		}
	
		public static ShenGridPageInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ShenGridPageInfo instance)
		{
			if(instance.Dingnodes == null)
				instance.Dingnodes = new global::System.Collections.Generic.List<ShenGridDingNodeInfo>();
			if(instance.Nodesinfo == null)
				instance.Nodesinfo = new global::System.Collections.Generic.List<ShenGridNodeInfo>();
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Nested element readers move the stream forward, and the limit check below sees that
			// movement.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// An element that ended past this record's limit is detected only here, after
					// the element reader returns.
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					
					case 8:
						instance.Pagenum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Dingnodes.Add(ShenGridDingNodeInfo.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.Nodesinfo.Add(ShenGridNodeInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			

			return instance;
		}
		

		public static ShenGridPageInfo DeserializeLength(global::System.IO.Stream stream, int length, ShenGridPageInfo instance)
		{
			if(instance.Dingnodes == null)
				instance.Dingnodes = new global::System.Collections.Generic.List<ShenGridDingNodeInfo>();
			if(instance.Nodesinfo == null)
				instance.Nodesinfo = new global::System.Collections.Generic.List<ShenGridNodeInfo>();
			// Example: at Position 10 with length 4 the limit is 14; the body 08 05 08 07 sets
			// Pagenum to 5 and then 7, and ends exactly at 14.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					
					case 8:
						instance.Pagenum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Dingnodes.Add(ShenGridDingNodeInfo.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.Nodesinfo.Add(ShenGridNodeInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			

			return instance;
		}
		
	
		public static void Serialize(global::System.IO.Stream stream, ShenGridPageInfo instance)
		{
			// One buffer from ProtocolParser.Stack is reused for every element and pushed back at
			// the end.
			var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			
			stream.WriteByte(8);
			// Example: Pagenum 3 with one Dingnodes element of 4 bytes and no Nodesinfo gives 08
			// 03 12 04 followed by those 4 bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Pagenum);
			if (instance.Dingnodes != null)
			{
				foreach (var element in instance.Dingnodes)
				{
					stream.WriteByte(18);
					// Truncating before each element keeps bytes from the previous element out of
					// this one.
					msField.SetLength(0);
					ShenGridDingNodeInfo.Serialize(msField, element);
					// The element's length must be known before its body, which is why the body is
					// built in the scratch buffer instead of being written directly.
					uint length = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					// Only the first length bytes of GetBuffer's backing array belong to this
					// element.
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			// Nodesinfo is written after all Dingnodes; the readers accept either order, since
			// each key is handled on its own.
			if (instance.Nodesinfo != null)
			{
				foreach (var element in instance.Nodesinfo)
				{
					stream.WriteByte(26);
					msField.SetLength(0);
					ShenGridNodeInfo.Serialize(msField, element);
					uint length = (uint)msField.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ShenGridPageInfo instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenGridPageInfo instance)
		{
			// The outer length prefix covers Pagenum and all list records together.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
