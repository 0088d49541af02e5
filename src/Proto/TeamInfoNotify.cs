/*
 * Encodes and decodes a protocol buffers message that wraps a nested TeamInfo as field 1 and a
 * varint Kind as field 2. The three decode loops share the same key dispatch and stop at stream
 * end, at a varint length prefix, or at a caller-given length. The nested TeamInfo is always read
 * through its own length-delimited decoder. Serialize writes that TeamInfo into a borrowed scratch
 * stream so its length can be written before it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class TeamInfoNotify
	{
		public TeamInfoNotify ()
		{
		}
		
		public static TeamInfoNotify Deserialize(global::System.IO.Stream stream)
		{
			TeamInfoNotify instance = new TeamInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static TeamInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			TeamInfoNotify instance = new TeamInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static TeamInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			TeamInfoNotify instance = new TeamInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static TeamInfoNotify Deserialize(byte[] buffer)
		{
			TeamInfoNotify instance = new TeamInfoNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static TeamInfoNotify Deserialize(byte[] buffer, TeamInfoNotify instance)
		{
			using(var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance in place and reads to the end of the stream. Fields missing
		/// from the input keep their current values.
		/// </summary>
		public static TeamInfoNotify Deserialize(global::System.IO.Stream stream, TeamInfoNotify instance)
		{
		
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key 10 is field 1 with length-delimited wire type ((1 << 3) | 2), and key 16 is
				// field 2 as a varint. Unknown keys are skipped and field 0 is rejected.
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
					{
						// An existing Info is filled in place. Its scalars are overwritten and its
						// All and Applys lists gain elements instead of being replaced.
						if(instance.Info == null)
							instance.Info = TeamInfo.DeserializeLengthDelimited(stream);
						else
							TeamInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					}
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static TeamInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, TeamInfoNotify instance)
		{
			// The end offset is the prefix plus the current Position. An input that ends early
			// raises EndOfStreamException.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
					{
						if(instance.Info == null)
							instance.Info = TeamInfo.DeserializeLengthDelimited(stream);
						else
							TeamInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					}
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			// A nested TeamInfo whose own prefix reaches past this message's end leaves Position
			// beyond length and is caught here.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static TeamInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, TeamInfoNotify instance)
		{
		
			// Same bounded loop as above, except the byte count comes from the argument instead of
			// the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
					{
						if(instance.Info == null)
							instance.Info = TeamInfo.DeserializeLengthDelimited(stream);
						else
							TeamInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					}
					case 16:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, TeamInfoNotify instance)
		{
			// While this scratch stream is in use, TeamInfo.Serialize pops a second one from the
			// same stack for its own nested fields. Two stack entries are therefore out at once
			// during this call.
			var msField = ProtocolParser.Stack.Pop();
			if(instance.Info != null)
			{
				stream.WriteByte(10);
				// Truncating clears bytes left over from an earlier use of the pooled stream, so
				// the length written next covers only this TeamInfo.
				msField.SetLength(0);
				TeamInfo.Serialize(msField, instance.Info);
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				// Only the first length bytes of the backing array are copied, since GetBuffer can
				// return spare capacity beyond them.
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
			// Kind is written even when 0. A message with no Info and Kind = 2 encodes as just 16,
			// 2.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream,instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(TeamInfoNotify instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamInfoNotify instance)
		{
			// For the Info-less example above this writes 2, 16, 2: the message is serialized
			// first so its length can be written before it.
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		#region Properties
		
		public TeamInfo Info { get; set; }
		public uint Kind { get; set; }
		#endregion
	}
	
}
