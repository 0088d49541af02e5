/*
 * Reads and writes one protocol-buffer message with twenty fields, numbered 1 to 20. The fields
 * are lists of friend, chat and contact records, lists of ulong ids, one string and three uint
 * counters. The three stream readers differ only in where the message ends: at end of stream,
 * after a varint length prefix, or after a length the caller gives; the other Deserialize
 * overloads wrap them. Each reader first replaces null lists with empty ones, then dispatches on
 * key bytes. Fields 1 to 15 are matched by their single-byte keys, and fields 16 to 20 are decoded
 * through ProtocolParser.ReadKey. Serialize writes fields in field-number order, borrowing a
 * scratch MemoryStream from ProtocolParser.Stack to size each nested message before writing it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [System.Serializable]
  public class PlayerFriendsInfoRes
  {
    /// <summary>
    /// Leaves every list null; the Deserialize methods create missing lists and Serialize skips
    /// null ones, so both states are handled.
    /// </summary>
    public PlayerFriendsInfoRes()
    {
    }
    
    /// <summary>
    /// Treats the whole stream as one message, because reading stops only when ReadByte returns -1;
    /// any bytes after this message would be parsed as more fields.
    /// </summary>
    public static PlayerFriendsInfoRes Deserialize(Stream stream)
    {
      PlayerFriendsInfoRes instance = new PlayerFriendsInfoRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a varint length prefix, then exactly that many bytes of message, so several messages
    /// can follow each other in one stream; the stream must support Position.
    /// </summary>
    public static PlayerFriendsInfoRes DeserializeLengthDelimited(Stream stream)
    {
      PlayerFriendsInfoRes instance = new PlayerFriendsInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// For framing where the caller already knows the byte count, so no prefix is read from the
    /// stream.
    /// </summary>
    public static PlayerFriendsInfoRes DeserializeLength(Stream stream, int length)
    {
      PlayerFriendsInfoRes instance = new PlayerFriendsInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The whole array is taken as one unprefixed message, read through the end-of-stream reader.
    /// </summary>
    public static PlayerFriendsInfoRes Deserialize(byte[] buffer)
    {
      PlayerFriendsInfoRes instance = new PlayerFriendsInfoRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges into the given instance: lists already on it are appended to rather than cleared, and
    /// scalar fields present in the buffer overwrite the old values.
    /// </summary>
    public static PlayerFriendsInfoRes Deserialize(byte[] buffer, PlayerFriendsInfoRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// End of stream is the normal way out of this loop, unlike the two bounded readers, which
    /// treat it as an error.
    /// </summary>
    public static PlayerFriendsInfoRes Deserialize(Stream stream, PlayerFriendsInfoRes instance)
    {
            // Only null lists are replaced, so reusing an instance accumulates entries from each
            // call instead of starting empty.
            if(instance.Friendsinfo == null)
        instance.Friendsinfo = new List<GameFriendData>();
            if(instance.Recenctcontactinfo == null)
        instance.Recenctcontactinfo = new List<GameFriendData>();
            if(instance.Gangfriendsinfo == null)
        instance.Gangfriendsinfo = new List<GameFriendData>();
            if(instance.Crossfriendsinfo == null)
        instance.Crossfriendsinfo = new List<GameFriendData>();
            if(instance.Strangerfriendsinfo == null)
        instance.Strangerfriendsinfo = new List<GameFriendData>();
            if(instance.Heimingdaninfo == null)
        instance.Heimingdaninfo = new List<GameFriendData>();
            if(instance.Applyfriends == null)
        instance.Applyfriends = new List<GameFriendData>();
            if(instance.Applyagreefriends == null)
        instance.Applyagreefriends = new List<GameFriendData>();
            if(instance.Applyrefusefriends == null)
        instance.Applyrefusefriends = new List<GameFriendData>();
            if(instance.Deletefriends == null)
        instance.Deletefriends = new List<GameFriendData>();
            if(instance.Talk == null)
        instance.Talk = new List<PrivateTalk>();
            if(instance.Chatlist == null)
        instance.Chatlist = new List<ChatList>();
            if(instance.DonateToIds == null)
        instance.DonateToIds = new List<ulong>();
            if(instance.CanGetstaminaIds == null)
        instance.CanGetstaminaIds = new List<ulong>();
            if(instance.Canconginfos == null)
        instance.Canconginfos = new List<ulong>();
            if(instance.Contacts == null)
        instance.Contacts = new List<RecentContact>();
      while(true)
      {
        // Each field starts with a varint key, (field number << 3) | wire type; keys for fields 1
        // to 15 fit in one byte, so that byte alone picks the case.
        int key = stream.ReadByte();
        switch(key)
        {
          case -1: 
            return instance;
          // 10 = (1 << 3) | 2: field 1, length-delimited, so GameFriendData reads its own length
          // prefix and body. Each occurrence adds one element, which is how repeated fields
          // arrive.
          case 10:
            
          {
            instance.Friendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          // 18, 26, 34, 42, 50, 58, 66, 74 and 82 are fields 2 to 10 with wire type 2, each adding
          // one GameFriendData to its own list.
          case 18:
            
          {
            instance.Recenctcontactinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 26:
            
          {
            instance.Gangfriendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 34:
            
          {
            instance.Crossfriendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 42:
            
          {
            instance.Strangerfriendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 50:
            
          {
            instance.Heimingdaninfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 58:
            
          {
            instance.Applyfriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 66:
            
          {
            instance.Applyagreefriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 74:
            
          {
            instance.Applyrefusefriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 82:
            
          {
            instance.Deletefriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          // 90 = (11 << 3) | 2 and 98 = (12 << 3) | 2 follow the same pattern with PrivateTalk and
          // ChatList elements.
          case 90:
            
          {
            instance.Talk.Add(PrivateTalk.DeserializeLengthDelimited(stream));
            continue;
          }
          case 98:
            
          {
            instance.Chatlist.Add(ChatList.DeserializeLengthDelimited(stream));
            continue;
          }
          // 106 = (13 << 3) | 2: a length-prefixed string; if the field occurs twice, the later
          // value replaces the earlier one.
          case 106:
            
          {
            instance.Signatue = ProtocolParser.ReadString(stream);
            continue;
          }
          // 112 = (14 << 3) | 0: one varint per element, so each id arrives with its own key. A
          // packed encoding of field 14 would have key 114, fall to the default branch and be
          // skipped.
          case 112:
            
          {
            instance.DonateToIds.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          }
          // 120 = (15 << 3) | 0, the last field whose key fits in a single byte; a repeat
          // overwrites the earlier value.
          case 120:
            
          {
            instance.HasGetstaminas = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          default:
          {
            // Any other byte is the first byte of a multi-byte key, or a known field with an
            // unexpected wire type; ReadKey continues the varint from the stream. Example: field
            // 16 as a varint has key 128, sent as bytes 0x80 0x01, giving Field 16 and
            // Wire.Varint.
            var key1 = ProtocolParser.ReadKey((byte)key, stream);
            switch (key1.Field)
            {
              // Field number 0 is not allowed by the protobuf format, so the stream is rejected.
              case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

              // The wire type is checked because these keys are decoded generically; a mismatch
              // jumps to the inner default and the value is skipped rather than misread.
              case 16:
                if(key1.WireType == Wire.Varint)
                            instance.CanGetstaminaIds.Add(ProtocolParser.ReadUInt64(stream));
                else goto default;
                break;
              // Fields 17 and 18 are single uint counters, so a later occurrence overwrites an
              // earlier one.
              case 17:
                if(key1.WireType == Wire.Varint)
                            instance.Hascongcount = ProtocolParser.ReadUInt32(stream);
                else goto default;
                break;
              case 18:
                if(key1.WireType == Wire.Varint)
                            instance.Hasbeencongedcount = ProtocolParser.ReadUInt32(stream);
                else goto default;
                break;
              case 19:
                if(key1.WireType == Wire.Varint)
                            instance.Canconginfos.Add(ProtocolParser.ReadUInt64(stream));
                else goto default;
                break;
              // Field 20 is the only multi-byte field holding nested messages; its key is (20 <<
              // 3) | 2 = 162, sent as 0xA2 0x01.
              case 20:
                if(key1.WireType == Wire.LengthDelimited)
                            instance.Contacts.Add(RecentContact.DeserializeLengthDelimited(stream));
                else goto default;
                break;
              default:
                // Consumes the value according to its wire type, so parsing resumes at the next
                // key. Unknown fields land here, as do fields 1 to 15 sent with a wire type other
                // than the one their single-byte case expects.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                break;
            }
            // Leaves the outer switch; the while loop then reads the next key, the same effect as
            // continue in the cases above.
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// The message is preceded by a varint byte count, and the loop must stop exactly at the end of
    /// those bytes.
    /// </summary>
    public static PlayerFriendsInfoRes DeserializeLengthDelimited(Stream stream, PlayerFriendsInfoRes instance)
    {
            if(instance.Friendsinfo == null)
        instance.Friendsinfo = new List<GameFriendData>();
            if(instance.Recenctcontactinfo == null)
        instance.Recenctcontactinfo = new List<GameFriendData>();
            if(instance.Gangfriendsinfo == null)
        instance.Gangfriendsinfo = new List<GameFriendData>();
            if(instance.Crossfriendsinfo == null)
        instance.Crossfriendsinfo = new List<GameFriendData>();
            if(instance.Strangerfriendsinfo == null)
        instance.Strangerfriendsinfo = new List<GameFriendData>();
            if(instance.Heimingdaninfo == null)
        instance.Heimingdaninfo = new List<GameFriendData>();
            if(instance.Applyfriends == null)
        instance.Applyfriends = new List<GameFriendData>();
            if(instance.Applyagreefriends == null)
        instance.Applyagreefriends = new List<GameFriendData>();
            if(instance.Applyrefusefriends == null)
        instance.Applyrefusefriends = new List<GameFriendData>();
            if(instance.Deletefriends == null)
        instance.Deletefriends = new List<GameFriendData>();
            if(instance.Talk == null)
        instance.Talk = new List<PrivateTalk>();
            if(instance.Chatlist == null)
        instance.Chatlist = new List<ChatList>();
            if(instance.DonateToIds == null)
        instance.DonateToIds = new List<ulong>();
            if(instance.CanGetstaminaIds == null)
        instance.CanGetstaminaIds = new List<ulong>();
            if(instance.Canconginfos == null)
        instance.Canconginfos = new List<ulong>();
            if(instance.Contacts == null)
        instance.Contacts = new List<RecentContact>();
      // Position is added after the prefix has been read, turning the count into an absolute end
      // offset. Example: at Position 100 a prefix byte 0x05 leaves Position 101, so limit is 106.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Equal means the message ended exactly on its boundary. Greater means a field read
        // crossed it, so the prefix and the content disagree and the stream is rejected.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        int key = stream.ReadByte();
        switch(key)
        {
          // End of stream before limit is an error here, since the prefix promised more bytes.
          case -1: 
            throw new EndOfStreamException();
          case 10:
            
          {
            instance.Friendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 18:
            
          {
            instance.Recenctcontactinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 26:
            
          {
            instance.Gangfriendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 34:
            
          {
            instance.Crossfriendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 42:
            
          {
            instance.Strangerfriendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 50:
            
          {
            instance.Heimingdaninfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 58:
            
          {
            instance.Applyfriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 66:
            
          {
            instance.Applyagreefriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 74:
            
          {
            instance.Applyrefusefriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 82:
            
          {
            instance.Deletefriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 90:
            
          {
            instance.Talk.Add(PrivateTalk.DeserializeLengthDelimited(stream));
            continue;
          }
          case 98:
            
          {
            instance.Chatlist.Add(ChatList.DeserializeLengthDelimited(stream));
            continue;
          }
          case 106:
            
          {
            instance.Signatue = ProtocolParser.ReadString(stream);
            continue;
          }
          case 112:
            
          {
            instance.DonateToIds.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 120:
            
          {
            instance.HasGetstaminas = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          default:
          {
            // The same field dispatch as the unbounded reader; a nested read that runs past limit
            // is caught by the position check at the top of the next pass.
            var key1 = ProtocolParser.ReadKey((byte)key, stream);
            switch (key1.Field)
            {
              case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

              case 16:
                if(key1.WireType == Wire.Varint)
                            instance.CanGetstaminaIds.Add(ProtocolParser.ReadUInt64(stream));
                else goto default;
                break;
              case 17:
                if(key1.WireType == Wire.Varint)
                            instance.Hascongcount = ProtocolParser.ReadUInt32(stream);
                else goto default;
                break;
              case 18:
                if(key1.WireType == Wire.Varint)
                            instance.Hasbeencongedcount = ProtocolParser.ReadUInt32(stream);
                else goto default;
                break;
              case 19:
                if(key1.WireType == Wire.Varint)
                            instance.Canconginfos.Add(ProtocolParser.ReadUInt64(stream));
                else goto default;
                break;
              case 20:
                if(key1.WireType == Wire.LengthDelimited)
                            instance.Contacts.Add(RecentContact.DeserializeLengthDelimited(stream));
                else goto default;
                break;
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                break;
            }
            break;
          }
        }
      }
    

      // Reached only through the break taken when Position equals limit.
      return instance;
    }
    
    /// <summary>
    /// Same as the prefixed reader, but the byte count comes from the caller; a length of 0 returns
    /// the instance with its lists created and nothing read.
    /// </summary>
    public static PlayerFriendsInfoRes DeserializeLength(Stream stream, int length, PlayerFriendsInfoRes instance)
    {
            if(instance.Friendsinfo == null)
        instance.Friendsinfo = new List<GameFriendData>();
            if(instance.Recenctcontactinfo == null)
        instance.Recenctcontactinfo = new List<GameFriendData>();
            if(instance.Gangfriendsinfo == null)
        instance.Gangfriendsinfo = new List<GameFriendData>();
            if(instance.Crossfriendsinfo == null)
        instance.Crossfriendsinfo = new List<GameFriendData>();
            if(instance.Strangerfriendsinfo == null)
        instance.Strangerfriendsinfo = new List<GameFriendData>();
            if(instance.Heimingdaninfo == null)
        instance.Heimingdaninfo = new List<GameFriendData>();
            if(instance.Applyfriends == null)
        instance.Applyfriends = new List<GameFriendData>();
            if(instance.Applyagreefriends == null)
        instance.Applyagreefriends = new List<GameFriendData>();
            if(instance.Applyrefusefriends == null)
        instance.Applyrefusefriends = new List<GameFriendData>();
            if(instance.Deletefriends == null)
        instance.Deletefriends = new List<GameFriendData>();
            if(instance.Talk == null)
        instance.Talk = new List<PrivateTalk>();
            if(instance.Chatlist == null)
        instance.Chatlist = new List<ChatList>();
            if(instance.DonateToIds == null)
        instance.DonateToIds = new List<ulong>();
            if(instance.CanGetstaminaIds == null)
        instance.CanGetstaminaIds = new List<ulong>();
            if(instance.Canconginfos == null)
        instance.Canconginfos = new List<ulong>();
            if(instance.Contacts == null)
        instance.Contacts = new List<RecentContact>();
      // Position is taken before anything is consumed, so length counts from the current byte.
      // Example: Position 40 with length 12 stops at 52.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        int key = stream.ReadByte();
        switch(key)
        {
          case -1: 
            // A stream that ends before the given length is reported as EndOfStreamException, not
            // as a short message.
            throw new EndOfStreamException();
          case 10:
            
          {
            instance.Friendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 18:
            
          {
            instance.Recenctcontactinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 26:
            
          {
            instance.Gangfriendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 34:
            
          {
            instance.Crossfriendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 42:
            
          {
            instance.Strangerfriendsinfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 50:
            
          {
            instance.Heimingdaninfo.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 58:
            
          {
            instance.Applyfriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 66:
            
          {
            instance.Applyagreefriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 74:
            
          {
            instance.Applyrefusefriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 82:
            
          {
            instance.Deletefriends.Add(GameFriendData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 90:
            
          {
            instance.Talk.Add(PrivateTalk.DeserializeLengthDelimited(stream));
            continue;
          }
          case 98:
            
          {
            instance.Chatlist.Add(ChatList.DeserializeLengthDelimited(stream));
            continue;
          }
          case 106:
            
          {
            instance.Signatue = ProtocolParser.ReadString(stream);
            continue;
          }
          case 112:
            
          {
            instance.DonateToIds.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          }
          case 120:
            
          {
            instance.HasGetstaminas = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          default:
          {
            var key1 = ProtocolParser.ReadKey((byte)key, stream);
            switch (key1.Field)
            {
              case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

              case 16:
                if(key1.WireType == Wire.Varint)
                            instance.CanGetstaminaIds.Add(ProtocolParser.ReadUInt64(stream));
                else goto default;
                break;
              case 17:
                if(key1.WireType == Wire.Varint)
                            instance.Hascongcount = ProtocolParser.ReadUInt32(stream);
                else goto default;
                break;
              case 18:
                if(key1.WireType == Wire.Varint)
                            instance.Hasbeencongedcount = ProtocolParser.ReadUInt32(stream);
                else goto default;
                break;
              case 19:
                if(key1.WireType == Wire.Varint)
                            instance.Canconginfos.Add(ProtocolParser.ReadUInt64(stream));
                else goto default;
                break;
              case 20:
                if(key1.WireType == Wire.LengthDelimited)
                            instance.Contacts.Add(RecentContact.DeserializeLengthDelimited(stream));
                else goto default;
                break;
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                break;
            }
            break;
          }
        }
      }
    

      // Returned only after the loop breaks at exactly limit.
      return instance;
    }
    
    /// <summary>
    /// Writes the fields in ascending field number, each with its key bytes written as literals;
    /// nested messages first go into msField so their byte length can be written before them.
    /// </summary>
    public static void Serialize(Stream stream, PlayerFriendsInfoRes instance)
    {
      // Borrows a MemoryStream from the shared ProtocolParser.Stack; it is reused for every nested
      // element and pushed back at the end.
      var msField = ProtocolParser.Stack.Pop();
            // A null list and an empty list both write nothing, so either decodes as an empty
            // list.
            if (instance.Friendsinfo != null)
        foreach (var element in instance.Friendsinfo)
        {
          stream.WriteByte(10);
          // SetLength(0) drops the previous element's bytes from the reused buffer before this
          // element is written.
          msField.SetLength(0);
          GameFriendData.Serialize(msField, element);
          uint sizeField_Friendsinfo = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Friendsinfo);
          // GetBuffer returns the whole backing array, which can be longer than the data, so only
          // the first size bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Friendsinfo);
        }
            if (instance.Recenctcontactinfo != null)
        foreach (var element in instance.Recenctcontactinfo)
        {
          stream.WriteByte(18);
          msField.SetLength(0);
          GameFriendData.Serialize(msField, element);
          uint sizeField_Recenctcontactinfo = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Recenctcontactinfo);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Recenctcontactinfo);
        }
            if (instance.Gangfriendsinfo != null)
        foreach (var element in instance.Gangfriendsinfo)
        {
          stream.WriteByte(26);
          msField.SetLength(0);
          GameFriendData.Serialize(msField, element);
          uint sizeField_Gangfriendsinfo = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Gangfriendsinfo);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Gangfriendsinfo);
        }
            if (instance.Crossfriendsinfo != null)
        foreach (var element in instance.Crossfriendsinfo)
        {
          stream.WriteByte(34);
          msField.SetLength(0);
          GameFriendData.Serialize(msField, element);
          uint sizeField_Crossfriendsinfo = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Crossfriendsinfo);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Crossfriendsinfo);
        }
            if (instance.Strangerfriendsinfo != null)
        foreach (var element in instance.Strangerfriendsinfo)
        {
          stream.WriteByte(42);
          msField.SetLength(0);
          GameFriendData.Serialize(msField, element);
          uint sizeField_Strangerfriendsinfo = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Strangerfriendsinfo);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Strangerfriendsinfo);
        }
            if (instance.Heimingdaninfo != null)
        foreach (var element in instance.Heimingdaninfo)
        {
          stream.WriteByte(50);
          msField.SetLength(0);
          GameFriendData.Serialize(msField, element);
          uint sizeField_Heimingdaninfo = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Heimingdaninfo);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Heimingdaninfo);
        }
            if (instance.Applyfriends != null)
        foreach (var element in instance.Applyfriends)
        {
          stream.WriteByte(58);
          msField.SetLength(0);
          GameFriendData.Serialize(msField, element);
          uint sizeField_Applyfriends = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Applyfriends);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Applyfriends);
        }
            if (instance.Applyagreefriends != null)
        foreach (var element in instance.Applyagreefriends)
        {
          stream.WriteByte(66);
          msField.SetLength(0);
          GameFriendData.Serialize(msField, element);
          uint sizeField_Applyagreefriends = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Applyagreefriends);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Applyagreefriends);
        }
            if (instance.Applyrefusefriends != null)
        foreach (var element in instance.Applyrefusefriends)
        {
          stream.WriteByte(74);
          msField.SetLength(0);
          GameFriendData.Serialize(msField, element);
          uint sizeField_Applyrefusefriends = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Applyrefusefriends);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Applyrefusefriends);
        }
            if (instance.Deletefriends != null)
        foreach (var element in instance.Deletefriends)
        {
          stream.WriteByte(82);
          msField.SetLength(0);
          GameFriendData.Serialize(msField, element);
          uint sizeField_Deletefriends = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Deletefriends);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Deletefriends);
        }
            if (instance.Talk != null)
        foreach (var element in instance.Talk)
        {
          stream.WriteByte(90);
          msField.SetLength(0);
          PrivateTalk.Serialize(msField, element);
          uint sizeField_Talk = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Talk);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Talk);
        }
            if (instance.Chatlist != null)
        foreach (var element in instance.Chatlist)
        {
          stream.WriteByte(98);
          msField.SetLength(0);
          ChatList.Serialize(msField, element);
          uint sizeField_Chatlist = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Chatlist);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Chatlist);
        }
      // Signatue is the only field whose absence throws; the check runs after fields 1 to 12 have
      // been written, so the stream already holds part of the message when it fires.
      if(instance.Signatue == null)
        throw new ArgumentNullException("Signatue", "Required by proto specification.");
      stream.WriteByte(106);
      // The string is encoded as UTF-8 and written with a varint length prefix, which ReadString
      // reverses on the reading side.
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Signatue));
            if (instance.DonateToIds != null)
        foreach (var element in instance.DonateToIds)
        {
          // Each id gets its own key 112 and varint value, matching the unpacked form the reader
          // expects.
          stream.WriteByte(112);
          ProtocolParser.WriteUInt64(stream, element);
        }
      // The three uint counters are written even when zero, unlike the lists, so a reader always
      // receives them.
      stream.WriteByte(120);
      ProtocolParser.WriteUInt32(stream, instance.HasGetstaminas);
            if (instance.CanGetstaminaIds != null)
        foreach (var element in instance.CanGetstaminaIds)
        {
          // Fields 16 and above need two key bytes: (16 << 3) | 0 = 128, encoded as the varint
          // 0x80 0x01.
          stream.WriteByte(128);
          stream.WriteByte(1);
          ProtocolParser.WriteUInt64(stream, element);
        }
      // 136 = 17 << 3 and 144 = 18 << 3, both varint wire type, each followed by continuation byte
      // 1.
      stream.WriteByte(136);stream.WriteByte(1);
      ProtocolParser.WriteUInt32(stream, instance.Hascongcount);
      stream.WriteByte(144);stream.WriteByte(1);
      ProtocolParser.WriteUInt32(stream, instance.Hasbeencongedcount);
            if (instance.Canconginfos != null)
        foreach (var element in instance.Canconginfos)
        {
          // 152 = (19 << 3) | 0; each id is written unpacked with its own two-byte key.
          stream.WriteByte(152);
          stream.WriteByte(1);
          ProtocolParser.WriteUInt64(stream, element);
        }
            if (instance.Contacts != null)
        foreach (var element in instance.Contacts)
        {
          // 162 = (20 << 3) | 2, followed by the same size-then-body pattern used for fields 1 to
          // 12.
          stream.WriteByte(162);
          stream.WriteByte(1);
          msField.SetLength(0);
          RecentContact.Serialize(msField, element);
          uint sizeField_Contacts = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, sizeField_Contacts);
          stream.Write(msField.GetBuffer(), 0, (int)sizeField_Contacts);
        }
      // Returns the scratch stream to the pool so later Serialize calls can reuse it.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// Serializes into a fresh MemoryStream and copies out exactly the written bytes with ToArray;
    /// no length prefix is added.
    /// </summary>
    public static byte[] SerializeToBytes(PlayerFriendsInfoRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The whole message is built in memory first, because its byte length must be written as a
    /// varint before the body; DeserializeLengthDelimited reads this framing back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, PlayerFriendsInfoRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Fields 1 to 10 are all GameFriendData lists, each with its own field number and key byte.
    /// </summary>
    public List<GameFriendData> Friendsinfo { get; set; }
    public List<GameFriendData> Recenctcontactinfo { get; set; }
    public List<GameFriendData> Gangfriendsinfo { get; set; }
    public List<GameFriendData> Crossfriendsinfo { get; set; }
    public List<GameFriendData> Strangerfriendsinfo { get; set; }
    public List<GameFriendData> Heimingdaninfo { get; set; }
    public List<GameFriendData> Applyfriends { get; set; }
    public List<GameFriendData> Applyagreefriends { get; set; }
    public List<GameFriendData> Applyrefusefriends { get; set; }
    public List<GameFriendData> Deletefriends { get; set; }
    public List<PrivateTalk> Talk { get; set; }
    public List<ChatList> Chatlist { get; set; }
    /// <summary>
    /// Field 13; Serialize throws ArgumentNullException when it is null.
    /// </summary>
    public string Signatue { get; set; }
    /// <summary>
    /// Fields 14, 16 and 19 hold ulong ids, each written as its own keyed varint.
    /// </summary>
    public List<ulong> DonateToIds { get; set; }
    /// <summary>
    /// Field 15; Hascongcount and Hasbeencongedcount are fields 17 and 18, and all three counters
    /// are written even when zero.
    /// </summary>
    public uint HasGetstaminas { get; set; }
    public List<ulong> CanGetstaminaIds { get; set; }
    public uint Hascongcount { get; set; }
    public uint Hasbeencongedcount { get; set; }
    public List<ulong> Canconginfos { get; set; }
    /// <summary>
    /// Field 20, the only nested-message field with a two-byte key.
    /// </summary>
    public List<RecentContact> Contacts { get; set; }
  }
  
}
