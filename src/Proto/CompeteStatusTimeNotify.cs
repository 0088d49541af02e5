/*
 * Encodes and decodes a notification with four fields: TimeKind as a COMPTIMEKIND enum (field 1),
 * NextStartTime as an unsigned 32-bit varint (field 2), and CurStatus and NextAvaiStatus as
 * COMPSTATUS enums (fields 3 and 4). Each reader first resets the three enum fields to
 * COMPTIMEKIND.MATCH and COMPSTATUS.GROUP_NOT_START, then overwrites whichever fields the input
 * carries. Enum fields missing from the input therefore come back with those values. Serialize
 * always writes all four fields in field order. The length-delimited and byte-array wrappers
 * follow the same pattern as the other Compete messages.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace Proto
{
	
	[System.Serializable]
	public class CompeteStatusTimeNotify
	{
		
		public CompeteStatusTimeNotify()
		{
		}
		public static CompeteStatusTimeNotify Deserialize(Stream stream)
		{
			CompeteStatusTimeNotify instance = new CompeteStatusTimeNotify();
			Deserialize(stream, instance);
			return instance;
		}


		public static CompeteStatusTimeNotify DeserializeLengthDelimited(Stream stream)
		{
			CompeteStatusTimeNotify instance = new CompeteStatusTimeNotify();
			
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		
		public static CompeteStatusTimeNotify DeserializeLength(Stream stream, int length)
		{
			CompeteStatusTimeNotify instance = new CompeteStatusTimeNotify();
			
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CompeteStatusTimeNotify Deserialize(byte[] buffer)
		{
			CompeteStatusTimeNotify instance = new CompeteStatusTimeNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CompeteStatusTimeNotify Deserialize(byte[] buffer, CompeteStatusTimeNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The enum fields are reset here but NextStartTime is not. Reusing an instance therefore
		/// keeps its old NextStartTime when the input lacks field 2.
		/// </summary>
		public static CompeteStatusTimeNotify Deserialize(Stream stream, CompeteStatusTimeNotify instance)
		{
			instance.TimeKind = COMPTIMEKIND.MATCH;
			instance.CurStatus = COMPSTATUS.GROUP_NOT_START;
			instance.NextAvaiStatus = COMPSTATUS.GROUP_NOT_START;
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
				case 8:

					// Enum values are read as a 64-bit varint, cast to int, then cast to the enum.
					// A number with no named member is stored as it is, because C# enum casts do
					// not check the value.
					instance.TimeKind = (COMPTIMEKIND) (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 16:

					// Key 16 is field 2. It is read as a 32-bit varint to match the uint property.
					instance.NextStartTime = ProtocolParser.ReadUInt32(stream);
					break;
				case 24:

					instance.CurStatus = (COMPSTATUS) (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 32:

					instance.NextAvaiStatus = (COMPSTATUS) (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			return instance;
		}

		public static CompeteStatusTimeNotify DeserializeLengthDelimited(Stream stream, CompeteStatusTimeNotify instance)
		{
			instance.TimeKind = COMPTIMEKIND.MATCH;
			instance.CurStatus = COMPSTATUS.GROUP_NOT_START;
			instance.NextAvaiStatus = COMPSTATUS.GROUP_NOT_START;
			// The enum defaults are set before the length prefix is read. They still apply when
			// the body is empty: a prefix of 0 makes the limit equal to the current position, so
			// the loop never runs.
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
				case 8:

					instance.TimeKind = (COMPTIMEKIND) (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 16:

					instance.NextStartTime = ProtocolParser.ReadUInt32(stream);
					break;
				case 24:

					instance.CurStatus = (COMPSTATUS) (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 32:

					instance.NextAvaiStatus = (COMPSTATUS) (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			// Rejects input whose last field ended past the declared length.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;

		}
		
		/// <summary>
		/// The length comes from the caller. A length of 0 returns the defaults without reading any
		/// bytes.
		/// </summary>
		public static CompeteStatusTimeNotify DeserializeLength(Stream stream, int length, CompeteStatusTimeNotify instance)
		{
			instance.TimeKind = COMPTIMEKIND.MATCH;
			instance.CurStatus = COMPSTATUS.GROUP_NOT_START;
			instance.NextAvaiStatus = COMPSTATUS.GROUP_NOT_START;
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
				case 8:

					instance.TimeKind = (COMPTIMEKIND) (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 16:

					instance.NextStartTime = ProtocolParser.ReadUInt32(stream);
					break;
				case 24:

					instance.CurStatus = (COMPSTATUS) (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 32:

					instance.NextAvaiStatus = (COMPSTATUS) (int)ProtocolParser.ReadUInt64(stream);
					break;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;

		}

        /// <summary>
        /// Example: TimeKind 0, NextStartTime 5 and both statuses 0 write 08 00 10 05 18 00 20 00.
        /// Key bytes 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type.
        /// </summary>
        public static void Serialize(Stream stream, CompeteStatusTimeNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TimeKind);

			stream.WriteByte(16);
			// NextStartTime is a uint written as a varint of 1 to 5 bytes; for example, 300
			// becomes AC 02.
			ProtocolParser.WriteUInt32(stream, (uint)instance.NextStartTime);

			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CurStatus);

			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.NextAvaiStatus);

			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CompeteStatusTimeNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CompeteStatusTimeNotify instance)
		{
	
			var data = CompeteStatusTimeNotify.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		/// <summary>
		/// A new instance holds the enum's zero value until a reader sets it to COMPTIMEKIND.MATCH
		/// or to the decoded value.
		/// </summary>
		public COMPTIMEKIND TimeKind	{ get; set; }	
	
		
		/// <summary>
		/// An unsigned 32-bit value carried as field 2. The readers leave it unchanged when the
		/// field is absent.
		/// </summary>
		public uint NextStartTime	{ get; set; }	
	
		public COMPSTATUS CurStatus	{ get; set; }	
	
		public COMPSTATUS NextAvaiStatus	{ get; set; }	
	
	}

}
