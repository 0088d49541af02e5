/*
 * Checks the generated protocol-buffer message classes through round trips and through bytes
 * written by hand in the wire format. The round-trip tests build a message, serialize it, read it
 * back and compare fields, covering nested and repeated messages, fixed32 floats, high field
 * numbers, 64-bit ids and non-ASCII text. The hand-written tests feed known bytes to the readers
 * to pin down how unknown fields, fields with the wrong wire type, length prefixes and malformed
 * input are handled. Hex turns a spaced hex string into those bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Proto;
using SilentOrbit.ProtocolBuffers;
using Xunit;

public class ProtoTests
{
    static byte[] Hex(string hex)
    {
        // The spaces are only there for reading; Convert.FromHexString needs an even run of hex
        // digits and throws otherwise.
        return Convert.FromHexString(hex.Replace(" ", ""));
    }

    [Fact]
    public void GlobalQualifiedStyleMessageRoundTripsRepeatedNestedMessages()
    {
        var res = new CompetePlayerRankInfoRes { RankInfos = new List<CompetePlayerRankInfo> {
            new CompetePlayerRankInfo { Num = -1, Rank = 3, CreateTime = 1500000000 },
            new CompetePlayerRankInfo { Num = 7, Rank = 200 } } };
        var ms = new MemoryStream();
        // SerializeLengthDelimited writes a length prefix before the message, and the stream must
        // be rewound before it is read back.
        CompetePlayerRankInfoRes.SerializeLengthDelimited(ms, res);
        ms.Position = 0;
        var back = CompetePlayerRankInfoRes.DeserializeLengthDelimited(ms);
        Assert.Equal(2, back.RankInfos.Count);
        // Num is -1 to check that a negative value survives the round trip.
        Assert.Equal((-1, 3, 1500000000u), (back.RankInfos[0].Num, back.RankInfos[0].Rank, back.RankInfos[0].CreateTime));
        Assert.Equal((7, 200), (back.RankInfos[1].Num, back.RankInfos[1].Rank));
    }

    [Fact]
    public void HelperStyleMessageRoundTripsFieldsUpToOneThousand()
    {
        var res = new GetPlayerOnlineDataRes {
            Linesate = new ShowLineStateRes(),
            Time = new SystemTimeNotify { TimeStamp = 1500000000, TimeZone = -8 },
            Csi = new CanSignInRes(),
            BabelHistopStar = 42,
            CanGetSignInExtra = new CanGetSignInExtraRes() };
        // The empty nested messages are set so the read-back can show they come back non-null,
        // while the unset PlayerInfo stays null.
        var back = GetPlayerOnlineDataRes.Deserialize(GetPlayerOnlineDataRes.SerializeToBytes(res));
        Assert.NotNull(back.Linesate);
        Assert.NotNull(back.Csi);
        Assert.NotNull(back.CanGetSignInExtra);
        Assert.Null(back.PlayerInfo);
        Assert.Equal((1500000000u, -8), (back.Time.TimeStamp, back.Time.TimeZone));
        Assert.Equal(42u, back.BabelHistopStar);
    }

    [Fact]
    public void FloatStyleMessageRoundTripsFixed32FloatsAndHighFields()
    {
        var player = new BattlePlayer {
            Id = -5, SkillId3 = 300, LeaderAttack = 1.25f, Name = "关羽", Avatar = new List<uint> { 1, 70000 },
            Prop = new FightProp { Hp = 1234.5f, Attack = -2f } };
        // 1.25, 1234.5 and -2 are exact in a 32-bit float, so the exact comparisons below hold;
        // 70000 needs a longer varint than 1 does.
        var back = BattlePlayer.Deserialize(BattlePlayer.SerializeToBytes(player));
        Assert.Equal((-5, 300, 1.25f, "关羽"), (back.Id, back.SkillId3, back.LeaderAttack, back.Name));
        Assert.Equal(new List<uint> { 1, 70000 }, back.Avatar);
        Assert.Equal((1234.5f, -2f), (back.Prop.Hp, back.Prop.Attack));
        Assert.Null(back.Buff);
    }

    [Fact]
    public void ChatContactRoundTripsNestedChatMessages()
    {
        var contact = new RecentContact {
            Playerid = 9000000000UL,
            Friendinfo = new GameFriendData { Id = 12, Name = "友", Level = 30 },
            Contents = new List<GameChatContent> { new GameChatContent {
                Id = 1, Name = "甲", Time = 99,
                Content = new PublicTalkNotify { PlayerId = 1, Name = "甲", Content = new TalkContent { Content = "你好", ExtraContent = new byte[] { 0, 255 } } } } } };
        var back = RecentContact.Deserialize(RecentContact.SerializeToBytes(contact));
        // 9000000000 exceeds the uint range, so this checks that the 64-bit id keeps its high
        // bits.
        Assert.Equal(9000000000UL, back.Playerid);
        Assert.Equal(("友", 30u), (back.Friendinfo.Name, back.Friendinfo.Level));
        var chat = Assert.Single(back.Contents);
        Assert.Equal(("甲", 99u, "你好"), (chat.Name, chat.Time, chat.Content.Content.Content));
        // The byte values 0 and 255 check that the extra content is carried as raw bytes, not as
        // text.
        Assert.Equal(new byte[] { 0, 255 }, chat.Content.Content.ExtraContent);
    }

    [Fact]
    public void MessageWrittenByHandFromTheWireFormatDecodesAndEncodesAlike()
    {
        // 1 true, 2 false, 3 = 300, 4 true, 5 = 1500000000, 6 = "战报1", 8 true.
        string known = "08 01 10 00 18 AC 02 20 01 28 80 DE A0 CB 05 32 07 E6 88 98 E6 8A A5 31 40 01";
        // Unknown fields to skip: 9 fixed32, 10 fixed64, 11 length-delimited, 300 varint (two-byte key).
        string unknown = "4D 01 02 03 04 51 01 02 03 04 05 06 07 08 5A 02 AA BB E0 12 FF 01";
        // The unknown fields come first, so the reader must skip each wire type before it reaches
        // the known ones.
        var report = ArenaReport.Deserialize(Hex(unknown + known));
        Assert.Equal((true, false, 300u, true), (report.IsAttacker, report.IsWin, report.Rank, report.IsNew));
        Assert.Equal((1500000000u, "战报1", true), (report.CreateTime, report.ReportId, report.IsRankChange));
        Assert.Null(report.Player);
        // Re-serializing gives exactly the known bytes: skipped fields are not kept, and the known
        // fields are written back in the same order and encoding.
        Assert.Equal(Hex(known), ArenaReport.SerializeToBytes(report));
    }

    [Fact]
    public void HighFieldWithTheWrongWireTypeIsSkippedLikeAnUnknownField()
    {
        // A varint field of 16 or more sent length-delimited (2 bytes AA BB), then a normal field.
        // Case breaks to goto default:
        var req = CreatePlayerReq.Deserialize(Hex("82 01 02 AA BB 0A 01 41"));
        // The mis-typed field leaves OpId at its default of 0, and the field after it is still
        // read.
        Assert.Equal((0u, "A"), (req.OpId, req.Name));
        // Read only inside the if, then break:
        var baowu = BaoWu.DeserializeLengthDelimited(new MemoryStream(Hex("08 8A 01 02 AA BB 90 01 07")));
        Assert.Equal((0u, 7UL), (baowu.Fuwenkeyin, baowu.FuwenkeyinExp));
        // Read only if the type fits, then return from a shared field reader:
        var online = GetPlayerOnlineDataRes.Deserialize(Hex("BA 01 02 AA BB C0 01 05"));
        Assert.Equal((0u, 5u), (online.BabelHistopStar, online.SevenDayCloseStamp));
        // Break to a SkipKey after the switch:
        var player = BattlePlayer.DeserializeLength(new MemoryStream(Hex("82 01 02 AA BB 88 01 07")), 8);
        Assert.Equal((0, 7), (player.SkillId3, player.SkillId4));
    }

    [Fact]
    public void LengthDelimitedReadTakesItsLimitAfterTheLengthPrefix()
    {
        var req = FamilyExpeFightEndReq.DeserializeLengthDelimited(new MemoryStream(Hex("04 08 01 10 05")));
        Assert.Equal((true, 5u), (req.IsEscaped, req.PlayMode));
    }

    [Theory]
    [InlineData("02 00 00", typeof(ProtocolBufferException), "Invalid field id: 0")]
    [InlineData("05 08 01", typeof(EndOfStreamException), null)]
    [InlineData("01 08 96 01", typeof(ProtocolBufferException), "Read past max limit")]
    [InlineData("02 0B 00", typeof(ProtocolBufferException), null)]
    public void MalformedInputEndsInTheCodesException(string hex, Type expected, string message)
    {
        // Each input is read as a length-delimited TestReq; when message is null, only the
        // exception type is checked.
        var e = Assert.Throws(expected, () => TestReq.DeserializeLengthDelimited(new MemoryStream(Hex(hex))));
        if (message != null)
            Assert.StartsWith(message, e.Message);
    }

    [Fact]
    public void RequiredFieldLeftNullFailsToSerialize()
    {
        // Serializing a GameChatContent whose Name is null throws, and ParamName names that field.
        var e = Assert.Throws<ArgumentNullException>(() => GameChatContent.SerializeToBytes(new GameChatContent()));
        Assert.Equal("Name", e.ParamName);
    }
}
