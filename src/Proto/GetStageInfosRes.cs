/*
 * Carries two repeated nested messages in protocol buffer wire format: a list of StageInfo in
 * field 1 and a list of EliteInvade in field 2. Each reader first makes sure both lists exist,
 * then appends one element per length-delimited entry it meets, so the two kinds may arrive
 * interleaved. Serialize writes every StageInfo and then every EliteInvade, each with its own key,
 * length and body. A scratch stream borrowed from ProtocolParser.Stack sizes each element. The
 * lists are appended to and never cleared, so reusing an instance adds to what it already holds.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	[Serializable]
	public class GetStageInfosRes
	{
		public static GetStageInfosRes Deserialize(global::System.IO.Stream stream)
		{
			GetStageInfosRes instance = new GetStageInfosRes();
			GetStageInfosRes.Deserialize(stream, instance);
			return instance;
		}

		public static GetStageInfosRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GetStageInfosRes instance = new GetStageInfosRes();
			GetStageInfosRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GetStageInfosRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GetStageInfosRes instance = new GetStageInfosRes();
			GetStageInfosRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GetStageInfosRes Deserialize(byte[] buffer)
		{
			GetStageInfosRes instance = new GetStageInfosRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GetStageInfosRes Deserialize(byte[] buffer, GetStageInfosRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GetStageInfosRes.Deserialize(ms, instance);
			return instance;
		}

		public static GetStageInfosRes Deserialize(global::System.IO.Stream stream, GetStageInfosRes instance)
		{
			// Creating the lists before the loop means a message with no entries still yields two
			// empty lists rather than null ones.
			if(instance.Infos == null)
				instance.Infos = new List<StageInfo>();
			if(instance.Elites == null)
				instance.Elites = new List<EliteInvade>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 10 and 18 are fields 1 and 2 with wire type 2. Each element type's own
					// length-delimited reader consumes exactly its prefix and body, leaving the
					// stream at the next key.
					case 10:
						instance.Infos.Add(StageInfo.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Elites.Add(EliteInvade.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
				// An unknown key is completed and skipped by its wire type; field number 0 means
				// the stream is corrupt.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		/// <summary>
		/// Unlike the other length-delimited readers, this one reads the length and bounds the loop
		/// itself instead of calling DeserializeLength. Its loop body must therefore match the one
		/// in DeserializeLength when fields change.
		/// </summary>
		public static GetStageInfosRes DeserializeLengthDelimited(global::System.IO.Stream stream, GetStageInfosRes instance)
		{
			if(instance.Infos == null)
				instance.Infos = new List<StageInfo>();
			if(instance.Elites == null)
				instance.Elites = new List<EliteInvade>();
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.Infos.Add(StageInfo.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Elites.Add(EliteInvade.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			// A nested element that ends past the outer limit leaves Position beyond it, and the
			// message is rejected.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Same bounded loop as above, with the length supplied by the caller instead of read from
		/// the stream.
		/// </summary>
		public static GetStageInfosRes DeserializeLength(global::System.IO.Stream stream, int length, GetStageInfosRes instance)
		{
			if(instance.Infos == null)
				instance.Infos = new List<StageInfo>();
			if(instance.Elites == null)
				instance.Elites = new List<EliteInvade>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.Infos.Add(StageInfo.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.Elites.Add(EliteInvade.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GetStageInfosRes instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null list and an empty list both write nothing, and a reader turns either into an
			// empty list.
			if (instance.Infos != null)
				foreach(var element in instance.Infos)
				{
					stream.WriteByte(10);
					// Reset for each element so each length prefix counts only the current
					// element; without it, the second element would also carry the first one's
					// bytes.
					msField.SetLength(0);
					StageInfo.Serialize(msField, element);
					uint Infoslength = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Infoslength);
					// Only Infoslength bytes are copied, because GetBuffer may return an array
					// larger than the written data.
					stream.Write(msField.GetBuffer(), 0, (int)Infoslength);
				}
			if (instance.Elites != null)
				foreach(var element in instance.Elites)
				{
					stream.WriteByte(18);
					msField.SetLength(0);
					// EliteInvade elements are written the same way. One with Id=1, Hp=100,
					// Maxhp=200 and Stamp=5 appears as 12 09 followed by its nine bytes.
					EliteInvade.Serialize(msField, element);
					uint Eliteslength = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Eliteslength);
					stream.Write(msField.GetBuffer(), 0, (int)Eliteslength);
				}
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(GetStageInfosRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GetStageInfosRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Builds the whole message in memory first, because the varint length must be written
		/// before any element bytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetStageInfosRes instance)
		{
			byte[] data = GetStageInfosRes.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		private List<StageInfo> _Infos;
		public List<StageInfo> Infos
		{
			get { return _Infos; }
			set { this._Infos = value; }
		}

		private List<EliteInvade> _Elites;
		public List<EliteInvade> Elites
		{
			get { return _Elites; }
			set { this._Elites = value; }
		}

	}
	
}
