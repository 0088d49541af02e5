/*
 * Converts a result message with seven fields to and from the protocol buffer wire format: a
 * repeated nested reward list, a flag, an item id, a repeated list of item ids, and three
 * counters. The three deserialize loops share one field table and differ only in where they stop.
 * Each loop first makes sure both lists exist so that repeated values can be appended. Serialize
 * writes the fields in ascending field order. It encodes each reward through that type's own
 * serializer into a borrowed scratch stream, so the reward's length can be written before its
 * bytes.
 */
#region Designer generated code

using System;
using System.Collections;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace Proto
{	[global::System.Serializable]
	public class LuckTreeCheerRes
	{
		public LuckTreeCheerRes(){}
		#region Properties
		/// <summary>
		/// Repeated field 1, length-delimited, with key byte 10; each element is one nested
		/// message.
		/// </summary>
		public List<Proto.Reward> Rewards { get; set;  }

        public bool Issuper { get; set; }

        public uint Itemid { get; set; }

        /// <summary>
        /// Repeated field 4, a varint, with key byte 32; each value arrives under its own key.
        /// </summary>
        public List<uint> Itemids { get; set; }

        public uint Score { get; set; }

        public uint Newlevel { get; set; }

        public uint Newexp { get; set; }

        #endregion Properties
        #region Standard Deserialize methods

        /// <summary>
        /// Reads until end of stream, so the stream must hold only this message.
        /// </summary>
        public static LuckTreeCheerRes Deserialize(System.IO.Stream stream)
		{var instance = new LuckTreeCheerRes();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint length before the fields, in the form SerializeLengthDelimited writes.
		/// </summary>
		public static LuckTreeCheerRes DeserializeLengthDelimited(System.IO.Stream stream)
		{var instance = new LuckTreeCheerRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static LuckTreeCheerRes DeserializeLength(System.IO.Stream stream, int length)
		{var instance = new LuckTreeCheerRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static LuckTreeCheerRes Deserialize(byte[] buffer)
		{var instance = new LuckTreeCheerRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Reuses the given instance: list fields are appended to and not cleared, so decoding
        /// twice into one object doubles their entries.
        /// </summary>
        public static LuckTreeCheerRes Deserialize(byte[] buffer, LuckTreeCheerRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static LuckTreeCheerRes Deserialize(Stream stream, LuckTreeCheerRes instance)
		{
			// Lists are created only when null, so a caller-supplied instance keeps its existing
			// entries.
			if(instance.Rewards == null)
				instance.Rewards = new List<Proto.Reward>();
			if(instance.Itemids == null)
				instance.Itemids = new List<uint>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				// A key byte is (field << 3) | wire type: 10 is field 1 with wire type 2, and 16
				// through 56 are fields 2 to 7 as varints.
				switch(keyByte)
				{
				//Rewards
				case 10:
					
					// The reward reader takes its own length prefix, which follows the key byte
					// here.
					instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
					continue;


                //Issuper
                case 16:

                    instance.Issuper = ProtocolParser.ReadBool(stream);
                    continue;


                //Itemid
                case 24:

                    instance.Itemid = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Itemids
                case 32:

                    // Each occurrence adds one entry: three keys with the values 4, 9 and 4 give a
                    // list of three, with the duplicate kept.
                    instance.Itemids.Add(ProtocolParser.ReadUInt32(stream));
                    continue;


                //Score
                case 40:

                    instance.Score = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Newlevel
                case 48:

                    instance.Newlevel = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Newexp
                case 56:

                    instance.Newexp = ProtocolParser.ReadUInt32(stream);
                    continue;

				}
				
			    // Any key not matched above, including a key longer than one byte, is decoded and
			    // skipped, so fields this class does not know do not stop the read.
			    var key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			    //Skip unknown fields
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

        public static LuckTreeCheerRes DeserializeLengthDelimited(Stream stream, LuckTreeCheerRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Proto.Reward>();
			if(instance.Itemids == null)
				instance.Itemids = new List<uint>();
			// The varint prefix is turned into an absolute end position in the stream.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
			    int keyByte = stream.ReadByte();
				if(keyByte == -1)
				    throw new EndOfStreamException();
				switch(keyByte)
				{
				//Rewards
				case 10:
					
					instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
					continue;


                //Issuper
                case 16:

                    instance.Issuper = ProtocolParser.ReadBool(stream);
                    continue;


                //Itemid
                case 24:

                    instance.Itemid = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Itemids
                case 32:

                    instance.Itemids.Add(ProtocolParser.ReadUInt32(stream));
                    continue;


                //Score
                case 40:

                    instance.Score = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Newlevel
                case 48:

                    instance.Newlevel = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Newexp
                case 56:

                    instance.Newexp = ProtocolParser.ReadUInt32(stream);
                    continue;

				}
				
			    var key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			    //Skip unknown fields
				ProtocolParser.SkipKey(stream, key);
			}
			// A Position past the end means the last field ran beyond the declared length.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

        public static LuckTreeCheerRes DeserializeLength(Stream stream, int length, LuckTreeCheerRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Proto.Reward>();
			if(instance.Itemids == null)
				instance.Itemids = new List<uint>();
			// The caller supplies the byte count, and no prefix is read.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
			    int keyByte = stream.ReadByte();
				if(keyByte == -1)
				    throw new EndOfStreamException();
				switch(keyByte)
				{
				//Rewards
				case 10:
					
					instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
					continue;


                //Issuper
                case 16:

                    instance.Issuper = ProtocolParser.ReadBool(stream);
                    continue;


                //Itemid
                case 24:

                    instance.Itemid = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Itemids
                case 32:

                    instance.Itemids.Add(ProtocolParser.ReadUInt32(stream));
                    continue;


                //Score
                case 40:

                    instance.Score = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Newlevel
                case 48:

                    instance.Newlevel = ProtocolParser.ReadUInt32(stream);
                    continue;


                //Newexp
                case 56:

                    instance.Newexp = ProtocolParser.ReadUInt32(stream);
                    continue;

				}
				
			    var key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
			    //Skip unknown fields
				ProtocolParser.SkipKey(stream, key);
			}
			// The same overrun check as the length-delimited reader, this time against the
			// caller's limit.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}


		#endregion Standard Deserialize methods
		#region Standard Serialize methods
		public static void Serialize(Stream stream, LuckTreeCheerRes instance)
		{
		    var msTemp = ProtocolParser.Stack.Pop();
			// A null list writes nothing, the same as an empty one.
			if(instance.Rewards != null)
            {
                foreach (var rewards in instance.Rewards)
                {

					stream.WriteByte((byte)10);
                    // The scratch stream is emptied before each reward so that the bytes of
                    // earlier elements are not counted in this one's length.
                    msTemp.SetLength(0);
                    Proto.Reward.Serialize(msTemp, rewards);
					uint rewardsLength = (uint)msTemp.Length;
					ProtocolParser.WriteUInt32(stream, rewardsLength);
                    // GetBuffer exposes the whole internal array, which can be longer than the
                    // data, so only rewardsLength bytes are copied.
                    stream.Write(msTemp.GetBuffer(), 0, (int)rewardsLength);

                }
			}

			// Scalar fields are written even when false or zero, each as its key byte followed by
			// its value.
			stream.WriteByte((byte)16);
			
ProtocolParser.WriteBool(stream, instance.Issuper);
			

			stream.WriteByte((byte)24);
			
ProtocolParser.WriteUInt32(stream, instance.Itemid);
			if(instance.Itemids != null)
            {
                // Each id gets its own key byte 32: the ids 7 and 300 are written as 20 07 20 AC
                // 02.
                foreach (var itemids in instance.Itemids)
                {

					stream.WriteByte((byte)32);
					
ProtocolParser.WriteUInt32(stream, itemids);
                }
			}

			stream.WriteByte((byte)40);
			
ProtocolParser.WriteUInt32(stream, instance.Score);
			

			stream.WriteByte((byte)48);
			
ProtocolParser.WriteUInt32(stream, instance.Newlevel);
			

			stream.WriteByte((byte)56);
			
ProtocolParser.WriteUInt32(stream, instance.Newexp);
			
            // The scratch stream is pushed back so later Serialize calls can reuse it.
            ProtocolParser.Stack.Push(msTemp);
		}

        public static byte[] SerializeToBytes(LuckTreeCheerRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        /// <summary>
        /// The whole message is built in memory first because its varint length must come before
        /// it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, LuckTreeCheerRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion Standard Serialize methods
	}
}

#endregion Designer generated code
