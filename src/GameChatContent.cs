/*
 * Reads and writes one chat entry in the protocol buffers wire format: an id, a name, a time and a
 * nested PublicTalkNotify. Three read loops share the same field switch and differ only in where
 * they stop: at the end of the stream, at an end read from a varint length prefix, or after a byte
 * count the caller gives. The convenience overloads create a fresh instance or wrap a byte array
 * in a MemoryStream, then hand off to these loops. Writing emits fields 1 to 4 in order and
 * buffers the nested message first to learn its length.
 */
using System;using System.Diagnostics;using System.Collections.Generic;using SilentOrbit.ProtocolBuffers;using debug=System.Diagnostics.Debug;namespace Proto{
[SerializableAttribute]
public class GameChatContent
{
public GameChatContent(){}
public ulong Id{ get; set; }
public string Name{ get; set; }
public uint Time{ get; set; }
public PublicTalkNotify Content{ get; set; }
/// <summary>
/// Reads until the stream runs out, so the stream must hold exactly one message and nothing after
/// it.
/// </summary>
public static GameChatContent Deserialize(System.IO.Stream stream)
{
GameChatContent instance = new GameChatContent();
Deserialize(stream, instance);
return instance;
}
public static GameChatContent DeserializeLengthDelimited(System.IO.Stream stream)
{
GameChatContent instance = new GameChatContent();
DeserializeLengthDelimited(stream, instance);
return instance;
}
public static GameChatContent DeserializeLength(System.IO.Stream stream, int length)
{
GameChatContent instance = new GameChatContent();
DeserializeLength(stream, length, instance);
return instance;
}
public static GameChatContent Deserialize(byte[] buffer)
{
GameChatContent instance = new GameChatContent();
using (var ms = new System.IO.MemoryStream(buffer))
	Deserialize(ms, instance);
return instance;
}
public static GameChatContent Deserialize(byte[] buffer, GameChatContent instance)
{
using (var ms = new System.IO.MemoryStream(buffer))
	Deserialize(ms, instance);
return instance;
}
public static GameChatContent Deserialize(System.IO.Stream stream, GameChatContent instance)
{
while (true)
{
	int keyByte = stream.ReadByte();
	if (keyByte == -1)
		break;
	switch (keyByte)
	{
		// Each case matches a whole key byte, (field << 3) | wire type: 8 is field 1 varint, 18 is
		// field 2 length-prefixed, 24 is field 3 varint and 34 is field 4 length-prefixed.
		case 8:
			instance.Id = ProtocolParser.ReadUInt64(stream);
			continue;
		case 18:
			instance.Name = ProtocolParser.ReadString(stream);
			continue;
		case 24:
			instance.Time = ProtocolParser.ReadUInt32(stream);
			continue;
		case 34:
			// A repeated field 4 record merges into the existing Content instead of replacing it.
			if(instance.Content == null)
				instance.Content = PublicTalkNotify.DeserializeLengthDelimited(stream);
			else
				PublicTalkNotify.DeserializeLengthDelimited(stream, instance.Content);
			continue;
	}
	
	// Any other byte starts an unknown or multi-byte key; its value is skipped according to its
	// wire type, and the loop goes on.
	SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	if(key.Field == 0)
		throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
	
	ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static GameChatContent DeserializeLengthDelimited(System.IO.Stream stream, GameChatContent instance)
{
// The varint prefix is turned into an absolute end position. For example, a prefix of 5 read with
// the stream then at 10 gives an end of 15, and a field that carries reading to 17 throws instead
// of stopping.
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
	// Running out of bytes before the end position is an error here, unlike the plain stream read,
	// where it ends the message.
	if (keyByte == -1)
		throw new System.IO.EndOfStreamException();
	switch (keyByte)
	{
		case 8:
			instance.Id = ProtocolParser.ReadUInt64(stream);
			continue;
		case 18:
			instance.Name = ProtocolParser.ReadString(stream);
			continue;
		case 24:
			instance.Time = ProtocolParser.ReadUInt32(stream);
			continue;
		case 34:
			if(instance.Content == null)
				instance.Content = PublicTalkNotify.DeserializeLengthDelimited(stream);
			else
				PublicTalkNotify.DeserializeLengthDelimited(stream, instance.Content);
			continue;
	}
	
	SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	if(key.Field == 0)
		throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
	
	ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static GameChatContent DeserializeLength(System.IO.Stream stream, int length, GameChatContent instance)
{
// The byte count comes from the caller, and no prefix is read.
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
			instance.Id = ProtocolParser.ReadUInt64(stream);
			continue;
		case 18:
			instance.Name = ProtocolParser.ReadString(stream);
			continue;
		case 24:
			instance.Time = ProtocolParser.ReadUInt32(stream);
			continue;
		case 34:
			if(instance.Content == null)
				instance.Content = PublicTalkNotify.DeserializeLengthDelimited(stream);
			else
				PublicTalkNotify.DeserializeLengthDelimited(stream, instance.Content);
			continue;
	}
	
	SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	if(key.Field == 0)
		throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
	
	ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static void Serialize(System.IO.Stream stream, GameChatContent instance)
{
// Borrows a scratch stream so the nested message can be written once to learn its size before its
// length prefix; it is pushed back at the end.
var msField1Stream = ProtocolParser.Stack.Pop();
stream.WriteByte(8);
ProtocolParser.WriteUInt64(stream, instance.Id);
// Id and Time are always written, even as 0. A read that lacked Name or Content leaves it null,
// and this then throws after the earlier fields are already on the stream.
if(instance.Name == null)
	throw new ArgumentNullException("Name", "Required by proto specification.");
stream.WriteByte(18);
ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
stream.WriteByte(24);
ProtocolParser.WriteUInt32(stream, instance.Time);
if(instance.Content == null)
	throw new ArgumentNullException("Content", "Required by proto specification.");
stream.WriteByte(34);
msField1Stream.SetLength(0);
	PublicTalkNotify.Serialize(msField1Stream, instance.Content);
	uint FieldSize = (uint)msField1Stream.Length;
	ProtocolParser.WriteUInt32(stream, FieldSize);
	// GetBuffer returns the backing array, which can be longer than the data, so only FieldSize
	// bytes are copied.
	stream.Write(msField1Stream.GetBuffer(), 0, (int)FieldSize);
ProtocolParser.Stack.Push(msField1Stream);
}
public static byte[] SerializeToBytes(GameChatContent instance)
{
using (var ms = new System.IO.MemoryStream())
{
	Serialize(ms, instance);
	return ms.ToArray();
}
}
public static void SerializeLengthDelimited(System.IO.Stream stream, GameChatContent instance)
{
// The whole message is built in memory first because its byte length must be written as a varint
// before it.
byte[] buffer = SerializeToBytes(instance);
ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
stream.Write(buffer, 0, buffer.Length);
}
}
}
