/*
 * Reads and writes a battle death notification as protocol buffer wire data: the dead player's id,
 * the X and Y coordinates, and a list of assisting player ids, all as varint fields. The
 * convenience overloads either create a new instance or wrap a byte array in a MemoryStream, then
 * hand off to one of three readers. The readers differ only in where they stop: at the end of the
 * stream, at a varint length prefix, or at a length the caller gives. Serialize writes the fields
 * in field-number order, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
#pragma warning disable CS0162
#region Designer generated code

using pbc = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
[global::System.Serializable]
	public class BgDeadNotify {
		public BgDeadNotify() {}
		
		public static BgDeadNotify Deserialize(Stream stream)
		{
			BgDeadNotify instance = new BgDeadNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BgDeadNotify DeserializeLengthDelimited(Stream stream)
		{
			BgDeadNotify instance = new BgDeadNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgDeadNotify DeserializeLength(Stream stream, int length)
		{
			BgDeadNotify instance = new BgDeadNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BgDeadNotify Deserialize(byte[] buffer)
		{
			BgDeadNotify instance = new BgDeadNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BgDeadNotify Deserialize(byte[] buffer, BgDeadNotify instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BgDeadNotify Deserialize(Stream stream, BgDeadNotify instance)
		{
			// The list is created only when it is null, so reading into an existing instance
			// appends to its assist ids while the scalar fields are overwritten.
			if(instance.AssistPlayerId == null)
				instance.AssistPlayerId = new List<ulong>();
			while(true)
			{
				// Reaching the end of the stream is the normal way to stop here, so this reader
				// fits a stream that holds exactly one message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Each case is a one-byte key made of the field number shifted left three bits
				// plus wire type 0 (varint): 8 is field 1, 16 is field 2, 24 is field 3 and 32 is
				// field 4.
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// A negative int32 arrives as a ten-byte varint, and the cast keeps the
						// low 32 bits, so 0xFFFFFFFFFFFFFFFB comes back as -5.
						instance.X = (int)pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Y = (int)pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.AssistPlayerId.Add( pbc.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				// Any other key is decoded and its value skipped, including multi-byte keys for
				// larger field numbers, so unknown fields are ignored; field 0 cannot occur in
				// valid data.
				var key = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pbc.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				pbc.ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}
		
		public static BgDeadNotify DeserializeLengthDelimited(Stream stream, BgDeadNotify instance)
		{
			if(instance.AssistPlayerId == null)
				instance.AssistPlayerId = new List<ulong>();
			// The prefix counts the bytes after itself: if a one-byte prefix of 6 sits at position
			// 10, reading starts at 11 and the limit is 17.
			long limit = pbc.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					// Stopping exactly on the limit ends the message; landing past it means a
					// field ran over the boundary, and that is reported as an error.
					if(stream.Position == limit)
						break;
					else
						throw new pbc.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Unlike the unbounded reader, running out of data before the limit is an
					// error here.
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.X = (int)pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Y = (int)pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.AssistPlayerId.Add( pbc.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				var key = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pbc.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				pbc.ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}

		public static BgDeadNotify DeserializeLength(Stream stream, int length, BgDeadNotify instance)
		{
			if(instance.AssistPlayerId == null)
				instance.AssistPlayerId = new List<ulong>();
			// Works like the length-delimited reader, but the caller gives the byte count instead
			// of a prefix, and the stream must support Position.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new pbc.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.X = (int)pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Y = (int)pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.AssistPlayerId.Add( pbc.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				var key = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pbc.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				pbc.ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}
		public static void Serialize(Stream stream, BgDeadNotify instance)
		{
			// The scratch stream is taken from the shared pool and pushed back as a pair, even
			// though this message has no nested fields to buffer.
			var msField = pbc.ProtocolParser.Stack.Pop();
			// Scalar fields are written even when they are zero, so PlayerId 7, X 1, Y 2 and no
			// assists give the six bytes 08 07 10 01 18 02.
			stream.WriteByte(8);
			pbc.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			stream.WriteByte(16);
			// Casting int to ulong sign-extends, which gives the ten-byte form that the reader's
			// int cast expects.
			pbc.ProtocolParser.WriteUInt64(stream, (ulong)instance.X);
			stream.WriteByte(24);
			pbc.ProtocolParser.WriteUInt64(stream, (ulong)instance.Y);
			if(instance.AssistPlayerId != null)
			{
				// Each assist id is written with its own key 32, not as one packed block; a null
				// list writes nothing.
				foreach(ulong element in instance.AssistPlayerId)
				{
					stream.WriteByte(32);
					pbc.ProtocolParser.WriteUInt64(stream, element);
				}
				
			}
			
			pbc.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(BgDeadNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgDeadNotify instance)
		{
			// The whole message is serialized first, so its byte count is known before the length
			// prefix is written.
			byte[] buffer = SerializeToBytes(instance);
			pbc.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	
		/// <summary>
		///  死亡玩家id
		/// </summary>
		//default = 0
		
		//optional uint64 player_id = 1;
		 		
		public ulong PlayerId
		{
			get;
			set;
		}

		/// <summary>
		///  死亡时的X坐标
		/// </summary>
		//default = 0
		
		//optional int32 x = 2;
		 		
		public int X
		{
			get;
			set;
		}

		/// <summary>
		///  死亡时的y坐标
		/// </summary>
		//default = 0
		
		//optional int32 y = 3;
		 		
		public int Y
		{
			get;
			set;
		}

		/// <summary>
		///  参与了击杀的玩家id列表
		/// </summary>
		//default = 0
		
		//repeated uint64 assist_player_id = 4;
		  
		public List<ulong> AssistPlayerId
		{
			get;
			set;
		}
	}
}
#endregion
