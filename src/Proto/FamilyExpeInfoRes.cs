/*
 * Reads and writes one protocol-buffer message holding eight scalar fields, two nested family
 * records, a repeated list of enemy entries and a nested task record. Every Deserialize overload
 * fills a new or caller-given instance through one of three read loops, which differ only in where
 * they stop: end of stream, a varint length prefix, or a length from the caller. Serialize writes
 * the fields in field order and uses one borrowed scratch MemoryStream for each nested record, and
 * SerializeToBytes and SerializeLengthDelimited build on it. Reading into an existing instance
 * merges: scalars are overwritten, nested records are filled in place and enemy entries are
 * appended.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto {
	
	[global::System.Serializable]
	public class FamilyExpeInfoRes {
		public FamilyExpeInfoRes() {}
		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold this message and
		/// nothing after it; for a message embedded among other data use the length-based
		/// overloads.
		/// </summary>
		public static Proto.FamilyExpeInfoRes Deserialize(Stream stream)
		{
			var instance = new FamilyExpeInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static Proto.FamilyExpeInfoRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new FamilyExpeInfoRes();
			FamilyExpeInfoRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static Proto.FamilyExpeInfoRes DeserializeLength(Stream stream, int length)
		{
			var instance = new FamilyExpeInfoRes();
			FamilyExpeInfoRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.FamilyExpeInfoRes Deserialize(byte[] buffer)
		{
			var instance = new FamilyExpeInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance rather than a new one, so fields absent from the buffer keep
		/// their values and enemy entries are added after the ones already in the list.
		/// </summary>
		public static Proto.FamilyExpeInfoRes Deserialize(byte[] buffer, FamilyExpeInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static Proto.FamilyExpeInfoRes Deserialize(Stream stream, FamilyExpeInfoRes instance)
		{
			// The list is created here so that case 50 can always append to it; a fresh instance
			// starts with it null.
			if(instance.EnemyInfos == null)
				instance.EnemyInfos = new List<Proto.FamilyExpeEnemyInfo>();
			while (true)
			{
				// Each key byte is (field number << 3) | wire type, and every field here is
				// numbered below 16, so its key fits in one byte and is matched directly: 34 is
				// field 4 with wire type 2 (length-delimited), and 88 is field 11 with wire type 0
				// (varint).
				int keyByte = stream.ReadByte();
				// End of data between two fields is the normal end of the message in this
				// unbounded loop.
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						// Varint value; for example 300 arrives as bytes AC 02. If the field
						// appears twice in the stream, the last value read wins.
						instance.Status = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.OpenStamp = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ResidualTimes = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						// A second occurrence of field 4 merges into the record already read
						// instead of replacing it, which follows protocol-buffer merge rules for
						// nested messages.
						if(instance.Self == null)
							instance.Self = Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.Self);
						continue;
					case 42:
						if(instance.Target == null)
							instance.Target = Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					case 50:
						// Each occurrence of field 6 adds one entry, so the list keeps the order
						// of the stream.
						instance.EnemyInfos.Add(Proto.FamilyExpeEnemyInfo.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						instance.IsOpen = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 64:
						instance.Result = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.NextFightStamp = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 82:
						if(instance.Task == null)
							instance.Task = Proto.FamilyExpeTaskNotify.DeserializeLengthDelimited(stream);
						else
							Proto.FamilyExpeTaskNotify.DeserializeLengthDelimited(stream, instance.Task);
						continue;
					case 88:
						instance.RewardStamp = pb::ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						// Any other first byte is decoded as a full key. This covers multi-byte
						// keys for fields 16 and up, and known fields that arrive with an
						// unexpected wire type. The value is then skipped by its wire type, so
						// unknown fields do not stop the read.
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is not valid in the format, so reading it means the
						// parser is not on a key boundary.
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static Proto.FamilyExpeInfoRes DeserializeLengthDelimited(Stream stream, FamilyExpeInfoRes instance)
		{
			if(instance.EnemyInfos == null)
				instance.EnemyInfos = new List<Proto.FamilyExpeEnemyInfo>();
			// The prefix counts only the bytes after itself, so the limit is the position after
			// the prefix plus its value. For example, prefix 05 read at position 0 leaves Position
			// at 1 and gives a limit of 6. The stream must support Position.
			long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the limit means the message was cut short, unlike the
				// unbounded loop, where end of data is normal.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Status = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.OpenStamp = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ResidualTimes = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						if(instance.Self == null)
							instance.Self = Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.Self);
						continue;
					case 42:
						if(instance.Target == null)
							instance.Target = Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					case 50:
						instance.EnemyInfos.Add(Proto.FamilyExpeEnemyInfo.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						instance.IsOpen = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 64:
						instance.Result = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.NextFightStamp = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 82:
						if(instance.Task == null)
							instance.Task = Proto.FamilyExpeTaskNotify.DeserializeLengthDelimited(stream);
						else
							Proto.FamilyExpeTaskNotify.DeserializeLengthDelimited(stream, instance.Task);
						continue;
					case 88:
						instance.RewardStamp = pb::ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A field whose value crosses the limit leaves Position past it, and that is reported
			// here instead of quietly taking bytes that belong to what follows.
			if (stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static Proto.FamilyExpeInfoRes DeserializeLength(Stream stream, int length, FamilyExpeInfoRes instance)
		{
			if(instance.EnemyInfos == null)
				instance.EnemyInfos = new List<Proto.FamilyExpeEnemyInfo>();
			// Works like the delimited loop, but the byte count comes from the caller, so no
			// prefix is read before the first key.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Status = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.OpenStamp = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ResidualTimes = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						if(instance.Self == null)
							instance.Self = Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.Self);
						continue;
					case 42:
						if(instance.Target == null)
							instance.Target = Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream);
						else
							Proto.FamilyExpeFamilyInfo.DeserializeLengthDelimited(stream, instance.Target);
						continue;
					case 50:
						instance.EnemyInfos.Add(Proto.FamilyExpeEnemyInfo.DeserializeLengthDelimited(stream));
						continue;
					case 56:
						instance.IsOpen = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 64:
						instance.Result = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.NextFightStamp = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 82:
						if(instance.Task == null)
							instance.Task = Proto.FamilyExpeTaskNotify.DeserializeLengthDelimited(stream);
						else
							Proto.FamilyExpeTaskNotify.DeserializeLengthDelimited(stream, instance.Task);
						continue;
					case 88:
						instance.RewardStamp = pb::ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, Proto.FamilyExpeInfoRes instance)
		{
		    // Scratch MemoryStream taken from ProtocolParser's shared stack and pushed back at the
		    // end; every nested field in this call reuses it.
		    var msField = pb::ProtocolParser.Stack.Pop();
			// Scalar fields are written even when they are zero or false, so every output carries
			// fields 1, 2, 3, 7, 8, 9 and 11.
			stream.WriteByte(8);
			pb::ProtocolParser.WriteUInt32(stream, instance.Status);
			stream.WriteByte(16);
			pb::ProtocolParser.WriteUInt32(stream, instance.OpenStamp);
			stream.WriteByte(24);
			pb::ProtocolParser.WriteUInt32(stream, instance.ResidualTimes);
			// A null nested record is left out entirely, and a reader that merges into an existing
			// instance then leaves its Self unchanged.
			if (instance.Self != null)
			{
				stream.WriteByte(34);
				// The nested record is serialized into the scratch stream first because its byte
				// length has to be written before it.
				msField.SetLength(0);
				Proto.FamilyExpeFamilyInfo.Serialize(msField, instance.Self);
				var length = (uint)msField.Length;
				pb::ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer returns the underlying array, which can be longer than the data, so
				// only length bytes are copied.
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
			if (instance.Target != null)
			{
				stream.WriteByte(42);
				msField.SetLength(0);
				Proto.FamilyExpeFamilyInfo.Serialize(msField, instance.Target);
				var length = (uint)msField.Length;
				pb::ProtocolParser.WriteUInt32(stream, length);
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
			// A null list and an empty list both write nothing, so a reader gets an empty list in
			// either case.
			if(instance.EnemyInfos != null)
			{
				foreach (var i in instance.EnemyInfos)
				{
				// Each entry is written as its own field-6 record, with its own key and length
				// prefix.
				stream.WriteByte(50);
				msField.SetLength(0);
				Proto.FamilyExpeEnemyInfo.Serialize(msField, i);
				var length = (uint)msField.Length;
				pb::ProtocolParser.WriteUInt32(stream, length);
				stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			stream.WriteByte(56);
			pb::ProtocolParser.WriteBool(stream, instance.IsOpen);
			stream.WriteByte(64);
			pb::ProtocolParser.WriteUInt32(stream, instance.Result);
			stream.WriteByte(72);
			pb::ProtocolParser.WriteUInt32(stream, instance.NextFightStamp);
			if (instance.Task != null)
			{
				stream.WriteByte(82);
				msField.SetLength(0);
				Proto.FamilyExpeTaskNotify.Serialize(msField, instance.Task);
				var length = (uint)msField.Length;
				pb::ProtocolParser.WriteUInt32(stream, length);
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
			stream.WriteByte(88);
			pb::ProtocolParser.WriteUInt32(stream, instance.RewardStamp);
			pb::ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.FamilyExpeInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Proto.FamilyExpeInfoRes.Serialize(ms, instance);
				// ToArray copies only the bytes written, unlike GetBuffer.
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, Proto.FamilyExpeInfoRes instance)
		{
			// The message is serialized completely first because its exact length has to be
			// written before it.
			byte[] protoBytes = Proto.FamilyExpeInfoRes.SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
		
		/// <summary>Default value is 0</summary>
		public uint Status { get; set; }
		
		/// <summary>Default value is 0</summary>
		public uint OpenStamp { get; set; }
		
		/// <summary>Default value is 0</summary>
		public uint ResidualTimes { get; set; }
		
		/// <summary>Default value is default(Proto.FamilyExpeFamilyInfo)</summary>
		public Proto.FamilyExpeFamilyInfo Self { get; set; }
		
		/// <summary>Default value is default(Proto.FamilyExpeFamilyInfo)</summary>
		public Proto.FamilyExpeFamilyInfo Target { get; set; }
		
		/// <summary>
		/// Not initialized by the constructor: it stays null until it is set or until a Deserialize
		/// overload creates it, and Serialize treats null as empty.
		/// </summary>
		public List<Proto.FamilyExpeEnemyInfo> EnemyInfos { get; set; }
		
		/// <summary>Default value is false</summary>
		public bool IsOpen { get; set; }
		
		/// <summary>Default value is 0</summary>
		public uint Result { get; set; }
		
		/// <summary>Default value is 0</summary>
		public uint NextFightStamp { get; set; }
		
		/// <summary>Default value is default(Proto.FamilyExpeTaskNotify)</summary>
		public Proto.FamilyExpeTaskNotify Task { get; set; }
		
		/// <summary>Default value is 0</summary>
		public uint RewardStamp { get; set; }
	}
	
}

#endregion

#pragma warning restore 1591, 0612, 3021
