/*
 * Encodes and decodes a message in protocol buffer wire format: a uint at field 1, repeated nested
 * ActivityProgress entries at field 2, and uints at fields 3 and 4. The three read loops mirror
 * those of ActivityProgress. Each field-2 entry goes to
 * ActivityProgress.DeserializeLengthDelimited, which reads that entry's own length prefix.
 * Serialize writes each entry through a MemoryStream taken from ProtocolParser.Stack, because the
 * entry's length must be written before its bytes. Every read path first makes sure Progress is a
 * list so entries can be appended.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
	public class ActivityReward
	{		
	  public ActivityReward() {}

		public uint Id { get; set; } //D = 1 Required
		/// <summary>
		/// Null on a new instance; any Deserialize call replaces null with an empty list, and
		/// Serialize writes nothing for a null list.
		/// </summary>
		public List<ActivityProgress> Progress { get; set; } //D = 2 Repeated
		public uint Status { get; set; } //D = 3 Required
		public uint SwapTimes { get; set; } //D = 4 Required

		public static ActivityReward Deserialize(System.IO.Stream stream)
		{
			var instance = new ActivityReward();
			Deserialize(stream, instance);
			return instance;
		}
		
    public static ActivityReward DeserializeLengthDelimited(System.IO.Stream stream)
    {
      ActivityReward instance = new ActivityReward();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ActivityReward DeserializeLength(System.IO.Stream stream, int length)
    {
      ActivityReward instance = new ActivityReward();
      DeserializeLength(stream, length, instance);
      return instance;
    }

		public static ActivityReward Deserialize(byte[] buffer)
		{
			var instance = new ActivityReward();
      using (var ms = new System.IO.MemoryStream(buffer))
  			Deserialize(ms, instance);
			return instance;
		}
				
		/// <summary>
		/// Progress entries are appended, so reading into an instance that already holds entries
		/// adds to them rather than replacing them.
		/// </summary>
		public static ActivityReward Deserialize(byte[] buffer, ActivityReward instance)
		{
		  using (var ms = new System.IO.MemoryStream(buffer))
			  Deserialize(ms, instance);
			return instance;
		}

    public static ActivityReward Deserialize(System.IO.Stream stream, ActivityReward instance)
		{
			// The constructor leaves Progress null, and case 18 calls Add on it, so the list has
			// to exist before the loop starts.
			if(instance.Progress == null)
				instance.Progress = new System.Collections.Generic.List<ActivityProgress>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				    if (key.Field == 0)
					    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
            ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.Id = ProtocolParser.ReadUInt32(stream);
					continue;
					// Key 18 is field 2 with wire type 2 (length-delimited). The nested reader
					// consumes the entry's length prefix and stops at the entry's end, so each key
					// adds exactly one entry, kept in stream order.
					case 18:
					instance.Progress.Add(ActivityProgress.DeserializeLengthDelimited(stream));
					continue;
					case 24:
					instance.Status = ProtocolParser.ReadUInt32(stream);
					continue;
					case 32:
					instance.SwapTimes = ProtocolParser.ReadUInt32(stream);
					continue;
				}
	        }
				
			
			return instance;
		}
	
    public static ActivityReward DeserializeLengthDelimited(System.IO.Stream stream, ActivityReward instance)
    {
      if(instance.Progress == null)
        instance.Progress = new System.Collections.Generic.List<ActivityProgress>();
      long length = (long)ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
					
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
            ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Progress.Add(ActivityProgress.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Status = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.SwapTimes = ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
				
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static ActivityReward DeserializeLength(System.IO.Stream stream, int length, ActivityReward instance)
    {
      if(instance.Progress == null)
        instance.Progress = new System.Collections.Generic.List<ActivityProgress>();
      // Position is a long, so the limit is computed in long and the int length cannot overflow
      // it.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
					
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
            ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Progress.Add(ActivityProgress.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Status = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.SwapTimes = ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
				
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
		
		public static void Serialize(System.IO.Stream stream, ActivityReward instance)
		{
			// One borrowed MemoryStream is reused for every Progress entry and is pushed back
			// after the last field is written.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			//Id
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			if(instance.Progress != null)
				foreach(var i in instance.Progress)
				{
					stream.WriteByte(18);
					// Resetting the length discards the previous entry's bytes, so each entry's
					// size is measured on its own.
					msField.SetLength(0);
					// ActivityProgress.Serialize pops its own buffer from the stack, which is
					// separate from msField while msField is held here.
					ActivityProgress.Serialize(msField, i);
					uint sizeField1 = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, sizeField1);
					// GetBuffer returns the underlying array, which can be longer than the data,
					// so only sizeField1 bytes are copied. Example: an entry with Kind 1, Para1 2
					// and Para2 3 goes out as 18 06 08 01 10 02 18 03.
					stream.Write(msField.GetBuffer(), 0, (int)sizeField1);
				}
			//Status
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Status);
			//SwapTimes
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.SwapTimes);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ActivityReward instance)
		{
		  using (var ms = new System.IO.MemoryStream())
		  {
			  Serialize(ms, instance);
			  return ms.ToArray();
      }
		}
		
    public static void SerializeLengthDelimited(System.IO.Stream stream, ActivityReward instance)
    {
      // The whole message is built in memory first so that its byte count can be written ahead of
      // it.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

}
