/*
 * Holds one protobuf message of ten fields, three unsigned integers and seven strings, and
 * converts it to and from the wire format with the SilentOrbit ProtocolParser helpers. Every
 * Deserialize entry point creates or receives an instance and then runs one of three loops. The
 * loops differ only in where reading stops: at end of stream, at a length prefix read from the
 * stream, or at a length the caller gives. Serialize writes the fields in field-number order,
 * SerializeToBytes and SerializeLengthDelimited build on it, and SerializeLengthDelimited writes
 * what DeserializeLengthDelimited reads. Fields this class does not know are skipped when reading
 * and are not kept.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{	
	[global::System.Serializable]
	public class StaticGoddesTimeModel
	{

		/// <summary>
		/// Leaves the uint fields at 0 and the strings null, and Serialize leaves null strings out.
		/// </summary>
		public StaticGoddesTimeModel() {}

		public uint Id { get; set; }
		public uint Version { get; set; }
		public string StartTm { get; set; }
		public string EndTm { get; set; }
		public uint OpenTm { get; set; }
		public string VoteStartTm { get; set; }
		public string VoteEndTm { get; set; }
		public string ResultStartTm { get; set; }
		public string ResultEndTm { get; set; }
		public string WinWord { get; set; }

		/// <summary>
		/// Reads the rest of the stream as a single message, because the loop it calls stops only
		/// at end of stream. A message followed by other data in the same stream needs a
		/// length-bounded overload instead.
		/// </summary>
		public static Proto.StaticGoddesTimeModel Deserialize(Stream stream)
		{
			var instance = new Proto.StaticGoddesTimeModel();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint length prefix ahead of the message.
		/// </summary>
		public static Proto.StaticGoddesTimeModel DeserializeLengthDelimited(Stream stream)
		{
			var instance = new Proto.StaticGoddesTimeModel();			
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// For a caller that has already read the length itself; the length counts bytes from the
		/// current Position.
		/// </summary>
		public static Proto.StaticGoddesTimeModel DeserializeLength(Stream stream, int length)
		{
			var instance = new Proto.StaticGoddesTimeModel();			
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole buffer is one message, and the MemoryStream is disposed once parsing ends.
		/// </summary>
		public static Proto.StaticGoddesTimeModel Deserialize(byte[] buffer)
		{
			var instance = new Proto.StaticGoddesTimeModel();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parses into an existing instance, so fields missing from the buffer keep their earlier
		/// values.
		/// </summary>
		public static Proto.StaticGoddesTimeModel Deserialize(byte[] buffer, Proto.StaticGoddesTimeModel instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Each known key overwrites its property, so a field that occurs twice keeps the last
		/// value, and fields absent from the stream are left untouched. End of stream is the normal
		/// exit, so an empty stream returns the instance unchanged.
		/// </summary>
		public static Proto.StaticGoddesTimeModel Deserialize(Stream stream, Proto.StaticGoddesTimeModel instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
                        {
                                break;
                        }
				// Each case label is a complete one-byte protobuf key, (field number << 3) | wire
				// type. For example, 26 = 3 << 3 | 2 is field 3 as a length-delimited string, and
				// 40 = 5 << 3 | 0 is field 5 as a varint. A match reads the value and continues
				// the loop; any other byte drops through to the generic handling below.
				switch(keyByte)
				{
					
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.StartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.EndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.OpenTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						instance.VoteStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.VoteEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.ResultStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.ResultEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.WinWord = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
				// Keys that matched no case, including keys longer than one byte, are decoded here
				// with the byte already read as their first byte. Their values are then skipped by
				// wire type, so messages that carry unknown fields still parse.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				// Protobuf has no field number 0, so a zero key here shows that reading has lost
				// step with the data.
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static Proto.StaticGoddesTimeModel DeserializeLengthDelimited(Stream stream, Proto.StaticGoddesTimeModel instance)
		{
			// The limit is the absolute Position where the message ends. If the prefix 5 is read
			// from Position 0, Position becomes 1 and the limit 6. The stream must support reading
			// Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Landing past it means the last
				// value crossed the boundary, so the code throws instead of reading on into
				// whatever follows.
				if(stream.Position >= limit)
					if(stream.Position == limit)
                                      	break;					
                                      else
                                      	throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				var keyByte = stream.ReadByte();
				// Within a bounded message, end of stream before the limit means the data is
				// truncated, so this loop throws where the unbounded one stops.
				if (keyByte == -1)
				    throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.StartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.EndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.OpenTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						instance.VoteStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.VoteEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.ResultStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.ResultEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.WinWord = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static Proto.StaticGoddesTimeModel DeserializeLength(Stream stream, int length, Proto.StaticGoddesTimeModel instance)
		{
			// Nothing is read before the limit is set, and a length of 0 returns the instance
			// without touching the stream.
			long limit = stream.Position + length;
			while (true)
			{
                                if(stream.Position >= limit)
                                      if(stream.Position == limit)
                                      	break;					
                                      else
                                      	throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.StartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.EndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.OpenTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						instance.VoteStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.VoteEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.ResultStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.ResultEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.WinWord = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Id, Version and OpenTm are written on every call, even when 0. The strings are written
		/// only when non-null, so null and empty differ on the wire: null writes nothing, while an
		/// empty string writes its key and a zero length.
		/// </summary>
		public static void Serialize(Stream stream, Proto.StaticGoddesTimeModel instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			 stream.WriteByte((byte) 8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
			 stream.WriteByte((byte) 16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Version);
			if(instance.StartTm != null)
			{
				 stream.WriteByte((byte) 26);
				// The length that goes out is the UTF-8 byte count, which is larger than the
				// character count for non-ASCII text.
				byte[] bytesStartTm = System.Text.Encoding.UTF8.GetBytes(instance.StartTm);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytesStartTm);
			}
			if(instance.EndTm != null)
			{
				 stream.WriteByte((byte) 34);
				byte[] bytesEndTm = System.Text.Encoding.UTF8.GetBytes(instance.EndTm);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytesEndTm);
			}
			 stream.WriteByte((byte) 40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OpenTm);
			if(instance.VoteStartTm != null)
			{
				 stream.WriteByte((byte) 50);
				byte[] bytesVoteStartTm = System.Text.Encoding.UTF8.GetBytes(instance.VoteStartTm);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytesVoteStartTm);
			}
			if(instance.VoteEndTm != null)
			{
				 stream.WriteByte((byte) 58);
				byte[] bytesVoteEndTm = System.Text.Encoding.UTF8.GetBytes(instance.VoteEndTm);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytesVoteEndTm);
			}
			if(instance.ResultStartTm != null)
			{
				 stream.WriteByte((byte) 66);
				byte[] bytesResultStartTm = System.Text.Encoding.UTF8.GetBytes(instance.ResultStartTm);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytesResultStartTm);
			}
			if(instance.ResultEndTm != null)
			{
				 stream.WriteByte((byte) 74);
				byte[] bytesResultEndTm = System.Text.Encoding.UTF8.GetBytes(instance.ResultEndTm);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytesResultEndTm);
			}
			if(instance.WinWord != null)
			{
				 stream.WriteByte((byte) 82);
				byte[] bytesWinWord = System.Text.Encoding.UTF8.GetBytes(instance.WinWord);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytesWinWord);
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// ToArray copies only the bytes written, not the MemoryStream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(Proto.StaticGoddesTimeModel instance)
		{
			using (var ms = new MemoryStream())
			{
				Proto.StaticGoddesTimeModel.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is built as an array first because its varint length has to be written
		/// before the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, Proto.StaticGoddesTimeModel instance)
		{
			byte[] buffer = Proto.StaticGoddesTimeModel.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
