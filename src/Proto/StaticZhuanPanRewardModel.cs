/*
 * Holds one record of three unsigned integers and three strings, and converts it to and from the
 * protocol buffer wire format through ProtocolParser. Every public reader creates or takes an
 * instance and runs one of three loops. The loops stop at end of stream, at the end given by a
 * varint length prefix, or at a caller-given length. Serialize emits the fields in field-number
 * order, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace Proto
{
	[Serializable()]
	public class StaticZhuanPanRewardModel
	{
		public uint Id { get; set; }

		public uint Version { get; set; }

		public uint Kind { get; set; }

		public string Rank { get; set; }

		public string Rewards { get; set; }

		public string Suprewards { get; set; }

		public StaticZhuanPanRewardModel()
		{
		}
		/// <summary>
		/// The whole remaining stream is read as one record. If records are concatenated, this
		/// swallows them all into one instance, so use DeserializeLengthDelimited in that case.
		/// </summary>
		public static StaticZhuanPanRewardModel Deserialize(Stream stream)
		{
			StaticZhuanPanRewardModel instance = new StaticZhuanPanRewardModel();
			Deserialize(stream, instance);
			return instance;
		}

		public static StaticZhuanPanRewardModel DeserializeLengthDelimited(Stream stream)
		{
			StaticZhuanPanRewardModel instance = new StaticZhuanPanRewardModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static StaticZhuanPanRewardModel DeserializeLength(Stream stream, int length)
		{
			StaticZhuanPanRewardModel instance = new StaticZhuanPanRewardModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static StaticZhuanPanRewardModel Deserialize(byte[] buffer)
		{
			StaticZhuanPanRewardModel instance = new StaticZhuanPanRewardModel();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The instance is reused rather than replaced. Fields missing from the buffer keep their
		/// earlier values.
		/// </summary>
		public static StaticZhuanPanRewardModel Deserialize(byte[] buffer, StaticZhuanPanRewardModel instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static StaticZhuanPanRewardModel Deserialize(Stream stream, StaticZhuanPanRewardModel instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each case is a whole one-byte key, equal to the field number times eight plus
				// the wire type. Bytes 8, 16 and 24 are varint fields 1 to 3. Bytes 34, 42 and 50
				// are length-delimited fields 4, 5 and 6, all read as UTF-8 strings. If a field
				// repeats, its last value wins.
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Rank = ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.Rewards = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.Suprewards = ProtocolParser.ReadString(stream);
						continue;
				}
				
				// A byte that matches no case starts the key of an unmapped field. The full key is
				// decoded, possibly over several bytes, and the value is skipped so later known
				// fields are still read. A field number of 0 means corrupt input and throws.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static StaticZhuanPanRewardModel DeserializeLengthDelimited(Stream stream, StaticZhuanPanRewardModel instance)
		{
			// The varint prefix is the body length in bytes. It becomes an absolute stop offset
			// once the current position is added. With a prefix of 20 and the position at 5 after
			// reading it, parsing must end exactly at 25.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Stopping exactly at the limit is the normal end. Any position beyond it
					// means the last field overran the declared length.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit is reached throws, because the length
				// prefix promised more data.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Rank = ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.Rewards = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.Suprewards = ProtocolParser.ReadString(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static StaticZhuanPanRewardModel DeserializeLength(Stream stream, int length, StaticZhuanPanRewardModel instance)
		{
			// This works like the length-delimited loop, but the length comes from the caller
			// instead of from the stream.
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Rank = ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.Rewards = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.Suprewards = ProtocolParser.ReadString(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, StaticZhuanPanRewardModel instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// The three integer fields are written even when zero, so the output always contains
			// at least their three keys and values.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Version);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			// Each string is written only when non-null, as UTF-8 bytes under its length-delimited
			// key. A null string therefore reads back as null, while an empty string is written
			// and reads back as empty.
			if (instance.Rank != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Rank));
			}
			if (instance.Rewards != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Rewards));
			}
			if (instance.Suprewards != null)
			{
				stream.WriteByte(50);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Suprewards));
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(StaticZhuanPanRewardModel instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, StaticZhuanPanRewardModel instance)
		{
			// The record is serialized once into an array so its exact byte count is known before
			// the varint prefix is written. For example, a 9-byte body is written as the single
			// byte 9 followed by the 9 bytes.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	} //end class StaticZhuanPanRewardModel
	
} //end namespace Proto
