/*
 * Holds a response made of a chapter-info submessage, three unsigned counters and a flag, and
 * converts it to and from the protobuf wire format. Three readers share the same field switch and
 * differ only in where the message ends; the static helpers create or wrap an instance and
 * delegate to them. Serialize writes all five fields in field-number order, borrowing a scratch
 * stream from the parser's shared pool to measure the nested message, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
using System;

namespace Proto {

	[global::System.Serializable]
	public class FamilyStageEnterChapterRes {
		
		public FamilyStageEnterChapterRes() {
			
		}

        public static FamilyStageEnterChapterRes Deserialize(global::System.IO.Stream stream) {
            var instance = new FamilyStageEnterChapterRes();
    		Deserialize(stream, instance);
			return instance;
        }

	    public static FamilyStageEnterChapterRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
			var instance = new FamilyStageEnterChapterRes();
			DeserializeLengthDelimited(stream, instance);
	        return instance;
	    }

		public static FamilyStageEnterChapterRes DeserializeLength(global::System.IO.Stream stream, int length) {
			var instance = new FamilyStageEnterChapterRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FamilyStageEnterChapterRes Deserialize(byte[] buffer) {
			var instance = new FamilyStageEnterChapterRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyStageEnterChapterRes Deserialize(byte[] buffer, FamilyStageEnterChapterRes instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields absent from the stream keep their current values on the passed instance, so
		/// reading into a reused object merges into it rather than resetting it.
		/// </summary>
		public static FamilyStageEnterChapterRes Deserialize(global::System.IO.Stream stream, FamilyStageEnterChapterRes instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte) 
				{
					// Key 10 is field 1 with wire type 2 (length-delimited); the nested message
					// carries its own length prefix, which DeserializeLengthDelimited consumes.
					case 10:
						// A second occurrence of field 1 is merged into the existing submessage
						// rather than replacing it, matching protobuf merge rules.
						if (instance.Chapterinfo == null)
							instance.Chapterinfo = FamilyStageChapterInfo.DeserializeLengthDelimited(stream);
						else
							FamilyStageChapterInfo.DeserializeLengthDelimited(stream, instance.Chapterinfo);
						continue;
					// Keys 16, 24, 32 and 40 are fields 2 to 5 as varints; a repeated scalar
					// simply overwrites, so the last value wins.
					case 16:
						instance.Hurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Freetimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Maxrewardcount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Hasgotreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default: 
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{ 
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
								
			}
			
			return instance;
		}

	    public static FamilyStageEnterChapterRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageEnterChapterRes instance) 
		{
			// The 32-bit prefix is widened to long before Position is added, so the end offset
			// cannot overflow.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true) {
				if(stream.Position >= limit){
					if(stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte) 
				{
					case 10:
						if (instance.Chapterinfo == null)
							instance.Chapterinfo = FamilyStageChapterInfo.DeserializeLengthDelimited(stream);
						else
							FamilyStageChapterInfo.DeserializeLengthDelimited(stream, instance.Chapterinfo);
						continue;
					case 16:
						instance.Hurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Freetimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Maxrewardcount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Hasgotreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{ 
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Same field handling as the prefixed reader, but the byte count comes from the caller and
		/// no prefix is read; a length of 0 returns the instance unchanged.
		/// </summary>
		public static FamilyStageEnterChapterRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageEnterChapterRes instance) 
		{
			long limit = stream.Position + length;
			while(true) {
				if(stream.Position >= limit){
					if(stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte) 
				{
					case 10:
						if (instance.Chapterinfo == null)
							instance.Chapterinfo = FamilyStageChapterInfo.DeserializeLengthDelimited(stream);
						else
							FamilyStageChapterInfo.DeserializeLengthDelimited(stream, instance.Chapterinfo);
						continue;
					case 16:
						instance.Hurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Freetimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Maxrewardcount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Hasgotreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{ 
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, FamilyStageEnterChapterRes instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Chapterinfo is the only field checked for null, and the check runs before any byte
			// reaches the output stream.
			if(instance.Chapterinfo == null)
				throw new global::System.ArgumentNullException("Chapterinfo", "Required by proto specification.");
			// Key byte 10, then the nested length, then its bytes: the length must be known before
			// the body, hence the detour through the scratch stream.
			stream.WriteByte((byte)10);
			// Clearing the reused scratch stream keeps bytes from an earlier use out of this
			// message.
			msField.SetLength(0);
			FamilyStageChapterInfo.Serialize(msField, instance.Chapterinfo);
			var buffer = msField;
			var bufferLength = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bufferLength);
			// GetBuffer exposes the scratch stream's whole backing array, which may be longer than
			// its content, so only bufferLength bytes are copied.
			stream.Write(buffer.GetBuffer(), 0, (int)bufferLength);
			// Scalars are written even when zero; for example Hurt = 300 goes out as 16, 172, 2,
			// the value as a little-endian base-128 varint.
			stream.WriteByte((byte)16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Hurt);
			stream.WriteByte((byte)24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Freetimes);
			stream.WriteByte((byte)32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Maxrewardcount);
			stream.WriteByte((byte)40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Hasgotreward);
			// Returning the scratch stream to the pool lets the next Serialize call reuse it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// ToArray copies only the bytes written, so the result length equals the encoded size.
		/// </summary>
		public static byte[] SerializeToBytes(FamilyStageEnterChapterRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a separate array first because the varint prefix must give the byte count
		/// before the body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageEnterChapterRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

        /// <summary>
        /// Field 1; it must be non-null when serializing.
        /// </summary>
        public FamilyStageChapterInfo Chapterinfo {
            get;
            set;
        }

        public ulong Hurt {
            get;
            set;
        }

        public uint Freetimes {
            get;
            set;
        }

        public uint Maxrewardcount {
            get;
            set;
        }

        public bool Hasgotreward {
            get;
            set;
        }
	}
	
}
