/*
 * Reads and writes a recent-contact record in the protocol buffers wire format: a player id, one
 * nested GameFriendData and a repeated list of GameChatContent messages. As in GameChatContent,
 * three read loops share one field switch and stop at the end of the stream, at an end taken from
 * a varint length prefix, or after a given byte count. Each chat entry is decoded and encoded
 * through GameChatContent's length-delimited methods, so both types must agree on the prefix form.
 */
using System;using System.Diagnostics;using System.Collections.Generic;using SilentOrbit.ProtocolBuffers;using debug=System.Diagnostics.Debug;namespace Proto{
[SerializableAttribute]
public class RecentContact
{
public RecentContact(){}
public ulong Playerid{ get; set; }
public GameFriendData Friendinfo{ get; set; }
public List<GameChatContent> Contents{ get; set; }
public static RecentContact Deserialize(System.IO.Stream stream)
{
RecentContact instance = new RecentContact();
Deserialize(stream, instance);
return instance;
}
public static RecentContact DeserializeLengthDelimited(System.IO.Stream stream)
{
RecentContact instance = new RecentContact();
DeserializeLengthDelimited(stream, instance);
return instance;
}
public static RecentContact DeserializeLength(System.IO.Stream stream, int length)
{
RecentContact instance = new RecentContact();
DeserializeLength(stream, length, instance);
return instance;
}
public static RecentContact Deserialize(byte[] buffer)
{
RecentContact instance = new RecentContact();
using (var ms = new System.IO.MemoryStream(buffer))
	Deserialize(ms, instance);
return instance;
}
public static RecentContact Deserialize(byte[] buffer, RecentContact instance)
{
using (var ms = new System.IO.MemoryStream(buffer))
	Deserialize(ms, instance);
return instance;
}
public static RecentContact Deserialize(System.IO.Stream stream, RecentContact instance)
{
// Contents is never null after any read. Entries from the stream are appended to whatever the list
// already holds, so reading into a reused instance keeps the old entries.
if(instance.Contents == null)
	instance.Contents = new List<GameChatContent>();
while (true)
{
	int keyByte = stream.ReadByte();
	if (keyByte == -1)
		break;
	switch (keyByte)
	{
		// Key 8 is field 1 varint, 18 is field 2 length-prefixed and 26 is field 3
		// length-prefixed; any other key is skipped below.
		case 8:
			instance.Playerid = ProtocolParser.ReadUInt64(stream);
			continue;
		case 18:
			// Friendinfo merges into an existing object, while each field 3 record always becomes
			// a new GameChatContent.
			if(instance.Friendinfo == null)
				instance.Friendinfo = GameFriendData.DeserializeLengthDelimited(stream);
			else
				GameFriendData.DeserializeLengthDelimited(stream, instance.Friendinfo);
			continue;
		case 26:
			// A repeated field arrives as one record per entry, so each key 26 adds exactly one
			// item.
			instance.Contents.Add(GameChatContent.DeserializeLengthDelimited(stream));
			continue;
	}
	
	SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	if(key.Field == 0)
		throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
	
	ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static RecentContact DeserializeLengthDelimited(System.IO.Stream stream, RecentContact instance)
{
if(instance.Contents == null)
	instance.Contents = new List<GameChatContent>();
// The prefix becomes an absolute end position, and reading past it throws.
long len = (long)ProtocolParser.ReadUInt32(stream);
len += stream.Position;
while (true)
{
	if (stream.Position >= len)
	{
		if (stream.Position == len)
			break;
		else
			throw new ProtocolBufferException("Read past max limit");
	}
	int keyByte = stream.ReadByte();
	if (keyByte == -1)
		throw new System.IO.EndOfStreamException();
	switch (keyByte)
	{
		case 8:
			instance.Playerid = ProtocolParser.ReadUInt64(stream);
			continue;
		case 18:
			if(instance.Friendinfo == null)
				instance.Friendinfo = GameFriendData.DeserializeLengthDelimited(stream);
			else
				GameFriendData.DeserializeLengthDelimited(stream, instance.Friendinfo);
			continue;
		case 26:
			instance.Contents.Add(GameChatContent.DeserializeLengthDelimited(stream));
			continue;
	}
	
	SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	if(key.Field == 0)
		throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
	
	ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static RecentContact DeserializeLength(System.IO.Stream stream, int length, RecentContact instance)
{
if(instance.Contents == null)
	instance.Contents = new List<GameChatContent>();
// The end position comes from the caller's length. A length of 0 returns at once, with only
// Contents set up.
long limit = stream.Position + length;
while (true)
{
	if (stream.Position >= limit)
	{
		if (stream.Position == limit)
			break;
		else
			throw new ProtocolBufferException("Read past max limit");
	}
	int keyByte = stream.ReadByte();
	if (keyByte == -1)
		throw new System.IO.EndOfStreamException();
	switch (keyByte)
	{
		case 8:
			instance.Playerid = ProtocolParser.ReadUInt64(stream);
			continue;
		case 18:
			if(instance.Friendinfo == null)
				instance.Friendinfo = GameFriendData.DeserializeLengthDelimited(stream);
			else
				GameFriendData.DeserializeLengthDelimited(stream, instance.Friendinfo);
			continue;
		case 26:
			instance.Contents.Add(GameChatContent.DeserializeLengthDelimited(stream));
			continue;
	}
	
	SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	if(key.Field == 0)
		throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
	
	ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static void Serialize(System.IO.Stream stream, RecentContact instance)
{
// The scratch stream holds Friendinfo and then each entry in turn. It is cleared with SetLength(0)
// before each use because the previous bytes have already been copied out.
var msField1Stream = ProtocolParser.Stack.Pop();
stream.WriteByte(8);
ProtocolParser.WriteUInt64(stream, instance.Playerid);
// Friendinfo is required and throws when null, after the player id has already been written.
if(instance.Friendinfo == null)
	throw new ArgumentNullException("Friendinfo", "Required by proto specification.");
stream.WriteByte(18);
msField1Stream.SetLength(0);
	GameFriendData.Serialize(msField1Stream, instance.Friendinfo);
	uint FieldSize = (uint)msField1Stream.Length;
	ProtocolParser.WriteUInt32(stream, FieldSize);
	stream.Write(msField1Stream.GetBuffer(), 0, (int)FieldSize);
// A null Contents writes nothing, the same bytes as an empty list, and a reader then gets an empty
// list back.
if(instance.Contents != null)
{
	foreach (var entryField2 in instance.Contents)
	{
		stream.WriteByte(26);
		msField1Stream.SetLength(0);
	GameChatContent.Serialize(msField1Stream, entryField2);
	uint FieldSizeField2 = (uint)msField1Stream.Length;
	ProtocolParser.WriteUInt32(stream, FieldSizeField2);
	stream.Write(msField1Stream.GetBuffer(), 0, (int)FieldSizeField2);
	}
}
ProtocolParser.Stack.Push(msField1Stream);
}
public static byte[] SerializeToBytes(RecentContact instance)
{
using (var ms = new System.IO.MemoryStream())
{
	Serialize(ms, instance);
	return ms.ToArray();
}
}
public static void SerializeLengthDelimited(System.IO.Stream stream, RecentContact instance)
{
// The length prefix needs the finished size, so the record is first serialized into its own array.
byte[] buffer = SerializeToBytes(instance);
ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
stream.Write(buffer, 0, buffer.Length);
}
}
}
