/*
 * Reads and writes a protocol buffer message holding a repeated list of nested EachModule records
 * (field 1) and an unsigned count (field 2). The nested EachModule type holds three unsigned
 * 32-bit values and has the same set of entry points. The outer parse hands each field-1 entry to
 * EachModule.DeserializeLengthDelimited, which reads that entry's own length prefix and stops at
 * its end. The outer Serialize writes that prefix by first encoding each entry into a MemoryStream
 * borrowed from ProtocolParser.Stack, so the two directions agree on one layout. Deserialize
 * overloads without an instance create one; the others fill the instance passed in.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;


namespace Proto
{
	[System.Serializable]
	public class ValentineSpringOpen
	{
		
		
		public ValentineSpringOpen()
		{
		}
		
		public static ValentineSpringOpen Deserialize(System.IO.Stream stream)
		{
			ValentineSpringOpen instance = new ValentineSpringOpen();
			Deserialize(stream, instance);
			return instance;
		}

		public static ValentineSpringOpen DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ValentineSpringOpen instance = new ValentineSpringOpen();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ValentineSpringOpen DeserializeLength(System.IO.Stream stream, int length)
		{
			ValentineSpringOpen instance = new ValentineSpringOpen();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream and reads it to its end.
		/// </summary>
		public static ValentineSpringOpen Deserialize(byte[] buffer)
		{
			ValentineSpringOpen instance = new ValentineSpringOpen();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance. Entries are appended to any list already there, and
		/// BeatBossNum is replaced only if the buffer contains it.
		/// </summary>
		public static ValentineSpringOpen Deserialize(byte[] buffer, ValentineSpringOpen instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Ends at end of stream, so the data must contain only this message.
		/// </summary>
		public static ValentineSpringOpen Deserialize(System.IO.Stream stream, ValentineSpringOpen instance)
		{
			// The list is created when null so that field 1 can be appended. After any Deserialize
			// call it is therefore never null, even when the data has no entries.
			if(instance.MeachModule == null)
				instance.MeachModule = new List<ValentineSpringOpen.EachModule>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2, meaning length-delimited. Each
					// occurrence adds one entry, so the list keeps the order of the stream.
					case 10:
						instance.MeachModule.Add(ValentineSpringOpen.EachModule.DeserializeLengthDelimited(stream));
						continue;
					// Key 16 is field 2 as a varint. If it appears more than once, the last value
					// wins.
					case 16:
						instance.BeatBossNum = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Multi-byte or unknown keys are decoded here and their values are skipped, and a
				// field number of 0 aborts the parse.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Parsing stops at the current Position plus a varint length read first. Ending early
		/// throws EndOfStreamException, and overrunning the limit throws after the loop.
		/// </summary>
		public static ValentineSpringOpen DeserializeLengthDelimited(System.IO.Stream stream, ValentineSpringOpen instance)
		{
			if(instance.MeachModule == null)
				instance.MeachModule = new List<ValentineSpringOpen.EachModule>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit) 
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 10:
						instance.MeachModule.Add(ValentineSpringOpen.EachModule.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.BeatBossNum = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Works like DeserializeLengthDelimited, but with a length supplied by the caller.
		/// </summary>
		public static ValentineSpringOpen DeserializeLength(System.IO.Stream stream, int length, ValentineSpringOpen instance)
		{
			if(instance.MeachModule == null)
				instance.MeachModule = new List<ValentineSpringOpen.EachModule>();
			long limit = stream.Position + length;
			while (stream.Position < limit) 
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 10:
						instance.MeachModule.Add(ValentineSpringOpen.EachModule.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.BeatBossNum = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// The pooled MemoryStream is the scratch area for each entry and goes back on
		/// ProtocolParser.Stack at the end.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, ValentineSpringOpen instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			// A null or empty list writes no field-1 data at all, so either one reads back as an
			// empty list.
			if (instance.MeachModule != null)
				foreach (var i in instance.MeachModule)
				{
					stream.WriteByte(10);
					// Clearing the scratch stream keeps the previous entry's bytes out of this
					// one.
					ms.SetLength(0);
					ValentineSpringOpen.EachModule.Serialize(ms, i);
					uint tmpSize = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, tmpSize);
					// GetBuffer can return a larger array than the data, so only tmpSize bytes are
					// copied. For example, an entry with ModuleId 1 and both stamps 0 is written
					// as 0A 06 08 01 10 00 18 00.
					stream.Write(ms.GetBuffer(), 0, (int)tmpSize);
				}
			// BeatBossNum is written even when it is 0, after all list entries.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.BeatBossNum);
			ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(ValentineSpringOpen instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is encoded into an array first, so its length can be written as a
		/// varint before it.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, ValentineSpringOpen instance)
		{
			var data = ValentineSpringOpen.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		/// <summary>
		/// Holds nested entries in the order they were read or will be written. It is null on a new
		/// instance until Deserialize runs or a caller assigns it.
		/// </summary>
		public List<Proto.ValentineSpringOpen.EachModule> MeachModule { get; set; }
	
		public uint BeatBossNum { get; set; }
		/// <summary>
		/// Nested record with three varint fields (keys 8, 16 and 24, for fields 1 to 3). Its
		/// length-delimited methods match how the outer class frames each list entry.
		/// </summary>
		[System.Serializable]
		public class EachModule
		{
			
			public EachModule()
			{
			}
			
			public static ValentineSpringOpen.EachModule Deserialize(System.IO.Stream stream)
			{
				ValentineSpringOpen.EachModule instance = new ValentineSpringOpen.EachModule();
				Deserialize(stream, instance);
				return instance;
			}

			public static ValentineSpringOpen.EachModule DeserializeLengthDelimited(System.IO.Stream stream)
			{
				ValentineSpringOpen.EachModule instance = new ValentineSpringOpen.EachModule();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static ValentineSpringOpen.EachModule DeserializeLength(System.IO.Stream stream, int length)
			{
				ValentineSpringOpen.EachModule instance = new ValentineSpringOpen.EachModule();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static ValentineSpringOpen.EachModule Deserialize(byte[] buffer)
			{
				ValentineSpringOpen.EachModule instance = new ValentineSpringOpen.EachModule();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			public static ValentineSpringOpen.EachModule Deserialize(byte[] buffer, ValentineSpringOpen.EachModule instance)
			{
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Reads until end of stream. An absent field keeps its earlier value, and a repeated
			/// field overwrites it.
			/// </summary>
			public static ValentineSpringOpen.EachModule Deserialize(System.IO.Stream stream, ValentineSpringOpen.EachModule instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
					{
						break;
					}
					
					switch (keyByte)
					{
						case 8:
							instance.ModuleId = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.OpenStamp = ProtocolParser.ReadUInt32(stream);
							continue;
						case 24:
							instance.CloseStamp = ProtocolParser.ReadUInt32(stream);
							continue;
					}
					
					// Other keys are decoded in full, a field number of 0 is rejected, and the
					// value is skipped.
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
				}
				return instance;
			}

			/// <summary>
			/// This is the overload the outer parse calls for each entry. It reads the prefix and
			/// stops at Position plus that count; an overrun throws after the loop.
			/// </summary>
			public static ValentineSpringOpen.EachModule DeserializeLengthDelimited(System.IO.Stream stream, ValentineSpringOpen.EachModule instance)
			{
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (stream.Position < limit) 
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
					{
						throw new System.IO.EndOfStreamException();
					}
					
					switch (keyByte)
					{
						case 8:
							instance.ModuleId = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.OpenStamp = ProtocolParser.ReadUInt32(stream);
							continue;
						case 24:
							instance.CloseStamp = ProtocolParser.ReadUInt32(stream);
							continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
				}
				if(stream.Position != limit)
					throw new ProtocolBufferException("Read past max limit");
				return instance;
			}

			/// <summary>
			/// Uses the same bounded loop, with the byte count supplied by the caller.
			/// </summary>
			public static ValentineSpringOpen.EachModule DeserializeLength(System.IO.Stream stream, int length, ValentineSpringOpen.EachModule instance)
			{
				long limit = stream.Position + length;
				while (stream.Position < limit) 
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
					{
						throw new System.IO.EndOfStreamException();
					}
					
					switch (keyByte)
					{
						case 8:
							instance.ModuleId = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.OpenStamp = ProtocolParser.ReadUInt32(stream);
							continue;
						case 24:
							instance.CloseStamp = ProtocolParser.ReadUInt32(stream);
							continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
				}
				if(stream.Position != limit)
					throw new ProtocolBufferException("Read past max limit");
				return instance;
			}

			/// <summary>
			/// Always writes all three fields in order. With every value below 128, the body is six
			/// bytes, such as 08 01 10 00 18 00.
			/// </summary>
			public static void Serialize(System.IO.Stream stream, ValentineSpringOpen.EachModule instance)
			{
				var ms = ProtocolParser.Stack.Pop();
				stream.WriteByte(8);
				ProtocolParser.WriteUInt32(stream, instance.ModuleId);
				stream.WriteByte(16);
				ProtocolParser.WriteUInt32(stream, instance.OpenStamp);
				stream.WriteByte(24);
				ProtocolParser.WriteUInt32(stream, instance.CloseStamp);
				ProtocolParser.Stack.Push(ms);
			}
			
			public static byte[] SerializeToBytes(ValentineSpringOpen.EachModule instance)
			{
				using(var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			/// <summary>
			/// The array is built first so that its length can be written ahead of it.
			/// </summary>
			public static void SerializeLengthDelimited(System.IO.Stream stream, ValentineSpringOpen.EachModule instance)
			{
				var data = ValentineSpringOpen.EachModule.SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
		
			public uint ModuleId { get; set; }
		
			public uint OpenStamp { get; set; }
		
			public uint CloseStamp { get; set; }
		}
		
	}
	
}
