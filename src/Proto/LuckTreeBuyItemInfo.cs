/*
 * Converts a two-field protocol buffer message, an item id and a count, to and from streams and
 * byte arrays. Each deserialize entry point ends in one of three loops. The loops share one field
 * table and differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * length the caller gives. Serialize writes both fields in order, and SerializeToBytes and
 * SerializeLengthDelimited build on it. LuckTreeMemberInfo reads embedded copies of this message
 * through DeserializeLengthDelimited.
 */
#region Designer generated code

using System;
using System.Collections;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{	[global::System.Serializable]
	public class LuckTreeBuyItemInfo
	{
		public LuckTreeBuyItemInfo(){}
		#region Properties
		/// <summary>
		/// Field 1, a varint; its key byte is 8, which is (1 &lt;&lt; 3) | wire type 0.
		/// </summary>
		public uint Itemid { get; set; }

        /// <summary>
        /// Field 2, a varint, with key byte 16, which is (2 &lt;&lt; 3) | 0.
        /// </summary>
        public uint Count { get; set; }

        #endregion Properties
        #region Standard Deserialize methods

        /// <summary>
        /// Reads fields until ReadByte returns -1, so it consumes the rest of the stream and cannot
        /// read a message that other data follows.
        /// </summary>
        public static LuckTreeBuyItemInfo Deserialize(System.IO.Stream stream)
		{var instance = new LuckTreeBuyItemInfo();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the fields, in the form SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static LuckTreeBuyItemInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{var instance = new LuckTreeBuyItemInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Reads exactly length bytes with no prefix, so the stream must support Position.
		/// </summary>
		public static LuckTreeBuyItemInfo DeserializeLength(System.IO.Stream stream, int length)
		{var instance = new LuckTreeBuyItemInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static LuckTreeBuyItemInfo Deserialize(byte[] buffer)
		{var instance = new LuckTreeBuyItemInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Decodes into an existing instance: fields found in the buffer overwrite the old values,
        /// and absent fields keep theirs.
        /// </summary>
        public static LuckTreeBuyItemInfo Deserialize(byte[] buffer, LuckTreeBuyItemInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static LuckTreeBuyItemInfo Deserialize(Stream stream, LuckTreeBuyItemInfo instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				// Known fields are matched by their single key byte, and any other byte falls
				// through to the general key decoder below.
				switch(keyByte)
				{
				//Itemid
				case 8:
					
					instance.Itemid = ProtocolParser.ReadUInt32(stream);
					continue;


                //Count
                case 16:

                    instance.Count = ProtocolParser.ReadUInt32(stream);
                    continue;

				}
				
			    // ReadKey completes a key that may span several bytes, so unknown fields with
			    // large numbers are still skipped as whole fields.
			    var key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			    //Skip unknown fields
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

        public static LuckTreeBuyItemInfo DeserializeLengthDelimited(Stream stream, LuckTreeBuyItemInfo instance)
		{
			// The prefix becomes an absolute end position: a prefix of 5 read when Position is
			// then 10 gives an end of 15.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
			    int keyByte = stream.ReadByte();
				// Running out of data inside the declared length is an error here, unlike the
				// open-ended loop.
				if(keyByte == -1)
				    throw new EndOfStreamException();
				switch(keyByte)
				{
				//Itemid
				case 8:
					
					instance.Itemid = ProtocolParser.ReadUInt32(stream);
					continue;


                //Count
                case 16:

                    instance.Count = ProtocolParser.ReadUInt32(stream);
                    continue;

				}
				
			    var key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			    //Skip unknown fields
				ProtocolParser.SkipKey(stream, key);
			}
			// A field whose value crossed the end position leaves Position past it, and that case
			// throws instead of returning a partly read message.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

        public static LuckTreeBuyItemInfo DeserializeLength(Stream stream, int length, LuckTreeBuyItemInfo instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
			    int keyByte = stream.ReadByte();
				if(keyByte == -1)
				    throw new EndOfStreamException();
				switch(keyByte)
				{
				//Itemid
				case 8:
					
					instance.Itemid = ProtocolParser.ReadUInt32(stream);
					continue;


                //Count
                case 16:

                    instance.Count = ProtocolParser.ReadUInt32(stream);
                    continue;

				}
				
			    var key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			    //Skip unknown fields
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}


		#endregion Standard Deserialize methods
		#region Standard Serialize methods
		public static void Serialize(Stream stream, LuckTreeBuyItemInfo instance)
		{
		    var msTemp = ProtocolParser.Stack.Pop();
			
			// Both fields are always written, zeros included; Itemid 5 and Count 300 give the
			// bytes 08 05 10 AC 02.
			stream.WriteByte((byte)8);
			
ProtocolParser.WriteUInt32(stream, instance.Itemid);
			

			stream.WriteByte((byte)16);
			
ProtocolParser.WriteUInt32(stream, instance.Count);
			
            ProtocolParser.Stack.Push(msTemp);
		}

        public static byte[] SerializeToBytes(LuckTreeBuyItemInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        /// <summary>
        /// The message goes into a temporary array first so its length can be written as the
        /// prefix; for the example above the prefix is 05, which gives six bytes in all.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, LuckTreeBuyItemInfo instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion Standard Serialize methods
	}
}

#endregion Designer generated code
