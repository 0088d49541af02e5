/*
 * Converts a member-state message to and from the protocol buffer wire format: three scalar
 * counters, a repeated list of LuckTreeBuyItemInfo entries, and two repeated integer lists. Each
 * deserialize path makes sure the three lists exist. It then reads keyed fields until its stop
 * condition, overwriting scalars and appending repeated values. Nested purchase entries are read
 * through LuckTreeBuyItemInfo.DeserializeLengthDelimited. They are written by serializing each
 * entry into a reused scratch stream, then writing its length and its bytes. Serialize writes
 * fields 1 through 6 in order.
 */
#region Designer generated code

using System;
using System.Collections;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace Proto
{	[global::System.Serializable]
	public class LuckTreeMemberInfo
	{
		public LuckTreeMemberInfo(){}
		#region Properties
		public uint Score { get; set; }

        public uint Curlevel { get; set; }

        public uint Curexp { get; set; }

        /// <summary>
        /// Repeated field 4, length-delimited, with key byte 34, which is (4 &lt;&lt; 3) | 2.
        /// </summary>
        public List<Proto.LuckTreeBuyItemInfo> Buyinfo { get; set;  }

        /// <summary>
        /// This field and the one below are repeated fields 5 and 6, written as unpacked varints
        /// with key bytes 40 and 48.
        /// </summary>
        public List<uint> Levelw { get; set;  }

        public List<uint> Levelp { get; set;  }

        #endregion Properties
        #region Standard Deserialize methods

        public static LuckTreeMemberInfo Deserialize(System.IO.Stream stream)
		{var instance = new LuckTreeMemberInfo();
			Deserialize(stream, instance);
			return instance;
		}
		public static LuckTreeMemberInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{var instance = new LuckTreeMemberInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Reads exactly length bytes, starting at the current Position.
		/// </summary>
		public static LuckTreeMemberInfo DeserializeLength(System.IO.Stream stream, int length)
		{var instance = new LuckTreeMemberInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Wraps the array in a MemoryStream and reads it to the end.
        /// </summary>
        public static LuckTreeMemberInfo Deserialize(byte[] buffer)
		{var instance = new LuckTreeMemberInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static LuckTreeMemberInfo Deserialize(byte[] buffer, LuckTreeMemberInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static LuckTreeMemberInfo Deserialize(Stream stream, LuckTreeMemberInfo instance)
		{
			// Lists are created only when absent, so a reused instance keeps its entries and new
			// ones are appended after them.
			if(instance.Buyinfo == null)
				instance.Buyinfo = new List<Proto.LuckTreeBuyItemInfo>();
			if(instance.Levelw == null)
				instance.Levelw = new List<uint>();
			if(instance.Levelp == null)
				instance.Levelp = new List<uint>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				// Fields 1 to 3 are varints with the keys 8, 16 and 24; repeated fields gather one
				// value each time their key occurs.
				switch(keyByte)
				{
				//Score
				case 8:
					
					instance.Score = ProtocolParser.ReadUInt32(stream);
					continue;


                //Curlevel
                case 16:

                    instance.Curlevel = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Curexp
                case 24:

                    instance.Curexp = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Buyinfo
                case 34:
					
					// The nested reader takes its own varint prefix and stops at that boundary,
					// throwing if an inner field runs past it.
					instance.Buyinfo.Add(LuckTreeBuyItemInfo.DeserializeLengthDelimited(stream));
					continue;


                //Levelw
                case 40:

                    // The values 2, 2 and 5 under three keys give a three-entry list, with order
                    // and duplicates kept.
                    instance.Levelw.Add(ProtocolParser.ReadUInt32(stream));
                    continue;


                //Levelp
                case 48:

                    instance.Levelp.Add(ProtocolParser.ReadUInt32(stream));
                    continue;
				}
				
			    // Other keys, which may be multi-byte, are decoded and their payload skipped; a
			    // field number of 0 is rejected.
			    var key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			    //Skip unknown fields
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

        public static LuckTreeMemberInfo DeserializeLengthDelimited(Stream stream, LuckTreeMemberInfo instance)
		{
			if(instance.Buyinfo == null)
				instance.Buyinfo = new List<Proto.LuckTreeBuyItemInfo>();
			if(instance.Levelw == null)
				instance.Levelw = new List<uint>();
			if(instance.Levelp == null)
				instance.Levelp = new List<uint>();
			// ReadUInt32 gives the payload size, and adding the current Position marks where this
			// message ends.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
			    int keyByte = stream.ReadByte();
				if(keyByte == -1)
				    throw new EndOfStreamException();
				switch(keyByte)
				{
				//Score
				case 8:
					
					instance.Score = ProtocolParser.ReadUInt32(stream);
					continue;


                //Curlevel
                case 16:

                    instance.Curlevel = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Curexp
                case 24:

                    instance.Curexp = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Buyinfo
                case 34:
					
					instance.Buyinfo.Add(LuckTreeBuyItemInfo.DeserializeLengthDelimited(stream));
					continue;


                //Levelw
                case 40:

                    instance.Levelw.Add(ProtocolParser.ReadUInt32(stream));
                    continue;


                //Levelp
                case 48:

                    instance.Levelp.Add(ProtocolParser.ReadUInt32(stream));
                    continue;
				}
				
			    var key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			    //Skip unknown fields
				ProtocolParser.SkipKey(stream, key);
			}
			// A Position beyond the end means a field was read across the declared boundary.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

        public static LuckTreeMemberInfo DeserializeLength(Stream stream, int length, LuckTreeMemberInfo instance)
		{
			if(instance.Buyinfo == null)
				instance.Buyinfo = new List<Proto.LuckTreeBuyItemInfo>();
			if(instance.Levelw == null)
				instance.Levelw = new List<uint>();
			if(instance.Levelp == null)
				instance.Levelp = new List<uint>();
			// With no prefix, the caller's length alone sets the limit.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
			    int keyByte = stream.ReadByte();
				if(keyByte == -1)
				    throw new EndOfStreamException();
				switch(keyByte)
				{
				//Score
				case 8:
					
					instance.Score = ProtocolParser.ReadUInt32(stream);
					continue;


                //Curlevel
                case 16:

                    instance.Curlevel = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Curexp
                case 24:

                    instance.Curexp = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Buyinfo
                case 34:
					
					instance.Buyinfo.Add(LuckTreeBuyItemInfo.DeserializeLengthDelimited(stream));
					continue;


                //Levelw
                case 40:

                    instance.Levelw.Add(ProtocolParser.ReadUInt32(stream));
                    continue;


                //Levelp
                case 48:

                    instance.Levelp.Add(ProtocolParser.ReadUInt32(stream));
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
		public static void Serialize(Stream stream, LuckTreeMemberInfo instance)
		{
		    // The popped scratch stream holds each nested entry while its length is measured.
		    var msTemp = ProtocolParser.Stack.Pop();
			
			// Scalar fields are written in every case, so a zero value still costs a key byte and
			// a one-byte varint.
			stream.WriteByte((byte)8);
			
ProtocolParser.WriteUInt32(stream, instance.Score);
			
		
			stream.WriteByte((byte)16);
			
ProtocolParser.WriteUInt32(stream, instance.Curlevel);
			

			stream.WriteByte((byte)24);
			
ProtocolParser.WriteUInt32(stream, instance.Curexp);
			if(instance.Buyinfo != null)
            {
                foreach (var buyinfo in instance.Buyinfo)
                {

					stream.WriteByte((byte)34);
                    // The scratch stream is cleared for each entry so the measured length covers
                    // only that entry. An entry with Itemid 5 and Count 300 measures 5 bytes and
                    // is written as 22 05 08 05 10 AC 02.
                    msTemp.SetLength(0);
                    Proto.LuckTreeBuyItemInfo.Serialize(msTemp, buyinfo);
					uint buyinfoLength = (uint)msTemp.Length;
					ProtocolParser.WriteUInt32(stream, buyinfoLength);
                    // Only the first buyinfoLength bytes of the internal buffer are valid data.
                    stream.Write(msTemp.GetBuffer(), 0, (int)buyinfoLength);

                }
			}
		
			// A null list is skipped, and it reads back as an empty list.
			if(instance.Levelw != null)
            {
                foreach (var levelw in instance.Levelw)
                {

					stream.WriteByte((byte)40);
					
ProtocolParser.WriteUInt32(stream, levelw);
                }
			}
			if(instance.Levelp != null)
            {
                foreach (var levelp in instance.Levelp)
                {

					stream.WriteByte((byte)48);
					
ProtocolParser.WriteUInt32(stream, levelp);
                }
			}
            // The scratch stream goes back on the shared stack once no nested entry needs it.
            ProtocolParser.Stack.Push(msTemp);
		}

        public static byte[] SerializeToBytes(LuckTreeMemberInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        /// <summary>
        /// The body goes into a byte array first so that its size can come before it as a varint.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, LuckTreeMemberInfo instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion Standard Serialize methods
	}
}

#endregion Designer generated code
