/*
 * Defines a request message with no fields. Every reader decodes protobuf keys from a stream and
 * skips each field it meets, so the returned instance stays as constructed, and the writer emits
 * no bytes. The readers differ only in where a message ends: at end of stream, after a varint
 * length prefix, or after a length the caller supplies. The static entry points create an instance
 * and hand it to the matching three-argument reader, and the length-delimited writer wraps the
 * empty output in a prefix.
 */
using System;

namespace Proto {

	[global::System.Serializable]
	public class FamilyStageEnterChapterReq {
		
		public FamilyStageEnterChapterReq() {
			
		}

        public static FamilyStageEnterChapterReq Deserialize(global::System.IO.Stream stream) {
            var instance = new FamilyStageEnterChapterReq();
    		Deserialize(stream, instance);
			return instance;
        }

	    public static FamilyStageEnterChapterReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
			var instance = new FamilyStageEnterChapterReq();
			DeserializeLengthDelimited(stream, instance);
	        return instance;
	    }

		public static FamilyStageEnterChapterReq DeserializeLength(global::System.IO.Stream stream, int length) {
			var instance = new FamilyStageEnterChapterReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FamilyStageEnterChapterReq Deserialize(byte[] buffer) {
			var instance = new FamilyStageEnterChapterReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyStageEnterChapterReq Deserialize(byte[] buffer, FamilyStageEnterChapterReq instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the message is taken to be the whole rest of the
		/// stream; an empty stream yields an untouched instance.
		/// </summary>
		public static FamilyStageEnterChapterReq Deserialize(global::System.IO.Stream stream, FamilyStageEnterChapterReq instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte) 
				{
					default: 
						// ReadKey decodes the full key from the byte already read plus any further
						// key bytes, and SkipKey then uses its wire type to step over the value,
						// so unknown fields do not stop the read.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{ 
							// Field number 0 is not valid in the protobuf format, so a key
							// decoding to it means the stream is misaligned or corrupt.
							case 0:
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
								
			}
			
			return instance;
		}

	    public static FamilyStageEnterChapterReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageEnterChapterReq instance) 
		{
			// The prefix is read as a 32-bit varint into a long, so adding Position cannot
			// overflow; a prefix of 0 at Position 7 gives limit 7 and the loop ends at once.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true) {
				// Stopping exactly at the limit is the normal exit; being past it means a skipped
				// value ran over the declared length.
				if(stream.Position >= limit){
					if(stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				// Here end of stream is an error, unlike in the unbounded reader, because the
				// prefix promised more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte) 
				{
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

		public static FamilyStageEnterChapterReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageEnterChapterReq instance) 
		{
			// The caller supplies the length instead of a prefix; with Position 10 and length 4
			// reading stops at 14, and the stream must support Position.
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

		public static void Serialize(global::System.IO.Stream stream, FamilyStageEnterChapterReq instance)
		{
			// Borrows a scratch stream from the parser's shared pool and pushes it straight back,
			// keeping the pool balanced; nothing is written for this message.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Returns an empty array for this message, since Serialize writes nothing.
		/// </summary>
		public static byte[] SerializeToBytes(FamilyStageEnterChapterReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageEnterChapterReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The prefix is the varint byte count, here a single 0 byte.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
