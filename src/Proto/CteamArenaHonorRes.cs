/*
 * Encodes and decodes a protocol-buffer message whose only field is a repeated list of nested Team
 * messages. Each Team carries a repeated list of PlayerBaseInfo, an unsigned Time and a string
 * Name. Both types follow the same pattern: convenience overloads create an instance and delegate
 * to a stream reader, which either runs to the end of the stream or stops at a byte limit taken
 * from a varint length prefix. Nested messages are always embedded length-delimited, so the outer
 * reader hands each field 1 to Team.DeserializeLengthDelimited, which hands each player to
 * PlayerBaseInfo. Serializing reverses this path and sizes each nested message in a scratch stream
 * borrowed from ProtocolParser.Stack.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{	
	[global::System.Serializable]
	public class CteamArenaHonorRes
	{

		public CteamArenaHonorRes() {}
		
		public static CteamArenaHonorRes Deserialize(System.IO.Stream stream)
		{
			CteamArenaHonorRes instance = new CteamArenaHonorRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CteamArenaHonorRes DeserializeLengthDelimited(Stream stream)
		{
			CteamArenaHonorRes instance = new CteamArenaHonorRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CteamArenaHonorRes DeserializeLength(Stream stream, int length)
		{
			CteamArenaHonorRes instance = new CteamArenaHonorRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CteamArenaHonorRes Deserialize(byte[] buffer)
		{
			CteamArenaHonorRes instance = new CteamArenaHonorRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CteamArenaHonorRes Deserialize(byte[] buffer, CteamArenaHonorRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CteamArenaHonorRes Deserialize(Stream stream, CteamArenaHonorRes instance)
		{
			// Reading into a caller's instance appends to any existing Info list rather than
			// replacing it. The list is created only when it is null, so an empty stream yields an
			// empty list rather than null.
			if(instance.Info == null)
				instance.Info = new List<CteamArenaHonorRes.Team>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 10 is field 1 with the length-delimited wire type (1 << 3 | 2).
					// Each occurrence adds one Team, so the list keeps the order of the stream.
					case 10:
						instance.Info.Add(CteamArenaHonorRes.Team.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			
			return instance;
		}

		public static CteamArenaHonorRes DeserializeLengthDelimited(Stream stream, CteamArenaHonorRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<CteamArenaHonorRes.Team>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CteamArenaHonorRes DeserializeLength(Stream stream, int length, CteamArenaHonorRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<CteamArenaHonorRes.Team>();
			// The stream must report Position. The loop ends at limit, and a nested Team whose
			// data crosses the limit leaves Position past it, which the check after the loop
			// rejects.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Info.Add(CteamArenaHonorRes.Team.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
				}
			}
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CteamArenaHonorRes instance)
		{
			// The scratch stream is taken from the shared stack and pushed back at the end. While
			// this level holds it, Team.Serialize pops its own, so each nesting level writes into
			// a separate buffer.
			var msField = ProtocolParser.Stack.Pop();
			
			// A null list writes nothing, and reading that output back gives an empty list rather
			// than null.
			if(instance.Info != null)
			{
			foreach (var instanceInfo in instance.Info)
			{
				stream.WriteByte(10);
				// Clearing the scratch stream for each Team lets its Length serve as the size
				// prefix. For a Team that encodes to 5 bytes, the output is 10, then 5, then those
				// 5 bytes.
				msField.SetLength(0);
				CteamArenaHonorRes.Team.Serialize(msField, instanceInfo);
				uint size = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, size);
				// GetBuffer exposes the underlying array, which can be longer than the data, so
				// only size bytes are copied.
				stream.Write(msField.GetBuffer(), 0, (int)size);
			}
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CteamArenaHonorRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CteamArenaHonorRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Set to a non-null list by every Deserialize path. It may still be null on a freshly
		/// constructed instance, and Serialize accepts that.
		/// </summary>
		public List<CteamArenaHonorRes.Team> Info { get; set; }
		
		[global::System.Serializable]
		public class Team
		{

			public Team() {}
			
			public static CteamArenaHonorRes.Team Deserialize(System.IO.Stream stream)
			{
				CteamArenaHonorRes.Team instance = new CteamArenaHonorRes.Team();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static CteamArenaHonorRes.Team DeserializeLengthDelimited(Stream stream)
			{
				CteamArenaHonorRes.Team instance = new CteamArenaHonorRes.Team();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			
			public static CteamArenaHonorRes.Team DeserializeLength(Stream stream, int length)
			{
				CteamArenaHonorRes.Team instance = new CteamArenaHonorRes.Team();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static CteamArenaHonorRes.Team Deserialize(byte[] buffer)
			{
				CteamArenaHonorRes.Team instance = new CteamArenaHonorRes.Team();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static CteamArenaHonorRes.Team Deserialize(byte[] buffer, CteamArenaHonorRes.Team instance)
			{
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Field 1 players are appended, while a repeated Time or Name overwrites the earlier
			/// one, so the last value read wins. Fields absent from the stream stay at 0 and null.
			/// </summary>
			public static CteamArenaHonorRes.Team Deserialize(Stream stream, CteamArenaHonorRes.Team instance)
			{
				if(instance.Info == null)
					instance.Info = new List<PlayerBaseInfo>();
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					switch (keyByte)
					{
						case 10:
							instance.Info.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
							continue;
						// Key 16 is field 2 as a varint, and key 26 below is field 3,
						// length-delimited and read as a string.
						case 16:
							instance.Time = ProtocolParser.ReadUInt32(stream);
							continue;
						case 26:
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							switch (key.Field)
							{
								case 0:
									throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								default:
									ProtocolParser.SkipKey(stream, key);
									continue;
							}
					}
				}
				
				return instance;
			}

			public static CteamArenaHonorRes.Team DeserializeLengthDelimited(Stream stream, CteamArenaHonorRes.Team instance)
			{
				if(instance.Info == null)
					instance.Info = new List<PlayerBaseInfo>();
				long length = (long)ProtocolParser.ReadUInt32(stream);
				return DeserializeLength(stream, (int)length, instance);
			}
			
			/// <summary>
			/// Uses the same bounded loop as the outer message. A Team normally arrives here
			/// through DeserializeLengthDelimited, which reads the varint length just before the
			/// body.
			/// </summary>
			public static CteamArenaHonorRes.Team DeserializeLength(Stream stream, int length, CteamArenaHonorRes.Team instance)
			{
				if(instance.Info == null)
					instance.Info = new List<PlayerBaseInfo>();
				long limit = stream.Position + length;
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
					{
						case 10:
							instance.Info.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
							continue;
						case 16:
							instance.Time = ProtocolParser.ReadUInt32(stream);
							continue;
						case 26:
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							switch (key.Field)
							{
								case 0:
									throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								default:
									ProtocolParser.SkipKey(stream, key);
									continue;
							}
					}
				}
				if (stream.Position != limit)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				return instance;
			}
			
			public static void Serialize(Stream stream, CteamArenaHonorRes.Team instance)
			{
				var msField = ProtocolParser.Stack.Pop();
				
				if(instance.Info != null)
				{
				foreach (var instanceInfo in instance.Info)
				{
					stream.WriteByte(10);
					msField.SetLength(0);
					PlayerBaseInfo.Serialize(msField, instanceInfo);
					uint size = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, size);
					stream.Write(msField.GetBuffer(), 0, (int)size);
				}
				}
				// Time is always written, even when it is 0. Name is written only when it is not
				// null, so a null Name omits field 3 entirely, while an empty Name writes key 26
				// with a zero length.
				stream.WriteByte(16);
				ProtocolParser.WriteUInt32(stream, instance.Time);
				
				if(instance.Name != null)
				{
					stream.WriteByte(26);
					// Name goes out as UTF-8 bytes, so a name with non-ASCII characters takes more
					// bytes than it has characters.
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
				}
				ProtocolParser.Stack.Push(msField);
			}
			
			public static byte[] SerializeToBytes(CteamArenaHonorRes.Team instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			public static void SerializeLengthDelimited(Stream stream, CteamArenaHonorRes.Team instance)
			{
				// The Team is serialized to a temporary array first, because its length must be
				// known before the body is written.
				byte[] buffer = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
			
			public List<PlayerBaseInfo> Info { get; set; }
			public uint Time { get; set; }
			public string Name { get; set; }
		}
		
	}
	
}
