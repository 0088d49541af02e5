/*
 * Encodes and decodes a response that holds a repeated list of CompeteStageDisplayInfo entries
 * (field 1, length-delimited, key byte 10) and an integer WinnerDisplayIndex (field 2, varint, key
 * byte 16). Each reader first makes sure Stages is a list, then appends one entry for each field-1
 * occurrence by calling CompeteStageDisplayInfo.DeserializeLengthDelimited. Serialize does the
 * reverse: it encodes each entry into a scratch stream taken from ProtocolParser.Stack, so the
 * entry's length can be written before its bytes. The three readers differ only in where they
 * stop: at the end of the stream, at a varint length prefix, or at a length given by the caller.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace Proto
{
	
	[System.Serializable]
	public class CompeteGroupStageInfoRes
	{
		
		public CompeteGroupStageInfoRes()
		{
		}
		public static CompeteGroupStageInfoRes Deserialize(Stream stream)
		{
			CompeteGroupStageInfoRes instance = new CompeteGroupStageInfoRes();
			Deserialize(stream, instance);
			return instance;
		}


		public static CompeteGroupStageInfoRes DeserializeLengthDelimited(Stream stream)
		{
			CompeteGroupStageInfoRes instance = new CompeteGroupStageInfoRes();
			
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		
		public static CompeteGroupStageInfoRes DeserializeLength(Stream stream, int length)
		{
			CompeteGroupStageInfoRes instance = new CompeteGroupStageInfoRes();
			
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CompeteGroupStageInfoRes Deserialize(byte[] buffer)
		{
			CompeteGroupStageInfoRes instance = new CompeteGroupStageInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CompeteGroupStageInfoRes Deserialize(byte[] buffer, CompeteGroupStageInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Stages is created only when it is null. Deserializing into an instance that already has
		/// entries therefore appends to them instead of replacing them.
		/// </summary>
		public static CompeteGroupStageInfoRes Deserialize(Stream stream, CompeteGroupStageInfoRes instance)
		{
			if(instance.Stages == null)
				instance.Stages = new List<CompeteStageDisplayInfo>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

			Key key;
			switch(keyByte)
			{
				default:
					key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				// Key 10 is field 1 with wire type 2. The nested reader consumes the entry's own
				// length prefix and checks that it stops exactly at that limit.
				case 10:
					
					instance.Stages.Add(CompeteStageDisplayInfo.DeserializeLengthDelimited(stream));
					break;
				case 16:

					// If WinnerDisplayIndex is missing from the input, it keeps its current value,
					// which is 0 on a new instance.
					instance.WinnerDisplayIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			return instance;
		}

		public static CompeteGroupStageInfoRes DeserializeLengthDelimited(Stream stream, CompeteGroupStageInfoRes instance)
		{
			if(instance.Stages == null)
				instance.Stages = new List<CompeteStageDisplayInfo>();
			// The length prefix counts only this message's bytes. Each nested Stages entry carries
			// its own prefix inside that span.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key;
				switch(keyByte)
				{
				default:
					key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				case 10:
					
					instance.Stages.Add(CompeteStageDisplayInfo.DeserializeLengthDelimited(stream));
					break;
				case 16:

					instance.WinnerDisplayIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;

		}
		
		public static CompeteGroupStageInfoRes DeserializeLength(Stream stream, int length, CompeteGroupStageInfoRes instance)
		{
			if(instance.Stages == null)
				instance.Stages = new List<CompeteStageDisplayInfo>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key;
				switch(keyByte)
				{
				default:
					key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				case 10:
					
					instance.Stages.Add(CompeteStageDisplayInfo.DeserializeLengthDelimited(stream));
					break;
				case 16:

					instance.WinnerDisplayIndex = (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;

		}

        public static void Serialize(Stream stream, CompeteGroupStageInfoRes instance)
		{
			// The scratch stream is popped once and reused for every entry.
			// CompeteStageDisplayInfo.Serialize pops its own stream, so the nested call does not
			// write over this buffer. The matching Push at the end returns it to the stack.
			var msField = ProtocolParser.Stack.Pop();
			
			if (instance.Stages != null)
			{            
				foreach (var i in instance.Stages)
				{
					// Example: an entry with FrontStageIndex 1 and WinnerIndex 2 encodes as 08 01
					// 10 02, so the output receives 0A 04 08 01 10 02.
					stream.WriteByte(10);
					// Setting the length to 0 clears the previous entry's bytes. GetBuffer can
					// return an array longer than the data, so only __length bytes are copied.
					msField.SetLength(0);
					CompeteStageDisplayInfo.Serialize(msField, i);
					var __length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, __length);
					stream.Write(msField.GetBuffer(), 0, (int)__length);
				}
			}

			// This field is written even when it is zero. Stages, by contrast, produces no bytes
			// when it is null or empty.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.WinnerDisplayIndex);

			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CompeteGroupStageInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CompeteGroupStageInfoRes instance)
		{
	
			var data = CompeteGroupStageInfoRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	
		private List<CompeteStageDisplayInfo> _Stages;
		public List<CompeteStageDisplayInfo> Stages
		{
			get{ return _Stages; }
			set{ _Stages = value;  }
		}
	
		private int _WinnerDisplayIndex;
		public int WinnerDisplayIndex
		{
			get{ return _WinnerDisplayIndex; }
			set{ _WinnerDisplayIndex = value;  }
		}
	}
}
