/*
 * Reads and writes a protocol buffer message with four fields: a 32-bit Id, a 64-bit Win, a
 * repeated list of nested CteamSimpleReport messages, and a repeated list of 64-bit Team values.
 * Reports are length-delimited and are handled by CteamSimpleReport's own
 * DeserializeLengthDelimited and Serialize. Each Team value carries its own key. Every Deserialize
 * overload ends in a loop bounded by the end of the stream, a varint length prefix, or a length
 * the caller gives. Each loop appends to the lists instead of replacing them.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto

{
	[global::System.Serializable]
	public class CteamArenaFinalStage
	{
		public CteamArenaFinalStage(){}
		public static Proto.CteamArenaFinalStage Deserialize(System.IO.Stream stream)
		{
			var instance = new Proto.CteamArenaFinalStage();
			Deserialize(stream, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalStage DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new Proto.CteamArenaFinalStage();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalStage DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new Proto.CteamArenaFinalStage();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalStage Deserialize(byte[] buffer)
		{
			var instance = new Proto.CteamArenaFinalStage();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalStage Deserialize(byte[] buffer, Proto.CteamArenaFinalStage instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Proto.CteamArenaFinalStage Deserialize(System.IO.Stream stream, Proto.CteamArenaFinalStage instance)
		{
			// Both lists are created only when null, so a reused instance keeps its old entries
			// and new ones are added after them. After any read, neither list is null.
			if(instance.Report == null)
				instance.Report = new List<Proto.CteamSimpleReport>();
			if(instance.Team == null)
				instance.Team = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

				// 8 and 16 are fields 1 and 2 as varints, 26 is field 3 length-delimited, and 32
				// is field 4 as a varint. Each list grows in the order its keys arrive, even when
				// report keys and team keys are interleaved.
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Win = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.Report.Add(Proto.CteamSimpleReport.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						// Only the unpacked form is recognised. A packed field 4 arrives under key
						// 34, falls through to SkipKey below, and adds nothing.
						instance.Team.Add(ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				// Any other byte is decoded as a full key and skipped, except field 0, which is
				// rejected.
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

		public static Proto.CteamArenaFinalStage DeserializeLengthDelimited(System.IO.Stream stream, Proto.CteamArenaFinalStage instance)
		{
			if(instance.Report == null)
				instance.Report = new List<Proto.CteamSimpleReport>();
			if(instance.Team == null)
				instance.Team = new List<ulong>();
			// The prefix gives the number of bytes left after it. Nested reports read their own
			// prefixes and must finish inside this limit.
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
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Win = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.Report.Add(Proto.CteamSimpleReport.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.Team.Add(ProtocolParser.ReadUInt64(stream));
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
			
			// Fails when a report or a value ran past the declared size.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static Proto.CteamArenaFinalStage DeserializeLength(System.IO.Stream stream, int length, Proto.CteamArenaFinalStage instance)
		{
			if(instance.Report == null)
				instance.Report = new List<Proto.CteamSimpleReport>();
			if(instance.Team == null)
				instance.Team = new List<ulong>();
			// With a length of 0, the lists are still created but nothing is read.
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
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Win = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.Report.Add(Proto.CteamSimpleReport.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.Team.Add(ProtocolParser.ReadUInt64(stream));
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

		public static void Serialize(System.IO.Stream stream, Proto.CteamArenaFinalStage instance)
		{
			// The borrowed stream is a scratch buffer for each report and is pushed back at the
			// end.
			var msField = ProtocolParser.Stack.Pop();
			//write Id
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			//write Win
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Win);
			// Output order is Id, Win, every report, then every team value. A null list writes
			// nothing and reads back as an empty list.
			if (instance.Report != null)
			{
				foreach(var item in instance.Report)
				{
					stream.WriteByte((byte)26);
					// Cleared before each report so the measured length covers that report only.
					msField.SetLength(0);
					Proto.CteamSimpleReport.Serialize(msField, item);
					uint msLen = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					// Only msLen bytes are copied, because GetBuffer returns the full backing
					// array. A four-byte report goes out as 1A 04 followed by its four bytes.
					stream.Write(msField.GetBuffer(), 0, (int)msLen);
				}
			}
			if (instance.Team != null)
			{
				foreach(var item in instance.Team)
				{
					stream.WriteByte((byte)32);
					// Each element gets its own key byte, so Team [1, 2] becomes 20 01 20 02.
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}

			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(Proto.CteamArenaFinalStage instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);

				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.CteamArenaFinalStage instance)
		{
			byte[] protoBytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint)protoBytes.Length));
			stream.Write(protoBytes, 0, protoBytes.Length);
		}

		public uint Id { get; set; }

		public ulong Win { get; set; }

		public List<Proto.CteamSimpleReport> Report { get; set; }

		public List<ulong> Team { get; set; }
	}
	
}
