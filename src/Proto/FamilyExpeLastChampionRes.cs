/*
 * Carries a ten-field protocol buffer message of three strings and seven unsigned integers, and
 * converts it to and from wire format through the ProtocolParser helpers. Each Deserialize
 * overload that takes no instance creates one and hands it to the matching overload that fills a
 * given instance, so a read merges into whatever that instance already holds. The three filling
 * loops differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * length the caller gives. Serialize writes fields in field-number order, and
 * SerializeLengthDelimited uses SerializeToBytes to learn the byte count before writing it.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	/// <summary>
	/// A plain property bag: every integer starts at 0 and every string at null until a read or the
	/// caller sets it.
	/// </summary>
	[global::System.Serializable]
	public class FamilyExpeLastChampionRes
	{
		public FamilyExpeLastChampionRes() {
		}
		
		/// <summary>
		/// The properties map to field numbers 1 through 10 in declaration order, as the key bytes
		/// in the deserialize switches show.
		/// </summary>
		public uint DistId { get; set; }
		
		/// <summary>
		/// Fields 2 to 4 are the only length-delimited ones; Serialize skips them when null, so a
		/// fresh instance read from such output keeps them null.
		/// </summary>
		public string OpName { get; set; }
		
		public string FamilyName { get; set; }
		
		public string DistName { get; set; }
		
		public uint MyRank { get; set; }
		
		public uint MyFamilyRank { get; set; }
		
		public uint Reputations { get; set; }
		
		public uint WinTimes { get; set; }
		
		public uint MyCon { get; set; }
		
		public uint MyRankInFamily { get; set; }
		
		/// <summary>
		/// Reads until the stream ends, so the stream must hold this one message and nothing after
		/// it.
		/// </summary>
		public static Proto.FamilyExpeLastChampionRes Deserialize(global::System.IO.Stream stream) {
			Proto.FamilyExpeLastChampionRes instance = new Proto.FamilyExpeLastChampionRes();
			Proto.FamilyExpeLastChampionRes.Deserialize(stream, instance);
			return instance;
		}
		
		public static Proto.FamilyExpeLastChampionRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			Proto.FamilyExpeLastChampionRes instance = new Proto.FamilyExpeLastChampionRes();
			Proto.FamilyExpeLastChampionRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Proto.FamilyExpeLastChampionRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			Proto.FamilyExpeLastChampionRes instance = new Proto.FamilyExpeLastChampionRes();
			Proto.FamilyExpeLastChampionRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The MemoryStream spans the whole buffer, so the buffer's length marks the end of the
		/// message.
		/// </summary>
		public static Proto.FamilyExpeLastChampionRes Deserialize(byte[] buffer)
		{
			Proto.FamilyExpeLastChampionRes instance = new Proto.FamilyExpeLastChampionRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Proto.FamilyExpeLastChampionRes.Deserialize(ms, instance);
			return instance;
		}
		
	/// <summary>
	/// Fills the caller's instance, so fields absent from the buffer keep their earlier values.
	/// </summary>
	public static Proto.FamilyExpeLastChampionRes Deserialize(byte[] buffer, Proto.FamilyExpeLastChampionRes instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Proto.FamilyExpeLastChampionRes.Deserialize(ms, instance);
		return instance;
	}
		
		/// <summary>
		/// Loops one field at a time until ReadByte returns -1; end of stream is a normal stop
		/// here, unlike in the two bounded readers.
		/// </summary>
		public static Proto.FamilyExpeLastChampionRes Deserialize(global::System.IO.Stream stream, Proto.FamilyExpeLastChampionRes instance)
		{

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each case is a whole one-byte key, the field number shifted left three bits ORed
				// with the wire type: 8 is field 1 as a varint, 18 is field 2 length-delimited ((2
				// << 3) | 2). A field seen twice keeps the later value.
				switch (keyByte)
				{
					
					// For example, DistId 300 arrives as 08 AC 02: the key byte, then the two-byte
					// varint.
					case 8:
					instance.DistId  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 18:
					instance.OpName  = ProtocolParser.ReadString(stream);
					continue;
					case 26:
					instance.FamilyName  = ProtocolParser.ReadString(stream);
					continue;
					case 34:
					instance.DistName  = ProtocolParser.ReadString(stream);
					continue;
					case 40:
					instance.MyRank  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 48:
					instance.MyFamilyRank  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 56:
					instance.Reputations  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 64:
					instance.WinTimes  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 72:
					instance.MyCon  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 80:
					instance.MyRankInFamily  = ProtocolParser.ReadUInt32(stream);
					continue;
				}

				
				// Any other key byte, including the first byte of a multi-byte key for a larger
				// field number, is decoded fully here and its value skipped by wire type, so
				// unknown fields do not stop the read.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is never valid in protocol buffers, so it means the stream is
				// corrupt or misaligned.
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			

			
			return instance;
		}
		
		public static Proto.FamilyExpeLastChampionRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyExpeLastChampionRes instance)
		{
			// The prefix is a varint byte count and the limit is an absolute position, so the
			// stream must support Position; a prefix of 5 read up to position 10 gives a limit of
			// 15.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				
				// Landing exactly on the limit ends the message; going past it means a field's
				// value ran across the boundary.
				if (
				stream.Position >= limit)
				{
					if (
				stream.Position == limit)
						break; //all is well
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				//Read the next field header
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is an error here, unlike in the unbounded
				// reader.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
					instance.DistId  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 18:
					instance.OpName  = ProtocolParser.ReadString(stream);
					continue;
					case 26:
					instance.FamilyName  = ProtocolParser.ReadString(stream);
					continue;
					case 34:
					instance.DistName  = ProtocolParser.ReadString(stream);
					continue;
					case 40:
					instance.MyRank  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 48:
					instance.MyFamilyRank  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 56:
					instance.Reputations  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 64:
					instance.WinTimes  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 72:
					instance.MyCon  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 80:
					instance.MyRankInFamily  = ProtocolParser.ReadUInt32(stream);
					continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			

			
			return instance;
		}
		
		public static Proto.FamilyExpeLastChampionRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.FamilyExpeLastChampionRes instance)
		{
			// Works like the length-delimited reader, but the caller supplies the byte count
			// instead of it being read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				
				if (
				stream.Position >= limit)
				{
					if (
				stream.Position == limit)
						break; //all is well
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				//Read the next field header
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
					instance.DistId  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 18:
					instance.OpName  = ProtocolParser.ReadString(stream);
					continue;
					case 26:
					instance.FamilyName  = ProtocolParser.ReadString(stream);
					continue;
					case 34:
					instance.DistName  = ProtocolParser.ReadString(stream);
					continue;
					case 40:
					instance.MyRank  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 48:
					instance.MyFamilyRank  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 56:
					instance.Reputations  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 64:
					instance.WinTimes  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 72:
					instance.MyCon  = ProtocolParser.ReadUInt32(stream);
					continue;
					case 80:
					instance.MyRankInFamily  = ProtocolParser.ReadUInt32(stream);
					continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			

			
			return instance;
		}
		/// <summary>
		/// Integer fields are written every time, even when 0, so with all strings null the output
		/// is at least 14 bytes: seven key bytes, each followed by a one-byte varint.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, Proto.FamilyExpeLastChampionRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.DistId);
			if (instance.OpName != null)
			{
				stream.WriteByte((byte)18);
				// WriteBytes writes the UTF-8 bytes after a length prefix, which is what
				// ReadString reads back.
				ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpName));
			}
			if (instance.FamilyName != null)
			{
				stream.WriteByte((byte)26);
				ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
			}
			if (instance.DistName != null)
			{
				stream.WriteByte((byte)34);
				ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.DistName));
			}
			
			stream.WriteByte((byte)40);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyRank);
			
			stream.WriteByte((byte)48);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyFamilyRank);
			
			stream.WriteByte((byte)56);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Reputations);
			
			stream.WriteByte((byte)64);
			ProtocolParser.WriteUInt32(stream, (uint)instance.WinTimes);
			
			stream.WriteByte((byte)72);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyCon);
			
			stream.WriteByte((byte)80);
			ProtocolParser.WriteUInt32(stream, (uint)instance.MyRankInFamily);
			ProtocolParser.Stack.Push(msField);
			

		}
		
		/// <summary>
		/// Serializes into a new MemoryStream and returns a copy of its contents.
		/// </summary>
		public static byte[] SerializeToBytes(Proto.FamilyExpeLastChampionRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Proto.FamilyExpeLastChampionRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is buffered first because its byte length has to be written in front of it
		/// as a varint; DeserializeLengthDelimited reads this layout back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyExpeLastChampionRes instance)
		{
			byte[] buffer = Proto.FamilyExpeLastChampionRes.SerializeToBytes( instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
