/*
 * Defines three protocol buffer message classes: a per-player report row, a move request that
 * carries X and Y coordinates, and a report response that holds a list of report rows plus three
 * scalar values. Each class converts its properties to the wire format and back through the
 * ProtocolParser helpers. Reading comes in three framings: until the stream ends, after a varint
 * length prefix, or for a byte count the caller supplies. Every reader can fill an instance passed
 * in by the caller. Writing goes through Serialize, which borrows a scratch MemoryStream from
 * ProtocolParser.Stack to measure nested messages; the byte-array and length-prefixed writers are
 * built on top of it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

//这个文件由protogen自动生成 请不要直接修改这个文件

namespace Proto {

#region Messages

	/// <summary>
	/// 汇报信息
	/// </summary>
	[global::System.Serializable]
	public class BgStageReportInfo
	{
		/// <summary>
		/// (null)
		/// </summary>
		public BgStageReportInfo()
		{
		}

		/// <summary>
		/// Helper method for deserializing from byte arrays
		/// </summary>
		public static BgStageReportInfo Deserialize(byte[] buffer)
		{
			// Wraps the whole array in a MemoryStream, so the message is read until the stream
			// ends; the stream is disposed once the instance is filled.
			var instance = new BgStageReportInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Helper method for deserializing from byte arrays
		/// </summary>
		public static BgStageReportInfo Deserialize(byte[] buffer, BgStageReportInfo instance)
		{
			// Merges the array's fields into the given instance: scalars found in the data
			// overwrite its values, and an existing BaseInfo is read into rather than replaced.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Helper method for deserializing from streams, with optional instance creation
		/// </summary>
		public static BgStageReportInfo Deserialize(Stream stream)
		{
			// Reads until ReadByte returns -1, so the stream must hold exactly this one message
			// from its current position onward.
			BgStageReportInfo instance = new BgStageReportInfo();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Helper method for deserializing from length delimited streams, with optional instance creation
		/// </summary>
		public static BgStageReportInfo DeserializeLengthDelimited(Stream stream)
		{
			// Expects a varint byte count at the current position, followed by that many bytes of
			// message body.
			BgStageReportInfo instance = new BgStageReportInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Helper method for deserializing from length delimited streams, with optional instance creation
		/// </summary>
		public static BgStageReportInfo DeserializeLength(Stream stream, int length)
		{
			// For callers that already know the body's byte count and have no length prefix in the
			// stream.
			BgStageReportInfo instance = new BgStageReportInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Core reader: each pass takes one key byte. A key is (field number &lt;&lt; 3) | wire
		/// type, so single-byte keys can be matched directly. Key 10 is field 1 with wire type 2
		/// (length-delimited), and keys 16 through 80 are fields 2 to 10 with wire type 0 (varint),
		/// for example 80 = 10 &lt;&lt; 3 | 0.
		/// </summary>
		public static BgStageReportInfo Deserialize(Stream stream, BgStageReportInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal stop here, because nothing else marks where the
				// message ends.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 10:
						// If BaseInfo is already set, for example when merging or when field 1
						// appears twice, the nested record is read into the existing object
						// instead of a new one.
						if(instance.BaseInfo == null)
							instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 16:
						// Plain varint read; if the same field appears more than once, the last
						// value wins.
						instance.GatherNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.GatherHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.KillNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.KillHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.AssistNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.AssistHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Score = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.Side = ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.ResultHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Any key byte not matched above, such as another wire type, a multi-byte
						// key or a field this class does not know, is decoded in full from this
						// first byte plus any continuation bytes.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								// Field number 0 is never valid in the format, so reaching it
								// means the stream is misaligned or corrupt.
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								// Unknown fields are skipped according to their wire type, so data
								// that carries extra fields can still be read.
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}

		public static BgStageReportInfo DeserializeLengthDelimited(Stream stream, BgStageReportInfo instance)
		{
			// The varint prefix gives the body length, and adding the position after the prefix
			// turns it into an absolute end offset. For example, prefix 0x05 read from position 0
			// leaves Position at 1, so reading stops at 6. This needs a stream that reports
			// Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// Stopping exactly at the end offset is success; being past it means a field ran
				// over the declared length, which is treated as corrupt data.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of bytes before the end offset is an error here, unlike in the
				// unframed reader.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 16:
						instance.GatherNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.GatherHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.KillNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.KillHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.AssistNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.AssistHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Score = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.Side = ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.ResultHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}


		public static BgStageReportInfo DeserializeLength(Stream stream, int length, BgStageReportInfo instance)
		{
			// Same bounded loop as the length-delimited reader, but the limit is the current
			// position plus the caller's length rather than a prefix read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					case 16:
						instance.GatherNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.GatherHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.KillNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.KillHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.AssistNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.AssistHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.Score = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.Side = ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.ResultHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}


		public static void Serialize(Stream stream, BgStageReportInfo instance)
		{
			// A scratch MemoryStream is taken from the shared ProtocolParser.Stack to measure the
			// nested message, and it is pushed back at the end of the method.
			var ms = ProtocolParser.Stack.Pop();
			// BaseInfo is required, so the method throws before any byte reaches the output
			// stream.
			if (instance.BaseInfo == null)
				throw new ArgumentNullException("BaseInfo", "Required by proto specification.");
			stream.WriteByte(0x0A);
			// Clearing the scratch stream drops bytes left from its previous use, so its Length
			// afterward is exactly the nested message's size.
			ms.SetLength(0);
			PlayerBaseInfo.Serialize(ms, instance.BaseInfo);
			uint BaseInfoSize = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, BaseInfoSize);
			// GetBuffer returns the backing array, which can be longer than the data, so only
			// BaseInfoSize bytes are copied after the varint length.
			stream.Write(ms.GetBuffer(), 0, (int)BaseInfoSize);
			// Every scalar field is written, zero or not, in field order 2 to 10, each as a
			// one-byte key followed by a varint.
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt32(stream, instance.GatherNum);
			stream.WriteByte(0x18);
			ProtocolParser.WriteUInt32(stream, instance.GatherHonor);
			stream.WriteByte(0x20);
			ProtocolParser.WriteUInt32(stream, instance.KillNum);
			stream.WriteByte(0x28);
			ProtocolParser.WriteUInt32(stream, instance.KillHonor);
			stream.WriteByte(0x30);
			ProtocolParser.WriteUInt32(stream, instance.AssistNum);
			stream.WriteByte(0x38);
			ProtocolParser.WriteUInt32(stream, instance.AssistHonor);
			stream.WriteByte(0x40);
			ProtocolParser.WriteUInt32(stream, instance.Score);
			stream.WriteByte(0x48);
			ProtocolParser.WriteUInt32(stream, instance.Side);
			stream.WriteByte(0x50);
			ProtocolParser.WriteUInt32(stream, instance.ResultHonor);
			// Returns the scratch stream to the shared stack for the next Serialize call.
			ProtocolParser.Stack.Push(ms);

		}

		/// <summary>
		/// A fresh MemoryStream collects the output, and ToArray copies out just the bytes that
		/// were written.
		/// </summary>
		public static byte[] SerializeToBytes(BgStageReportInfo instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgStageReportInfo instance)
		{
			// The message is serialized to an array first because its length must be written as a
			// varint ahead of the body; DeserializeLengthDelimited reads this layout back.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		#region Properties

		/// <summary>
		/// (Proto.PlayerBaseInfo) 玩家基础信息
		/// </summary>
		public PlayerBaseInfo BaseInfo {
			// Required when writing, because Serialize throws ArgumentNullException if this is
			// null. Reading leaves it null when the data has no field 1.
			get;
			set;
		}

		/// <summary>
		/// (uint32) 采集次数
		/// </summary>
		public uint GatherNum {
			get;
			set;
		}

		/// <summary>
		/// (uint32) 采集资源
		/// </summary>
		public uint GatherHonor {
			get;
			set;
		}

		/// <summary>
		/// (uint32) 击杀次数
		/// </summary>
		public uint KillNum {
			get;
			set;
		}

		/// <summary>
		/// (uint32) 击杀奖励资源
		/// </summary>
		public uint KillHonor {
			get;
			set;
		}

		/// <summary>
		/// (uint32) 助攻次数
		/// </summary>
		public uint AssistNum {
			get;
			set;
		}

		/// <summary>
		/// (uint32) 助攻奖励资源
		/// </summary>
		public uint AssistHonor {
			get;
			set;
		}

		/// <summary>
		/// (uint32) 功勋值
		/// </summary>
		public uint Score {
			get;
			set;
		}

		/// <summary>
		/// (uint32) 阵营
		/// </summary>
		public uint Side {
			get;
			set;
		}

		/// <summary>
		/// (uint32) 最终结算获得总资源
		/// </summary>
		public uint ResultHonor {
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// 场景跳转
	/// </summary>
	[global::System.Serializable]
	public class CrossSceneMoveReq
	{
		/// <summary>
		/// (null)
		/// </summary>
		public CrossSceneMoveReq()
		{
		}

		/// <summary>
		/// Helper method for deserializing from byte arrays
		/// </summary>
		public static CrossSceneMoveReq Deserialize(byte[] buffer)
		{
			// Reads the whole array as one message into a new instance.
			var instance = new CrossSceneMoveReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Helper method for deserializing from byte arrays
		/// </summary>
		public static CrossSceneMoveReq Deserialize(byte[] buffer, CrossSceneMoveReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Helper method for deserializing from streams, with optional instance creation
		/// </summary>
		public static CrossSceneMoveReq Deserialize(Stream stream)
		{
			CrossSceneMoveReq instance = new CrossSceneMoveReq();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Helper method for deserializing from length delimited streams, with optional instance creation
		/// </summary>
		public static CrossSceneMoveReq DeserializeLengthDelimited(Stream stream)
		{
			CrossSceneMoveReq instance = new CrossSceneMoveReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Helper method for deserializing from length delimited streams, with optional instance creation
		/// </summary>
		public static CrossSceneMoveReq DeserializeLength(Stream stream, int length)
		{
			CrossSceneMoveReq instance = new CrossSceneMoveReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Keys 8 and 16 are fields 1 and 2 with wire type 0. X and Y are read as 64-bit varints
		/// and cast to int, which keeps the low 32 bits.
		/// </summary>
		public static CrossSceneMoveReq Deserialize(Stream stream, CrossSceneMoveReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// Example: -1 arrives as the ten-byte varint of 0xFFFFFFFFFFFFFFFF, and
						// the cast to int keeps 0xFFFFFFFF, which gives -1 again.
						instance.X = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Y = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}

		public static CrossSceneMoveReq DeserializeLengthDelimited(Stream stream, CrossSceneMoveReq instance)
		{
			// Same conversion as in BgStageReportInfo: the body ends at the position after the
			// prefix plus the prefix's value.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.X = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Y = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}


		public static CrossSceneMoveReq DeserializeLength(Stream stream, int length, CrossSceneMoveReq instance)
		{
			// The limit is absolute, so a nested reader that advances the stream is still checked
			// against it on the next pass.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.X = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Y = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}


		public static void Serialize(Stream stream, CrossSceneMoveReq instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			// X and Y are always written. Casting a negative int to ulong sign-extends it, so a
			// negative coordinate takes ten bytes on the wire while a value from 0 to 127 takes
			// one.
			stream.WriteByte(0x08);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.X);
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Y);
			ProtocolParser.Stack.Push(ms);

		}

		public static byte[] SerializeToBytes(CrossSceneMoveReq instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CrossSceneMoveReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		#region Properties

		/// <summary>
		/// (int32) 坐标x
		/// </summary>
		public int X {
			// Any int value survives a write and read, because the 64-bit varint keeps all of its
			// bits.
			get;
			set;
		}

		/// <summary>
		/// (int32) 坐标y
		/// </summary>
		public int Y {
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// 获取汇报数据返回
	/// </summary>
	[global::System.Serializable]
	public class BgStageGetReportRes
	{
		/// <summary>
		/// (null)
		/// </summary>
		public BgStageGetReportRes()
		{
		}

		/// <summary>
		/// Helper method for deserializing from byte arrays
		/// </summary>
		public static BgStageGetReportRes Deserialize(byte[] buffer)
		{
			var instance = new BgStageGetReportRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Helper method for deserializing from byte arrays
		/// </summary>
		public static BgStageGetReportRes Deserialize(byte[] buffer, BgStageGetReportRes instance)
		{
			// Merges into the given instance; report rows in the data are appended to any rows it
			// already holds.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Helper method for deserializing from streams, with optional instance creation
		/// </summary>
		public static BgStageGetReportRes Deserialize(Stream stream)
		{
			BgStageGetReportRes instance = new BgStageGetReportRes();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Helper method for deserializing from length delimited streams, with optional instance creation
		/// </summary>
		public static BgStageGetReportRes DeserializeLengthDelimited(Stream stream)
		{
			BgStageGetReportRes instance = new BgStageGetReportRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Helper method for deserializing from length delimited streams, with optional instance creation
		/// </summary>
		public static BgStageGetReportRes DeserializeLength(Stream stream, int length)
		{
			BgStageGetReportRes instance = new BgStageGetReportRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BgStageGetReportRes Deserialize(Stream stream, BgStageGetReportRes instance)
		{
			// The list is created before reading so each field-1 record can be appended. An
			// instance that already holds entries keeps them, and new ones are added after them.
			if(instance.ReportInfos == null)
				instance.ReportInfos = new List<BgStageReportInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 10:
						// Each occurrence of field 1 is one length-prefixed BgStageReportInfo, so
						// the list grows by one per record, in stream order.
						instance.ReportInfos.Add(BgStageReportInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.MyInitHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.MyInitScore = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						// Key 32 is field 4 with wire type 0, decoded as a bool.
						instance.End = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}

		public static BgStageGetReportRes DeserializeLengthDelimited(Stream stream, BgStageGetReportRes instance)
		{
			// Same null-to-empty-list step as the unframed reader, done before the length prefix
			// is read.
			if(instance.ReportInfos == null)
				instance.ReportInfos = new List<BgStageReportInfo>();
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.ReportInfos.Add(BgStageReportInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.MyInitHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.MyInitScore = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.End = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}


		public static BgStageGetReportRes DeserializeLength(Stream stream, int length, BgStageGetReportRes instance)
		{
			if(instance.ReportInfos == null)
				instance.ReportInfos = new List<BgStageReportInfo>();
			// The list is prepared first, then the limit is set from the current position, so the
			// limit covers only the message body.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.ReportInfos.Add(BgStageReportInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.MyInitHonor = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.MyInitScore = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.End = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}

			return instance;
		}


		public static void Serialize(Stream stream, BgStageGetReportRes instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			// A null list and an empty list both produce no field-1 records, and both read back as
			// an empty list.
			if (instance.ReportInfos != null)
			{
				foreach(var element in instance.ReportInfos)
				{
					stream.WriteByte(0x0A);
					// The scratch stream is reset for each element, so each record's length prefix
					// counts only that record's bytes.
					ms.SetLength(0);
					BgStageReportInfo.Serialize(ms, element);
					uint ReportInfosSize = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, ReportInfosSize);
					// The record's bytes are copied from the scratch buffer right after its
					// length, before the next element reuses the buffer.
					stream.Write(ms.GetBuffer(), 0, (int)ReportInfosSize);
				}
			}
			// The three scalar fields follow all list records and are always written, even when
			// zero or false.
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt32(stream, instance.MyInitHonor);
			stream.WriteByte(0x18);
			ProtocolParser.WriteUInt32(stream, instance.MyInitScore);
			stream.WriteByte(0x20);
			ProtocolParser.WriteBool(stream, instance.End);
			ProtocolParser.Stack.Push(ms);

		}

		/// <summary>
		/// Returns the encoded message with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(BgStageGetReportRes instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes a varint byte count and then the body, which is the layout
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BgStageGetReportRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		#region Properties

		/// <summary>
		/// (Proto.BgStageReportInfo) 汇报信息
		/// </summary>
		public List<BgStageReportInfo> ReportInfos {
			// May be null before reading. Each Deserialize overload replaces null with an empty
			// list, so instances filled by a reader never hold null here.
			get;
			set;
		}

		/// <summary>
		/// (uint32) 玩家个人资源
		/// </summary>
		public uint MyInitHonor {
			get;
			set;
		}

		/// <summary>
		/// (uint32) 玩家功勋
		/// </summary>
		public uint MyInitScore {
			get;
			set;
		}

		/// <summary>
		/// (bool) 汇报是否结束/领取最终奖励
		/// </summary>
		public bool End {
			// Written and read as a varint bool under key 0x20, which is field 4.
			get;
			set;
		}
		#endregion
	}

#endregion
}
