/*
 * Reads and writes a record of 35 float stats in the protocol buffer wire format, each stored as a
 * fixed32 value (4 little-endian bytes) under field numbers 1 to 35. Every instance Deserialize
 * overload runs the same key-dispatch loop. They differ only in where reading stops: at the end of
 * the stream, at a varint length prefix, or after a byte count the caller gives. The byte-array
 * and stream-only overloads create or wrap and then hand off to these. Serialize writes all 35
 * fields in field-number order, SerializeToBytes runs it into a MemoryStream, and
 * SerializeLengthDelimited prefixes those bytes with their length.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public partial class FightProp
	{
		/// <summary>
		/// Leaves every property at 0, which is the value a field keeps when the stream does not
		/// contain it.
		/// </summary>
		public FightProp(){
		}
		#region Standard static Serializer methods

		/// <summary>
		/// Parses until the stream reports end of data, so the stream must hold exactly one
		/// message; any bytes after it would be read as more fields of this one.
		/// </summary>
		public static FightProp Deserialize(System.IO.Stream stream)
		{
		    var instance = new FightProp();
            Deserialize(stream, instance);
            return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message; the instance overload explains how the
		/// end is found and checked.
		/// </summary>
		public static FightProp DeserializeLengthDelimited(System.IO.Stream stream)
		{
		    FightProp instance = new FightProp();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// For a message whose byte count the caller already knows and that has no prefix in the
		/// stream.
		/// </summary>
		public static FightProp DeserializeLength(System.IO.Stream stream, int length)
		{
		    FightProp instance = new FightProp();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole buffer is one message, because the MemoryStream ends exactly at the buffer
		/// end, and that end is what stops the loop.
		/// </summary>
		public static FightProp Deserialize(byte[] buffer)
		{
		    FightProp instance = new FightProp();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance: fields missing from the buffer keep whatever value the
		/// instance already had, so this merges rather than resets.
		/// </summary>
		public static FightProp Deserialize(byte[] buffer, FightProp instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Each key is a varint of (field number &lt;&lt; 3) | wire type. For fields 1 to 15 with
		/// wire type 5 (fixed32), the key fits in one byte, so the outer cases match the raw byte
		/// directly; e.g. field 1 gives (1&lt;&lt;3)|5 = 13 and field 15 gives 125. If a field
		/// appears twice, the last value read wins.
		/// </summary>
		public static FightProp Deserialize(System.IO.Stream stream, FightProp instance)
		{
			// The reader shares the stream's position, so each ReadSingle consumes exactly the 4
			// bytes that follow its key.
			BinaryReader br = new BinaryReader(stream);
			while(true)
			{
				int keyByte = stream.ReadByte();
				// -1 here means the stream ended cleanly between fields; a stream cut off inside a
				// 4-byte value instead fails inside ReadSingle with an EndOfStreamException.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				    // The outer cases are raw key bytes, not field numbers: 13 here is field 1.
				    case 13:
		        		// ReadSingle takes the next 4 bytes as a little-endian float, and continue
		        		// goes straight back to read the next key.
		        		instance.Hp = br.ReadSingle();
                        continue;
				    case 21:
		        		instance.Attack = br.ReadSingle();
                        continue;
				    case 29:
		        		instance.PhysicalDefence = br.ReadSingle();
                        continue;
				    case 37:
		        		instance.MagicDefence = br.ReadSingle();
                        continue;
				    case 45:
		        		instance.Agility = br.ReadSingle();
                        continue;
				    case 53:
		        		instance.HitRating = br.ReadSingle();
                        continue;
				    case 61:
		        		instance.DodgeRating = br.ReadSingle();
                        continue;
				    case 69:
		        		instance.CritRating = br.ReadSingle();
                        continue;
				    case 77:
		        		instance.ResilienceRating = br.ReadSingle();
                        continue;
				    case 85:
		        		instance.BlockRating = br.ReadSingle();
                        continue;
				    case 93:
		        		instance.HpAdd = br.ReadSingle();
                        continue;
				    case 101:
		        		instance.AttackAdd = br.ReadSingle();
                        continue;
				    case 109:
		        		instance.PhysicalDefenceAdd = br.ReadSingle();
                        continue;
				    case 117:
		        		instance.MagicDefenceAdd = br.ReadSingle();
                        continue;
				    case 125:
		        		instance.AgilityAdd = br.ReadSingle();
                        continue;

                    // Reached by keys for field 16 and above, which need two varint bytes. It is
                    // also reached by fields 1 to 15 sent with a wire type other than fixed32.
                    default:
						// The byte already read is passed in, so ReadKey continues the varint from
						// the next byte instead of rereading it.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// The inner cases are field numbers. Case 21 here is field 21 and has
						// nothing to do with the outer key byte 21, which is field 2.
						switch (key.Field)
						{
							// Field 0 cannot appear in valid data, so it is treated as a corrupt
							// or misaligned stream rather than skipped.
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						case 16:
				            // A known field with an unexpected wire type breaks out to SkipKey
				            // instead of reading 4 bytes, so its value is dropped but the stream
				            // stays aligned.
				            if(key.WireType != Wire.Fixed32)
								break;
							// Fields 16 to 35 all follow this pattern: check for fixed32, read 4
							// bytes, continue.
							instance.DefenceAdd = br.ReadSingle();
							continue;
						case 17:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.RageAdd = br.ReadSingle();
							continue;
						case 18:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DemageAdd = br.ReadSingle();
							continue;
						case 19:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.HurtAdd = br.ReadSingle();
							continue;
						case 20:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.PhysicalHurtAdd = br.ReadSingle();
							continue;
						case 21:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.MagicHurtAdd = br.ReadSingle();
							continue;
						case 22:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.BeTreamentIncreaseRatio = br.ReadSingle();
							continue;
						case 23:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.Treament = br.ReadSingle();
							continue;
						case 24:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.HitRatio = br.ReadSingle();
							continue;
						case 25:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DodgeRatio = br.ReadSingle();
							continue;
						case 26:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.CritRatio = br.ReadSingle();
							continue;
						case 27:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.ResilienceRatio = br.ReadSingle();
							continue;
						case 28:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.BlockRatio = br.ReadSingle();
							continue;
						case 29:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.CritDamageRating = br.ReadSingle();
							continue;
						case 30:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.CritDamageRatio = br.ReadSingle();
							continue;
						case 31:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DamageIncreaseRatio = br.ReadSingle();
							continue;
						case 32:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.TreatmentIncreaseRatio = br.ReadSingle();
							continue;
						case 33:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.RageRecovery = br.ReadSingle();
							continue;
						case 34:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.HpRecovery = br.ReadSingle();
							continue;
						case 35:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DefenceAddExtra = br.ReadSingle();
							continue;
						}
						// Unknown field numbers, and fields 1 to 15 that reached the default
						// branch, are skipped according to their wire type, so a sender with extra
						// fields can still be read.
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
		
	
			return instance;
		}

		/// <summary>
		/// The varint length prefix is read first, and the loop runs until the stream position
		/// reaches the end it marks, so the stream's Position must be readable. E.g. a prefix of
		/// 195 read at position 0 takes 2 bytes, giving an end of 2 + 195 = 197.
		/// </summary>
		public static FightProp DeserializeLengthDelimited(System.IO.Stream stream, FightProp instance)
		{
			BinaryReader br = new BinaryReader(stream);
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// Turns the relative byte count into an absolute stream position, so the loop can
			// compare it with Position directly.
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Inside the declared length the data must continue, so running out here is an
				// error rather than a normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				    // Same dispatch as the unbounded Deserialize. When fields change, all three
				    // copies of this loop must be changed together.
				    case 13:
		        		instance.Hp = br.ReadSingle();
                        continue;
				    case 21:
		        		instance.Attack = br.ReadSingle();
                        continue;
				    case 29:
		        		instance.PhysicalDefence = br.ReadSingle();
                        continue;
				    case 37:
		        		instance.MagicDefence = br.ReadSingle();
                        continue;
				    case 45:
		        		instance.Agility = br.ReadSingle();
                        continue;
				    case 53:
		        		instance.HitRating = br.ReadSingle();
                        continue;
				    case 61:
		        		instance.DodgeRating = br.ReadSingle();
                        continue;
				    case 69:
		        		instance.CritRating = br.ReadSingle();
                        continue;
				    case 77:
		        		instance.ResilienceRating = br.ReadSingle();
                        continue;
				    case 85:
		        		instance.BlockRating = br.ReadSingle();
                        continue;
				    case 93:
		        		instance.HpAdd = br.ReadSingle();
                        continue;
				    case 101:
		        		instance.AttackAdd = br.ReadSingle();
                        continue;
				    case 109:
		        		instance.PhysicalDefenceAdd = br.ReadSingle();
                        continue;
				    case 117:
		        		instance.MagicDefenceAdd = br.ReadSingle();
                        continue;
				    case 125:
		        		instance.AgilityAdd = br.ReadSingle();
                        continue;

                    default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						case 16:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DefenceAdd = br.ReadSingle();
							continue;
						case 17:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.RageAdd = br.ReadSingle();
							continue;
						case 18:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DemageAdd = br.ReadSingle();
							continue;
						case 19:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.HurtAdd = br.ReadSingle();
							continue;
						case 20:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.PhysicalHurtAdd = br.ReadSingle();
							continue;
						case 21:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.MagicHurtAdd = br.ReadSingle();
							continue;
						case 22:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.BeTreamentIncreaseRatio = br.ReadSingle();
							continue;
						case 23:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.Treament = br.ReadSingle();
							continue;
						case 24:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.HitRatio = br.ReadSingle();
							continue;
						case 25:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DodgeRatio = br.ReadSingle();
							continue;
						case 26:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.CritRatio = br.ReadSingle();
							continue;
						case 27:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.ResilienceRatio = br.ReadSingle();
							continue;
						case 28:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.BlockRatio = br.ReadSingle();
							continue;
						case 29:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.CritDamageRating = br.ReadSingle();
							continue;
						case 30:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.CritDamageRatio = br.ReadSingle();
							continue;
						case 31:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DamageIncreaseRatio = br.ReadSingle();
							continue;
						case 32:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.TreatmentIncreaseRatio = br.ReadSingle();
							continue;
						case 33:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.RageRecovery = br.ReadSingle();
							continue;
						case 34:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.HpRecovery = br.ReadSingle();
							continue;
						case 35:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DefenceAddExtra = br.ReadSingle();
							continue;
						}
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
		
			// A last field that starts before the end but runs past it leaves Position beyond the
			// limit. That overrun is reported here instead of being accepted.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Same as DeserializeLengthDelimited, except that the byte count comes from the caller and
		/// the stream holds no prefix. A length of 0 reads nothing and returns the instance
		/// unchanged.
		/// </summary>
		public static FightProp DeserializeLength(System.IO.Stream stream, int length, FightProp instance)
		{
			BinaryReader br = new BinaryReader(stream);
			// The end is fixed before the loop; e.g. Position 10 and length 195 stop at 205.
			long endPosition = stream.Position + length;
			// The bound is checked only before each key, so a field can start inside the range and
			// end past it; the check after the loop catches that.
			while(stream.Position < endPosition)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				    case 13:
		        		instance.Hp = br.ReadSingle();
                        continue;
				    case 21:
		        		instance.Attack = br.ReadSingle();
                        continue;
				    case 29:
		        		instance.PhysicalDefence = br.ReadSingle();
                        continue;
				    case 37:
		        		instance.MagicDefence = br.ReadSingle();
                        continue;
				    case 45:
		        		instance.Agility = br.ReadSingle();
                        continue;
				    case 53:
		        		instance.HitRating = br.ReadSingle();
                        continue;
				    case 61:
		        		instance.DodgeRating = br.ReadSingle();
                        continue;
				    case 69:
		        		instance.CritRating = br.ReadSingle();
                        continue;
				    case 77:
		        		instance.ResilienceRating = br.ReadSingle();
                        continue;
				    case 85:
		        		instance.BlockRating = br.ReadSingle();
                        continue;
				    case 93:
		        		instance.HpAdd = br.ReadSingle();
                        continue;
				    case 101:
		        		instance.AttackAdd = br.ReadSingle();
                        continue;
				    case 109:
		        		instance.PhysicalDefenceAdd = br.ReadSingle();
                        continue;
				    case 117:
		        		instance.MagicDefenceAdd = br.ReadSingle();
                        continue;
				    case 125:
		        		instance.AgilityAdd = br.ReadSingle();
                        continue;

                    default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						case 16:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DefenceAdd = br.ReadSingle();
							continue;
						case 17:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.RageAdd = br.ReadSingle();
							continue;
						case 18:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DemageAdd = br.ReadSingle();
							continue;
						case 19:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.HurtAdd = br.ReadSingle();
							continue;
						case 20:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.PhysicalHurtAdd = br.ReadSingle();
							continue;
						case 21:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.MagicHurtAdd = br.ReadSingle();
							continue;
						case 22:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.BeTreamentIncreaseRatio = br.ReadSingle();
							continue;
						case 23:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.Treament = br.ReadSingle();
							continue;
						case 24:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.HitRatio = br.ReadSingle();
							continue;
						case 25:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DodgeRatio = br.ReadSingle();
							continue;
						case 26:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.CritRatio = br.ReadSingle();
							continue;
						case 27:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.ResilienceRatio = br.ReadSingle();
							continue;
						case 28:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.BlockRatio = br.ReadSingle();
							continue;
						case 29:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.CritDamageRating = br.ReadSingle();
							continue;
						case 30:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.CritDamageRatio = br.ReadSingle();
							continue;
						case 31:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DamageIncreaseRatio = br.ReadSingle();
							continue;
						case 32:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.TreatmentIncreaseRatio = br.ReadSingle();
							continue;
						case 33:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.RageRecovery = br.ReadSingle();
							continue;
						case 34:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.HpRecovery = br.ReadSingle();
							continue;
						case 35:
				            if(key.WireType != Wire.Fixed32)
								break;
							instance.DefenceAddExtra = br.ReadSingle();
							continue;
						}
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
		
			// Same overrun check as in the length-delimited version.
			if(stream.Position != endPosition)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		
		/// <summary>
		/// Writes every field, including those equal to 0, so a message is always the same size.
		/// Fields 1 to 15 take 1 key byte + 4 value bytes, and fields 16 to 35 take 2 + 4, giving
		/// 75 + 120 = 195 bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, FightProp instance)
		{
			BinaryWriter bw = new BinaryWriter(stream);
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// One-byte keys for fields 1 to 15, matching the outer cases in the readers.
			stream.WriteByte((byte)13);
            // BinaryWriter writes the float as 4 little-endian bytes, the fixed32 layout that
            // ReadSingle reads back.
            bw.Write(instance.Hp);
			stream.WriteByte((byte)21);
            bw.Write(instance.Attack);
			stream.WriteByte((byte)29);
            bw.Write(instance.PhysicalDefence);
			stream.WriteByte((byte)37);
            bw.Write(instance.MagicDefence);
			stream.WriteByte((byte)45);
            bw.Write(instance.Agility);
			stream.WriteByte((byte)53);
            bw.Write(instance.HitRating);
			stream.WriteByte((byte)61);
            bw.Write(instance.DodgeRating);
			stream.WriteByte((byte)69);
            bw.Write(instance.CritRating);
			stream.WriteByte((byte)77);
            bw.Write(instance.ResilienceRating);
			stream.WriteByte((byte)85);
            bw.Write(instance.BlockRating);
			stream.WriteByte((byte)93);
            bw.Write(instance.HpAdd);
			stream.WriteByte((byte)101);
            bw.Write(instance.AttackAdd);
			stream.WriteByte((byte)109);
            bw.Write(instance.PhysicalDefenceAdd);
			stream.WriteByte((byte)117);
            bw.Write(instance.MagicDefenceAdd);
			stream.WriteByte((byte)125);
            bw.Write(instance.AgilityAdd);
            // From field 16 the key is (16<<3)|5 = 133, which is above 127, so it is written as a
            // two-byte varint. The first byte is the low 7 bits with the continuation bit set (5 |
            // 128 = 133), and the second is 133 >> 7 = 1.
            stream.WriteByte((byte)133);
            stream.WriteByte((byte)1);
            bw.Write(instance.DefenceAdd);
            stream.WriteByte((byte)141);
            stream.WriteByte((byte)1);
            bw.Write(instance.RageAdd);
            stream.WriteByte((byte)149);
            stream.WriteByte((byte)1);
            bw.Write(instance.DemageAdd);
            stream.WriteByte((byte)157);
            stream.WriteByte((byte)1);
            bw.Write(instance.HurtAdd);
            stream.WriteByte((byte)165);
            stream.WriteByte((byte)1);
            bw.Write(instance.PhysicalHurtAdd);
            stream.WriteByte((byte)173);
            stream.WriteByte((byte)1);
            bw.Write(instance.MagicHurtAdd);
            stream.WriteByte((byte)181);
            stream.WriteByte((byte)1);
            bw.Write(instance.BeTreamentIncreaseRatio);
            stream.WriteByte((byte)189);
            stream.WriteByte((byte)1);
            bw.Write(instance.Treament);
            stream.WriteByte((byte)197);
            stream.WriteByte((byte)1);
            bw.Write(instance.HitRatio);
            stream.WriteByte((byte)205);
            stream.WriteByte((byte)1);
            bw.Write(instance.DodgeRatio);
            stream.WriteByte((byte)213);
            stream.WriteByte((byte)1);
            bw.Write(instance.CritRatio);
            stream.WriteByte((byte)221);
            stream.WriteByte((byte)1);
            bw.Write(instance.ResilienceRatio);
            stream.WriteByte((byte)229);
            stream.WriteByte((byte)1);
            bw.Write(instance.BlockRatio);
            stream.WriteByte((byte)237);
            stream.WriteByte((byte)1);
            bw.Write(instance.CritDamageRating);
            stream.WriteByte((byte)245);
            stream.WriteByte((byte)1);
            bw.Write(instance.CritDamageRatio);
            stream.WriteByte((byte)253);
            stream.WriteByte((byte)1);
            bw.Write(instance.DamageIncreaseRatio);
            // Field 32 gives (32<<3)|5 = 261. Its low 7 bits plus the continuation bit are 133
            // again, and 261 >> 7 = 2, so only the second byte tells it apart from field 16.
            stream.WriteByte((byte)133);
            stream.WriteByte((byte)2);
            bw.Write(instance.TreatmentIncreaseRatio);
            stream.WriteByte((byte)141);
            stream.WriteByte((byte)2);
            bw.Write(instance.RageRecovery);
            stream.WriteByte((byte)149);
            stream.WriteByte((byte)2);
            bw.Write(instance.HpRecovery);
            stream.WriteByte((byte)157);
            stream.WriteByte((byte)2);
            bw.Write(instance.DefenceAddExtra);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Buffers the message so its total length is known; with the fixed layout the array is
		/// always 195 bytes.
		/// </summary>
		public static byte[] SerializeToBytes(FightProp instance)
		{
			using(var ms = new System.IO.MemoryStream())
			{
        		Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The prefix is a varint, so 195 takes 2 bytes and the whole output is 197 bytes, which
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, FightProp instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		#endregion
		
		
		/// <summary>
		/// Field 1, key byte 13. The properties are plain auto-properties with no range checks, and
		/// any float value is written and read back as its 4 bytes.
		/// </summary>
		public float Hp
		{
			get;set;
		}

		public float Attack
		{
			get;set;
		}

		public float PhysicalDefence
		{
			get;set;
		}

		public float MagicDefence
		{
			get;set;
		}

		public float Agility
		{
			get;set;
		}

		public float HitRating
		{
			get;set;
		}

		public float DodgeRating
		{
			get;set;
		}

		public float CritRating
		{
			get;set;
		}

		public float ResilienceRating
		{
			get;set;
		}

		public float BlockRating
		{
			get;set;
		}

		/// <summary>
		/// Fields 11 to 15, from HpAdd to AgilityAdd, are the last ones with one-byte keys.
		/// </summary>
		public float HpAdd
		{
			get;set;
		}

		public float AttackAdd
		{
			get;set;
		}

		public float PhysicalDefenceAdd
		{
			get;set;
		}

		public float MagicDefenceAdd
		{
			get;set;
		}

		public float AgilityAdd
		{
			get;set;
		}

		/// <summary>
		/// Field 16 is the first read through the default branch and the first written with a
		/// two-byte key.
		/// </summary>
		public float DefenceAdd
		{
			get;set;
		}

		public float RageAdd
		{
			get;set;
		}

		public float DemageAdd
		{
			get;set;
		}

		public float HurtAdd
		{
			get;set;
		}

		public float PhysicalHurtAdd
		{
			get;set;
		}

		public float MagicHurtAdd
		{
			get;set;
		}

		public float BeTreamentIncreaseRatio
		{
			get;set;
		}

		public float Treament
		{
			get;set;
		}

		public float HitRatio
		{
			get;set;
		}

		public float DodgeRatio
		{
			get;set;
		}

		public float CritRatio
		{
			get;set;
		}

		public float ResilienceRatio
		{
			get;set;
		}

		public float BlockRatio
		{
			get;set;
		}

		public float CritDamageRating
		{
			get;set;
		}

		public float CritDamageRatio
		{
			get;set;
		}

		public float DamageIncreaseRatio
		{
			get;set;
		}

		/// <summary>
		/// Field 32; from here on, the second key byte is 2.
		/// </summary>
		public float TreatmentIncreaseRatio
		{
			get;set;
		}

		public float RageRecovery
		{
			get;set;
		}

		public float HpRecovery
		{
			get;set;
		}

		/// <summary>
		/// Field 35 is the highest field number the readers recognise; anything higher is skipped.
		/// </summary>
		public float DefenceAddExtra
		{
			get;set;
		}
	}
	
}
