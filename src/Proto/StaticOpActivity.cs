using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[Serializable]
	public class StaticOpActivity
	{
		public StaticOpActivity()
		{
		}
		/// <summary>
		/// Deserialize the instance from stream
		/// </summary>
		public static StaticOpActivity Deserialize(Stream stream)
		{
			StaticOpActivity instance = new StaticOpActivity();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a length delimited instance.
		/// </summary>
		/// <returns>The length delimited.</returns>
		/// <param name="stream">Stream.</param>
		public static StaticOpActivity DeserializeLengthDelimited(Stream stream)
		{
			StaticOpActivity instance = new StaticOpActivity();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize length bytes from stream into a new instance
		/// </summary>
		/// <returns>The length.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="length">Length.</param>
		public static StaticOpActivity DeserializeLength(Stream stream, int length)
		{
			StaticOpActivity instance = new StaticOpActivity();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static StaticOpActivity Deserialize(byte[] buffer)
		{
			StaticOpActivity instance = new StaticOpActivity();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static StaticOpActivity Deserialize(byte[] buffer, StaticOpActivity instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static StaticOpActivity Deserialize(Stream stream, StaticOpActivity instance)
		{
			// Lists are created only when missing, so an existing list on a reused instance keeps
			// its items and new ones are added to it.
			if(instance.Tables == null)
				instance.Tables = new List<StaticOpActivity.Table>();
			while (true)
			{
				// With no length prefix, end of stream is the only end marker, so this reader
				// consumes everything left in the stream.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Known keys are matched on the raw first byte: 8 is field 1 as a varint, and 26
				// is field 3 length-delimited. A known field number arriving with another wire
				// type falls through and is skipped rather than read.
				switch (keyByte)
				{

					case 8:
						// Kind is a single value; if it appears more than once, the last one wins.
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						// Repeated field: every occurrence is appended, so calling this on an
						// instance that already holds tables merges rather than replaces.
						instance.Tables.Add(Proto.StaticOpActivity.Table.DeserializeLengthDelimited(stream));
						continue;
				}
				// Unknown fields are decoded by their full key and skipped, so data written with
				// newer fields still loads.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is never valid in the wire format and usually means the reader
				// has lost its place in the stream.
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		/// <summary>
		/// Read StaticOpActivity from the supplied stream and use it to merge values
		/// into the supplied instance.
		/// </summary>
		/// <param name="instance">StaticOpActivity instance to merge into</param>
		/// <param name="stream">
		/// Protobuf stream positioned at the beginning of a StaticOpActivity message, 
		/// stream position will be left after end of message
		/// </param>
		public static StaticOpActivity DeserializeLengthDelimited(Stream stream, StaticOpActivity instance)
		{
			if(instance.Tables == null)
				instance.Tables = new List<StaticOpActivity.Table>();
			// The prefix is a varint byte count; adding the current position turns it into an
			// absolute end offset. A prefix of 12 read when the prefix ends at position 40 gives a
			// limit of 52. This needs a seekable stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; going beyond it means a nested
				// field claimed more bytes than the prefix allowed, so the input is rejected
				// instead of reading into the next message.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// Inside a length-limited message, running out of bytes before the limit means the
				// data was cut short, unlike the plain reader, where end of stream is the normal
				// end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{

					case 8:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Tables.Add(Proto.StaticOpActivity.Table.DeserializeLengthDelimited(stream));
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
			
		/// <summary>
		/// Read StaticOpActivity from the supplied stream and use it to merge values
		/// into the supplied instance.
		/// </summary>
		/// <param name="instance">StaticOpActivity instance to merge into</param>
		/// <param name="stream">
		/// Protobuf stream
		/// </param>
		/// <param name="length">
		/// Number of bytes to deserialize
		/// </param>
		public static StaticOpActivity DeserializeLength(Stream stream, int length, StaticOpActivity instance)
		{
			if(instance.Tables == null)
				instance.Tables = new List<StaticOpActivity.Table>();
			// Here the caller supplies the byte count; the same end-offset rule and overrun check
			// apply as in the prefixed reader.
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
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Tables.Add(Proto.StaticOpActivity.Table.DeserializeLengthDelimited(stream));
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
			
		public static void Serialize(Stream stream, StaticOpActivity instance)
		{
			// A scratch stream is borrowed from the shared pool and must be pushed back at the
			// end. An exception in between leaves it out of the pool. The pool is static, so calls
			// from several threads need outside locking.
			var msField = ProtocolParser.Stack.Pop();
			
			// Kind is always written, even when it is zero.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			if(instance.Tables != null)
			{
				foreach(Proto.StaticOpActivity.Table i in instance.Tables)
				{
					stream.WriteByte(26);
					// The scratch stream is reused for every table, so it is cleared first;
					// otherwise the previous table's bytes would stay ahead of this one.
					msField.SetLength(0);
					Proto.StaticOpActivity.Table.Serialize(msField, i);
					// Each nested table must be written with its byte size in front, so it is
					// serialized into the scratch buffer first to learn its length.
					uint tableSize = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, tableSize);
					// GetBuffer returns the whole internal array, which can be longer than the
					// data, so only tableSize bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)tableSize);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(StaticOpActivity instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The message is first fully serialized to learn its size, because the varint length has
		/// to be written before the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, StaticOpActivity instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		[Serializable]
		public class Table
		{
			public Table()
			{
			}
			/// <summary>
			/// Deserialize the instance from stream
			/// </summary>
			public static Table Deserialize(Stream stream)
			{
				Table instance = new Table();
				Deserialize(stream, instance);
				return instance;
			}

			/// <summary>
			/// Reads a length delimited instance.
			/// </summary>
			/// <returns>The length delimited.</returns>
			/// <param name="stream">Stream.</param>
			public static Table DeserializeLengthDelimited(Stream stream)
			{
				Table instance = new Table();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			/// <summary>
			/// Deserialize length bytes from stream into a new instance
			/// </summary>
			/// <returns>The length.</returns>
			/// <param name="stream">Stream.</param>
			/// <param name="length">Length.</param>
			public static Table DeserializeLength(Stream stream, int length)
			{
				Table instance = new Table();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			public static Table Deserialize(byte[] buffer)
			{
				Table instance = new Table();
				using(var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static Table Deserialize(byte[] buffer, Table instance)
			{
				using(var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static Table Deserialize(Stream stream, Table instance)
			{
				if(instance.Fields == null)
					instance.Fields = new List<string>();
				if(instance.Rows == null)
					instance.Rows = new List<StaticOpActivity.Table.Row>();
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
					{
						break;
					}
					switch (keyByte)
					{

						// Key 10 is field 1 length-delimited (Name); 18 is field 2 (Fields); 26 is
						// field 3 (Rows). Each string or row is appended in the order it is read.
						case 10:
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						case 18:
							instance.Fields.Add(ProtocolParser.ReadString(stream));
							continue;
						case 26:
							instance.Rows.Add(Proto.StaticOpActivity.Table.Row.DeserializeLengthDelimited(stream));
							continue;
					}
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				return instance;
			}
			/// <summary>
			/// Read Table from the supplied stream and use it to merge values
			/// into the supplied instance.
			/// </summary>
			/// <param name="instance">Table instance to merge into</param>
			/// <param name="stream">
			/// Protobuf stream positioned at the beginning of a Table message, 
			/// stream position will be left after end of message
			/// </param>
			public static Table DeserializeLengthDelimited(Stream stream, Table instance)
			{
				if(instance.Fields == null)
					instance.Fields = new List<string>();
				if(instance.Rows == null)
					instance.Rows = new List<StaticOpActivity.Table.Row>();
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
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

						case 10:
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						case 18:
							instance.Fields.Add(ProtocolParser.ReadString(stream));
							continue;
						case 26:
							instance.Rows.Add(Proto.StaticOpActivity.Table.Row.DeserializeLengthDelimited(stream));
							continue;
					}
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				return instance;
			}
				
			/// <summary>
			/// Read Table from the supplied stream and use it to merge values
			/// into the supplied instance.
			/// </summary>
			/// <param name="instance">Table instance to merge into</param>
			/// <param name="stream">
			/// Protobuf stream
			/// </param>
			/// <param name="length">
			/// Number of bytes to deserialize
			/// </param>
			public static Table DeserializeLength(Stream stream, int length, Table instance)
			{
				if(instance.Fields == null)
					instance.Fields = new List<string>();
				if(instance.Rows == null)
					instance.Rows = new List<StaticOpActivity.Table.Row>();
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

						case 10:
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						case 18:
							instance.Fields.Add(ProtocolParser.ReadString(stream));
							continue;
						case 26:
							instance.Rows.Add(Proto.StaticOpActivity.Table.Row.DeserializeLengthDelimited(stream));
							continue;
					}
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				return instance;
			}
				
			public static void Serialize(Stream stream, Table instance)
			{
				var msField = ProtocolParser.Stack.Pop();
				
				// Name is required: a missing name throws before anything is written. A null list,
				// by contrast, is just left out.
				if(instance.Name == null)
					throw new ArgumentNullException("Name", "Required by proto specification.");
				stream.WriteByte(10);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
				if(instance.Fields != null)
				{
					foreach(string i in instance.Fields)
					{
						stream.WriteByte(18);
						// A null entry in Fields reaches the UTF-8 encoder and throws partway
						// through, leaving the part already written in the stream.
						ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i));
					}
				}
				if(instance.Rows != null)
				{
					foreach(Proto.StaticOpActivity.Table.Row i in instance.Rows)
					{
						stream.WriteByte(26);
						// The scratch buffer is cleared per row for the same reason as for tables.
						msField.SetLength(0);
						Proto.StaticOpActivity.Table.Row.Serialize(msField, i);
						uint rowSize = (uint)msField.Length;
						ProtocolParser.WriteUInt32(stream, rowSize);
						stream.Write(msField.GetBuffer(), 0, (int)rowSize);
					}
				}
				ProtocolParser.Stack.Push(msField);
			}
			public static byte[] SerializeToBytes(Table instance)
			{
				using(var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			public static void SerializeLengthDelimited(Stream stream, Table instance)
			{
				byte[] buffer = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
			[Serializable]
			public class Row
			{
				public Row()
				{
				}
				/// <summary>
				/// Deserialize the instance from stream
				/// </summary>
				public static Row Deserialize(Stream stream)
				{
					Row instance = new Row();
					Deserialize(stream, instance);
					return instance;
				}

				/// <summary>
				/// Reads a length delimited instance.
				/// </summary>
				/// <returns>The length delimited.</returns>
				/// <param name="stream">Stream.</param>
				public static Row DeserializeLengthDelimited(Stream stream)
				{
					Row instance = new Row();
					DeserializeLengthDelimited(stream, instance);
					return instance;
				}

				/// <summary>
				/// Deserialize length bytes from stream into a new instance
				/// </summary>
				/// <returns>The length.</returns>
				/// <param name="stream">Stream.</param>
				/// <param name="length">Length.</param>
				public static Row DeserializeLength(Stream stream, int length)
				{
					Row instance = new Row();
					DeserializeLength(stream, length, instance);
					return instance;
				}

				public static Row Deserialize(byte[] buffer)
				{
					Row instance = new Row();
					using(var ms = new MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}

				public static Row Deserialize(byte[] buffer, Row instance)
				{
					using(var ms = new MemoryStream(buffer))
						Deserialize(ms, instance);
					return instance;
				}

				public static Row Deserialize(Stream stream, Row instance)
				{
					if(instance.Data == null)
						instance.Data = new List<string>();
					while (true)
					{
						int keyByte = stream.ReadByte();
						if (keyByte == -1)
						{
							break;
						}
						switch (keyByte)
						{

							// Key 10 is field 1 length-delimited; every cell string of the row is
							// appended in order.
							case 10:
								instance.Data.Add(ProtocolParser.ReadString(stream));
								continue;
						}
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					return instance;
				}
				/// <summary>
				/// Read Row from the supplied stream and use it to merge values
				/// into the supplied instance.
				/// </summary>
				/// <param name="instance">Row instance to merge into</param>
				/// <param name="stream">
				/// Protobuf stream positioned at the beginning of a Row message, 
				/// stream position will be left after end of message
				/// </param>
				public static Row DeserializeLengthDelimited(Stream stream, Row instance)
				{
					if(instance.Data == null)
						instance.Data = new List<string>();
					long limit = ProtocolParser.ReadUInt32(stream);
					limit += stream.Position;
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

							case 10:
								instance.Data.Add(ProtocolParser.ReadString(stream));
								continue;
						}
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					return instance;
				}
					
				/// <summary>
				/// Read Row from the supplied stream and use it to merge values
				/// into the supplied instance.
				/// </summary>
				/// <param name="instance">Row instance to merge into</param>
				/// <param name="stream">
				/// Protobuf stream
				/// </param>
				/// <param name="length">
				/// Number of bytes to deserialize
				/// </param>
				public static Row DeserializeLength(Stream stream, int length, Row instance)
				{
					if(instance.Data == null)
						instance.Data = new List<string>();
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

							case 10:
								instance.Data.Add(ProtocolParser.ReadString(stream));
								continue;
						}
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					return instance;
				}
					
				public static void Serialize(Stream stream, Row instance)
				{
					// The pooled stream is taken and given back without being used, since rows
					// hold only strings, which need no size measured in advance.
					var msField = ProtocolParser.Stack.Pop();
					
					if(instance.Data != null)
					{
						foreach(string i in instance.Data)
						{
							stream.WriteByte(10);
							// Each cell's byte length is taken after UTF-8 encoding, so multibyte
							// characters count by bytes, not by characters.
							ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i));
						}
					}
					ProtocolParser.Stack.Push(msField);
				}
				public static byte[] SerializeToBytes(Row instance)
				{
					using(var ms = new MemoryStream())
					{
						Serialize(ms, instance);
						return ms.ToArray();
					}
				}
				public static void SerializeLengthDelimited(Stream stream, Row instance)
				{
					byte[] buffer = SerializeToBytes(instance);
					ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
					stream.Write(buffer, 0, buffer.Length);
				}

				/// <summary>
				/// The cells of one row, presumably lined up with the table's Fields by position.
				/// Nothing here checks that the counts match.
				/// </summary>
				public List<string> Data { get; set; }
			}

			public string Name { get; set; }
			public List<string> Fields { get; set; }
			public List<StaticOpActivity.Table.Row> Rows { get; set; }
		}

		/// <summary>
		/// A plain uint defaults to 0, and after a read a missing field cannot be told apart from
		/// an explicit 0.
		/// </summary>
		public uint Kind { get; set; }
		public List<StaticOpActivity.Table> Tables { get; set; }
	}

}
