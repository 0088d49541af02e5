/*
 * Holds one protocol buffer message of three unsigned integers and eleven strings, and converts it
 * to and from the wire format through the SilentOrbit ProtocolParser helpers. Every Deserialize
 * overload builds or takes an instance and ends in one of three field loops. The plain loop stops
 * at end of stream. The length-delimited loop takes its limit from a varint prefix, and the
 * DeserializeLength loop takes it from the caller. Serialize writes the fields in field-number
 * order. SerializeToBytes and SerializeLengthDelimited build on Serialize, and the
 * length-delimited form adds the varint byte count in front.
 */
using Proto;	

namespace Proto
{

	/// <summary>
	/// Besides the protocol buffer methods, the Serializable attribute makes the type usable by
	/// .NET runtime serialization. All of its state lives in the fourteen auto-properties at the
	/// end. A new instance has zero integers and null strings.
	/// </summary>
	[global::System.Serializable]
    public class StaticCharmRankTimeModel
    {
        public StaticCharmRankTimeModel() {
		}

		#region Deserialize	
		/// <summary>
		/// Creates an instance and reads fields until the stream reports end of data, so the stream
		/// must hold exactly one message and nothing after it.
		/// </summary>
		static public StaticCharmRankTimeModel Deserialize(global::System.IO.Stream stream)
		{
			StaticCharmRankTimeModel instance = new StaticCharmRankTimeModel();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		static public StaticCharmRankTimeModel DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			StaticCharmRankTimeModel instance = new StaticCharmRankTimeModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the byte count, so no prefix is read and the stream must report
		/// Position.
		/// </summary>
		static public StaticCharmRankTimeModel DeserializeLength(global::System.IO.Stream stream, int length)
		{
			StaticCharmRankTimeModel instance = new StaticCharmRankTimeModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole array is treated as one message with no length prefix.
		/// </summary>
		static public StaticCharmRankTimeModel Deserialize(byte[] buffer)
		{
			StaticCharmRankTimeModel instance = new StaticCharmRankTimeModel();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance: fields missing from the buffer keep whatever values the
		/// instance already had.
		/// </summary>
		static public StaticCharmRankTimeModel Deserialize(byte[] buffer, StaticCharmRankTimeModel instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// A clean end of stream is the only normal exit, which is why no length is needed here. A
		/// field that appears more than once is simply overwritten, so the last value read wins.
		/// </summary>
		static public StaticCharmRankTimeModel Deserialize(global::System.IO.Stream stream, StaticCharmRankTimeModel instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;

				// Each wire key byte is the field number shifted left three bits, OR'd with the
				// wire type. For example, 26 is (3 << 3) | 2, meaning field 3, length-delimited.
				// Known single-byte keys are matched directly. Any other byte goes to ReadKey
				// together with the stream, so longer keys can still be decoded.
				switch(i)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						// Field number 0 cannot occur in a valid message, so reading it means the
						// parser is out of step with the data.
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						// Unknown fields are skipped according to their wire type, so fields after
						// them still parse.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					// 8 is (1 << 3) | 0: field 1 as a varint. Likewise 16 is field 2 and 40 is
					// field 5.
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						// String fields are read as a varint byte length followed by that many
						// bytes.
						instance.StartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.EndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.OpenTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						instance.Title = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.JifenStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.JifenEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.ChooseStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.ChooseEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 90:
						instance.BuyStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 98:
						instance.BuyEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.PanelImg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 114:
						instance.ShopImg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
			}
			

			return instance;
		}
	
		static public StaticCharmRankTimeModel DeserializeLengthDelimited(global::System.IO.Stream stream, StaticCharmRankTimeModel instance)
		{
			// Reads the varint length prefix. The loop then works against an absolute stream
			// position, so the stream must support Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Example: a prefix of 12 occupying one byte at position 0 leaves Position at 1, so
			// the limit becomes 13.
			limit += stream.Position;

			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				// Unlike the plain loop, running out of data here throws, because the prefix
				// promised more bytes than the stream holds.
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(i)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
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
						instance.Title = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.JifenStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.JifenEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.ChooseStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.ChooseEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 90:
						instance.BuyStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 98:
						instance.BuyEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.PanelImg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 114:
						instance.ShopImg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
			}

			// A field whose contents run past the limit leaves Position beyond it. That is
			// rejected rather than silently reading into the next message.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");


			return instance;
		}
	
		static public StaticCharmRankTimeModel DeserializeLength(global::System.IO.Stream stream, int length, StaticCharmRankTimeModel instance)
		{
			// Same bounded loop as DeserializeLengthDelimited, but the limit is the caller's
			// length added to the current position, with no prefix consumed.
			long limit = stream.Position + length;

			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(i)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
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
						instance.Title = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.JifenStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.JifenEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.ChooseStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.ChooseEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 90:
						instance.BuyStartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 98:
						instance.BuyEndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.PanelImg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 114:
						instance.ShopImg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
			}

			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");


			return instance;
		}
		#endregion
		
		#region Serialize
		/// <summary>
		/// Writes fields in ascending field-number order, each as its key byte followed by the
		/// value. This is the same byte layout the readers above switch on.
		/// </summary>
		static public void Serialize(global::System.IO.Stream stream, StaticCharmRankTimeModel instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// The integer fields are written every time, so a value of 0 still costs a key byte
			// plus one varint byte.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Version);
			// A null string is left out entirely and reads back as null. An empty string is still
			// written, with length 0, and reads back as empty.
			if (instance.StartTm != null)
			{
				stream.WriteByte(26);
				// The string is encoded as UTF-8 and written with a length prefix, which is the
				// form ReadString consumes.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.StartTm));
			}
			if (instance.EndTm != null)
			{
				stream.WriteByte(34);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.EndTm));
			}
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OpenTm);
			if (instance.Title != null)
			{
				stream.WriteByte(50);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Title));
			}
			if (instance.JifenStartTm != null)
			{
				stream.WriteByte(58);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.JifenStartTm));
			}
			if (instance.JifenEndTm != null)
			{
				stream.WriteByte(66);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.JifenEndTm));
			}
			if (instance.ChooseStartTm != null)
			{
				stream.WriteByte(74);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ChooseStartTm));
			}
			if (instance.ChooseEndTm != null)
			{
				stream.WriteByte(82);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ChooseEndTm));
			}
			if (instance.BuyStartTm != null)
			{
				stream.WriteByte(90);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.BuyStartTm));
			}
			if (instance.BuyEndTm != null)
			{
				stream.WriteByte(98);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.BuyEndTm));
			}
			if (instance.PanelImg != null)
			{
				stream.WriteByte(106);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PanelImg));
			}
			if (instance.ShopImg != null)
			{
				stream.WriteByte(114);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ShopImg));
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of just the written bytes.
		/// </summary>
		static public byte[] SerializeToBytes(StaticCharmRankTimeModel instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is serialized into an array first because its byte count must be known before
		/// the prefix can be written. Example: a 20-byte body produces the prefix byte 20 followed
		/// by the 20 bytes, 21 bytes in all.
		/// </summary>
		static public void SerializeLengthDelimited(global::System.IO.Stream stream, StaticCharmRankTimeModel instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		#endregion

		/// <summary>
		/// Field 1, varint. It is always serialized, even when 0.
		/// </summary>
		public uint Id { get; set; }

		public uint Version { get; set; }

		/// <summary>
		/// Field 3. Like every string property here, it stays null unless set or read, and a null
		/// value is omitted on write.
		/// </summary>
		public string StartTm { get; set; }

		public string EndTm { get; set; }

		/// <summary>
		/// Field 5, varint, stored as a uint rather than a string, unlike the other properties
		/// ending in Tm.
		/// </summary>
		public uint OpenTm { get; set; }

		public string Title { get; set; }

		public string JifenStartTm { get; set; }

		public string JifenEndTm { get; set; }

		public string ChooseStartTm { get; set; }

		public string ChooseEndTm { get; set; }

		public string BuyStartTm { get; set; }

		public string BuyEndTm { get; set; }

		public string PanelImg { get; set; }

		/// <summary>
		/// Field 14, key byte 114, the highest field number this message reads or writes.
		/// </summary>
		public string ShopImg { get; set; }
	}

}
