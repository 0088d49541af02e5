/*
 * Reads and writes a battle stage end notification: the winning side, one report entry per player,
 * and the player's previous honor and score. Field 2 is a repeated length-delimited message, read
 * through BgStageReportInfo.DeserializeLengthDelimited, and the other three fields are varints.
 * Deserialize stops at the end of the stream, DeserializeLengthDelimited stops at a varint prefix,
 * and DeserializeLength stops at a count the caller gives. Serialize writes the fields in number
 * order and uses a pooled scratch stream to measure each report before writing it.
 */
#pragma warning disable CS0162
#region Designer generated code

using pbc = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
[global::System.Serializable]
	public class BgStageEndNotify {
		public BgStageEndNotify() {}
		
		public static BgStageEndNotify Deserialize(Stream stream)
		{
			BgStageEndNotify instance = new BgStageEndNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BgStageEndNotify DeserializeLengthDelimited(Stream stream)
		{
			BgStageEndNotify instance = new BgStageEndNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgStageEndNotify DeserializeLength(Stream stream, int length)
		{
			BgStageEndNotify instance = new BgStageEndNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BgStageEndNotify Deserialize(byte[] buffer)
		{
			BgStageEndNotify instance = new BgStageEndNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BgStageEndNotify Deserialize(byte[] buffer, BgStageEndNotify instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BgStageEndNotify Deserialize(Stream stream, BgStageEndNotify instance)
		{
			// The list is created only when it is null, so reading into an existing instance
			// appends reports and overwrites the three scalars.
			if(instance.ReportInfos == null)
				instance.ReportInfos = new List<BgStageReportInfo>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Keys 8, 24 and 32 are varint keys for fields 1, 3 and 4; key 18 is field 2 with
				// wire type 2.
				switch (keyByte)
				{
					case 8:
						instance.WinnerSide = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						// The nested reader consumes the entry's own length prefix and then its
						// body, leaving the stream at the next key.
						instance.ReportInfos.Add( BgStageReportInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.MyInitHonor = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.MyInitScore = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Keys not matched above are decoded and their values skipped, so extra fields do
				// not stop the read.
				var key = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pbc.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				pbc.ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}
		
		public static BgStageEndNotify DeserializeLengthDelimited(Stream stream, BgStageEndNotify instance)
		{
			if(instance.ReportInfos == null)
				instance.ReportInfos = new List<BgStageReportInfo>();
			long limit = pbc.ProtocolParser.ReadUInt32(stream);
			// If the prefix byte at position 0 holds 20, reading resumes at position 1 and the
			// loop stops at 21.
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					// Going past the limit means the last field ran beyond the declared length.
					if(stream.Position == limit)
						break;
					else
						throw new pbc.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Data that ends before the limit means the message was cut short.
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.WinnerSide = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.ReportInfos.Add( BgStageReportInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.MyInitHonor = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.MyInitScore = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pbc.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				pbc.ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}

		public static BgStageEndNotify DeserializeLength(Stream stream, int length, BgStageEndNotify instance)
		{
			if(instance.ReportInfos == null)
				instance.ReportInfos = new List<BgStageReportInfo>();
			// The stream must report Position, so this reader, like the prefixed one, needs a
			// seekable stream such as a MemoryStream.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new pbc.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.WinnerSide = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.ReportInfos.Add( BgStageReportInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.MyInitHonor = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.MyInitScore = pbc.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pbc.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				pbc.ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}
		public static void Serialize(Stream stream, BgStageEndNotify instance)
		{
			// The scratch stream is borrowed from ProtocolParser.Stack and pushed back at the end,
			// so the next serialization can reuse it.
			var msField = pbc.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			pbc.ProtocolParser.WriteUInt32(stream, instance.WinnerSide);
			if(instance.ReportInfos != null)
			{
				foreach(BgStageReportInfo element in instance.ReportInfos)
				{
					stream.WriteByte(18);
					// The scratch stream is cleared before each report, so each length covers only
					// that report's bytes.
					msField.SetLength(0);
					BgStageReportInfo.Serialize(msField, element);
					uint msfield_length = (uint)msField.Length;
					pbc.ProtocolParser.WriteUInt32(stream, msfield_length);
					// Only the first msfield_length bytes of the backing array are valid content.
					stream.Write(msField.GetBuffer(), 0, (int)msfield_length);
					
				}
				
			}
			
			// Honor and score are always written, so zero values still take two bytes each.
			stream.WriteByte(24);
			pbc.ProtocolParser.WriteUInt32(stream, instance.MyInitHonor);
			stream.WriteByte(32);
			pbc.ProtocolParser.WriteUInt32(stream, instance.MyInitScore);
			pbc.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BgStageEndNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgStageEndNotify instance)
		{
			// For a 200-byte body, the prefix is the two-byte varint C8 01, and the 200 bytes
			// follow it.
			byte[] buffer = SerializeToBytes(instance);
			pbc.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	
		/// <summary>
		///  获胜方
		/// </summary>
		//default = 0
		
		//optional uint32 winner_side = 1;
		 		
		public uint WinnerSide
		{
			get;
			set;
		}

		/// <summary>
		///  每个玩家的数据
		/// </summary>
		//default = 0
		
		//repeated BgStageReportInfo report_infos = 2;
		  
		public List<BgStageReportInfo> ReportInfos
		{
			get;
			set;
		}

		/// <summary>
		///  本人之前的荣誉
		/// </summary>
		//default = 0
		
		//optional uint32 my_init_honor = 3;
		 		
		public uint MyInitHonor
		{
			get;
			set;
		}

		/// <summary>
		///  本人之前的积分
		/// </summary>
		//default = 0
		
		//optional uint32 my_init_score = 4;
		 		
		public uint MyInitScore
		{
			get;
			set;
		}
	}
}
#endregion
