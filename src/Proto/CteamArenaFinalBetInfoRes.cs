/*
 * Carries a repeated list of CteamArenaFinalBetInfo entries as field 1 of a protocol buffer
 * message. On the wire, each entry is key byte 10, then a varint length, then the entry's bytes.
 * Reading hands each entry to CteamArenaFinalBetInfo.DeserializeLengthDelimited. Writing first
 * builds each entry in a pooled scratch stream to learn its length. The three Deserialize loops
 * differ only in where they stop, and the Serialize methods build on one another.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto

{
	[global::System.Serializable]
	public class CteamArenaFinalBetInfoRes
	{
		public CteamArenaFinalBetInfoRes(){}
		public static Proto.CteamArenaFinalBetInfoRes Deserialize(System.IO.Stream stream)
		{
			var instance = new Proto.CteamArenaFinalBetInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new Proto.CteamArenaFinalBetInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfoRes DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new Proto.CteamArenaFinalBetInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfoRes Deserialize(byte[] buffer)
		{
			var instance = new Proto.CteamArenaFinalBetInfoRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfoRes Deserialize(byte[] buffer, Proto.CteamArenaFinalBetInfoRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfoRes Deserialize(System.IO.Stream stream, Proto.CteamArenaFinalBetInfoRes instance)
		{
			// Info is created only when it is null; an existing list is appended to and never
			// cleared, so a reused instance collects entries across reads. Even empty input leaves
			// Info as an empty list, not null.
			if(instance.Info == null)
				instance.Info = new List<Proto.CteamArenaFinalBetInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

				switch (keyByte)
				{
					// 10 is field 1 with wire type 2 (length-delimited). The nested call reads the
					// entry's length prefix itself, so entries may appear anywhere and in any
					// number.
					case 10:
						instance.Info.Add(Proto.CteamArenaFinalBetInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				// Keys that are not recognised are decoded in full and skipped; only field 0 is
				// fatal.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static Proto.CteamArenaFinalBetInfoRes DeserializeLengthDelimited(System.IO.Stream stream, Proto.CteamArenaFinalBetInfoRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Proto.CteamArenaFinalBetInfo>();
			// The limit is the position after the prefix plus the prefix's value, cast to long
			// first, and every nested entry must end inside it.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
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
						instance.Info.Add(Proto.CteamArenaFinalBetInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			// Throws when the last entry, or a skipped field, ran past the declared length.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static Proto.CteamArenaFinalBetInfoRes DeserializeLength(System.IO.Stream stream, int length, Proto.CteamArenaFinalBetInfoRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Proto.CteamArenaFinalBetInfo>();
			// A length of 0 leaves Info as it was, and a negative length fails the check below
			// without reading anything.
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
						instance.Info.Add(Proto.CteamArenaFinalBetInfo.DeserializeLengthDelimited(stream));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, Proto.CteamArenaFinalBetInfoRes instance)
		{
			// The scratch stream is borrowed from ProtocolParser.Stack and pushed back after the
			// loop.
			var msField = ProtocolParser.Stack.Pop();
			// A null Info writes nothing, and that reads back as an empty list.
			if (instance.Info != null)
			{
				foreach(var item in instance.Info)
				{
					stream.WriteByte((byte)10);
					// The stream is cleared for each entry so the previous entry's bytes do not
					// count toward this one's length.
					msField.SetLength(0);
					Proto.CteamArenaFinalBetInfo.Serialize(msField, item);
					uint msLen = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					// GetBuffer returns the whole backing array, which may be longer than the
					// data, so only msLen bytes are copied. The entry 08 01 10 02 18 01 goes out
					// as 0A 06 followed by those six bytes.
					stream.Write(msField.GetBuffer(), 0, (int)msLen);
				}
			}

			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(Proto.CteamArenaFinalBetInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);

				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.CteamArenaFinalBetInfoRes instance)
		{
			byte[] protoBytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint)protoBytes.Length));
			stream.Write(protoBytes, 0, protoBytes.Length);
		}

		public List<Proto.CteamArenaFinalBetInfo> Info { get; set; }
	}
	
}
