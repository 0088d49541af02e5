/*
 * Reads and writes a protobuf message whose only content is a repeated list of
 * FamilyExpeFamilyInfo sub-messages under field 1. Every parsing entry point funnels into one of
 * two loops. Deserialize(stream, instance) reads until the stream ends, while DeserializeLength
 * stops at an exact byte count taken from a varint prefix or from the caller. Serialize writes
 * each entry into a scratch MemoryStream borrowed from ProtocolParser.Stack, so the entry's length
 * can be written before its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class ITFamilyExpeAvaiFamilyInfoNotify
	{
		
		public ITFamilyExpeAvaiFamilyInfoNotify(){}
		
		public static ITFamilyExpeAvaiFamilyInfoNotify Deserialize(System.IO.Stream stream)
		{
			ITFamilyExpeAvaiFamilyInfoNotify instance = new ITFamilyExpeAvaiFamilyInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ITFamilyExpeAvaiFamilyInfoNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ITFamilyExpeAvaiFamilyInfoNotify instance = new ITFamilyExpeAvaiFamilyInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ITFamilyExpeAvaiFamilyInfoNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			ITFamilyExpeAvaiFamilyInfoNotify instance = new ITFamilyExpeAvaiFamilyInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ITFamilyExpeAvaiFamilyInfoNotify Deserialize(byte[] buffer)
		{
			ITFamilyExpeAvaiFamilyInfoNotify instance = new ITFamilyExpeAvaiFamilyInfoNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITFamilyExpeAvaiFamilyInfoNotify Deserialize(byte[] buffer, ITFamilyExpeAvaiFamilyInfoNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ITFamilyExpeAvaiFamilyInfoNotify Deserialize(System.IO.Stream stream, ITFamilyExpeAvaiFamilyInfoNotify instance)
		{
			// Gives callers an empty list, not null, when the input has no field 1. On a reused
			// instance, decoded entries are appended after the ones it already holds.
			if(instance.Infos == null)
				instance.Infos = new List<FamilyExpeFamilyInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal exit here, so this overload must be given a stream
				// holding exactly one message.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2 (1 << 3 | 2 = 10), a length-prefixed
					// sub-message; matching the raw byte avoids general key decoding for the
					// expected field.
					case 10:
						instance.Infos.Add(FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				// Any other key is decoded fully and skipped by its wire type, so unknown fields
				// are tolerated; field number 0 is never valid and stops parsing.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			
			return instance;
		}
		
		public static ITFamilyExpeAvaiFamilyInfoNotify DeserializeLengthDelimited(System.IO.Stream stream, ITFamilyExpeAvaiFamilyInfoNotify instance)
		{
			if(instance.Infos == null)
				instance.Infos = new List<FamilyExpeFamilyInfo>();
			// The varint prefix gives the body length; for a prefix byte 0x05, the body ends five
			// bytes further on.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static ITFamilyExpeAvaiFamilyInfoNotify DeserializeLength(System.IO.Stream stream, int length, ITFamilyExpeAvaiFamilyInfoNotify instance)
		{
			if(instance.Infos == null)
				instance.Infos = new List<FamilyExpeFamilyInfo>();
			// The end is an absolute stream position, so the stream must support Position. A
			// nested read that overshoots it (for example limit 20, position 22) throws instead of
			// consuming the next message.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Infos.Add(FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, ITFamilyExpeAvaiFamilyInfoNotify instance)
		{
			// Borrows a scratch stream from a shared pool; it is pushed back at the end so later
			// serializations reuse it.
			var msgBuf = ProtocolParser.Stack.Pop();
			if (instance.Infos != null)
			{
				foreach (var elem in instance.Infos)
				{
					stream.WriteByte(0xa);
					// The scratch buffer is shared by all elements, so it is emptied first;
					// otherwise each element would follow the previous one and the written length
					// would be wrong.
					msgBuf.SetLength(0);
					FamilyExpeFamilyInfo.Serialize(msgBuf, elem);
					uint length = (uint)msgBuf.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the backing array, which can be longer than the data, so
					// only length bytes are copied.
					stream.Write(msgBuf.GetBuffer(), 0, (int)length);
            	}
            }
			ProtocolParser.Stack.Push(msgBuf);
		}

		public static byte[] SerializeToBytes(ITFamilyExpeAvaiFamilyInfoNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
			  	return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, ITFamilyExpeAvaiFamilyInfoNotify instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The prefix is the byte count of the whole message, which is what
			// DeserializeLengthDelimited reads back.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public List<FamilyExpeFamilyInfo> Infos { get; set; }
	}
	
}
