#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  #region Messages
  /// <summary>
  /// Each nested-message property is null when its field was absent, and a null property is left
  /// out of the serialized output. The three uint properties default to 0 and are written even when
  /// 0.
  /// </summary>
  [System.Serializable]
  public class GetPlayerOnlineDataRes {

    /// <summary>
    /// Reads to the end of the stream, so the stream must hold this one message and nothing after
    /// it. Any trailing bytes would be parsed as further fields of this message.
    /// </summary>
    public static GetPlayerOnlineDataRes Deserialize(Stream stream) {
      GetPlayerOnlineDataRes instance = new GetPlayerOnlineDataRes();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, which is the layout
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static GetPlayerOnlineDataRes DeserializeLengthDelimited(Stream stream) {
      GetPlayerOnlineDataRes instance = new GetPlayerOnlineDataRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For callers that already know the body size, for example from an outer prefix. Exactly
    /// length bytes are consumed, and reading past them throws.
    /// </summary>
    public static GetPlayerOnlineDataRes DeserializeLength(Stream stream, int length) {
      GetPlayerOnlineDataRes instance = new GetPlayerOnlineDataRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole buffer is one message body with no length prefix, and the MemoryStream is disposed
    /// once parsing finishes.
    /// </summary>
    public static GetPlayerOnlineDataRes Deserialize(byte[] buffer) {
      GetPlayerOnlineDataRes instance = new GetPlayerOnlineDataRes();
      using (MemoryStream stream = new MemoryStream(buffer)) {
        Deserialize((Stream)stream, instance);
      }
      return instance;
    }

    /// <summary>
    /// Merges into the given instance rather than starting fresh. Fields absent from the buffer
    /// keep their current values, and nested messages present in both are merged instead of
    /// replaced.
    /// </summary>
    public static GetPlayerOnlineDataRes Deserialize(byte[] buffer, GetPlayerOnlineDataRes instance) {
      using (MemoryStream stream = new MemoryStream(buffer)) {
        Deserialize((Stream)stream, instance);
      }
      return instance;
    }

    /// <summary>
    /// A -1 from ReadByte at a key position is the normal end here. An empty stream therefore
    /// returns the instance with every property unchanged.
    /// </summary>
    public static GetPlayerOnlineDataRes Deserialize(Stream stream, GetPlayerOnlineDataRes instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static GetPlayerOnlineDataRes DeserializeLengthDelimited(Stream stream, GetPlayerOnlineDataRes instance) {
      // The limit is an absolute stream position. For example, a prefix of 20 read when Position
      // is then 5 gives a limit of 25. The stream must report Position for this to work.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    public static GetPlayerOnlineDataRes DeserializeLength(Stream stream, int length, GetPlayerOnlineDataRes instance) {
      // Like the length-delimited case, the limit is converted to an absolute position, so a
      // length of 0 reads no fields at all.
      long limit = stream.Position + length;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    private static void ReadUntil(Stream stream, long limit, GetPlayerOnlineDataRes instance) {
      while (true) {
        // Landing exactly on the limit ends the message. Being past it means a field's bytes ran
        // beyond the declared size, which is treated as corrupt input.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike Deserialize, running out of bytes before the limit means the message was
        // truncated, so it throws instead of returning.
        if (keyByte == -1) {
          throw new EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
    }

    /// <summary>
    /// When the property is still null, a new object is created from the stream. Otherwise the
    /// stream is merged into the existing object, so a message field that appears twice is combined
    /// rather than overwritten. Returning current keeps the same reference when ReadField assigns
    /// it back.
    /// </summary>
    private static T ReadMessage<T>(Stream stream, T current, System.Func<Stream, T> create, System.Func<Stream, T, T> merge) where T : class {
      if (current == null) {
        return create(stream);
      }
      merge(stream, current);
      return current;
    }

    private static void ReadField(Stream stream, int keyByte, GetPlayerOnlineDataRes instance) {
      // Fast path on the raw first byte for fields 1 to 15 with wire type 2, whose key is
      // field<<3|2 and fits in one byte. For example, 10 is field 1 and 122 is field 15. There is
      // no case for 66 (field 8), so that key falls through to the generic path. A field 1 to 15
      // sent with any other wire type also falls through.
      switch (keyByte) {
        case 10: instance.PlayerInfo = ReadMessage(stream, instance.PlayerInfo, PlayerInfoNotify.DeserializeLengthDelimited, PlayerInfoNotify.DeserializeLengthDelimited); return;
        case 18: instance.SceneNotify = ReadMessage(stream, instance.SceneNotify, EnterScenePlayerNotify.DeserializeLengthDelimited, EnterScenePlayerNotify.DeserializeLengthDelimited); return;
        case 26: instance.Linesate = ReadMessage(stream, instance.Linesate, ShowLineStateRes.DeserializeLengthDelimited, ShowLineStateRes.DeserializeLengthDelimited); return;
        case 34: instance.Setting = ReadMessage(stream, instance.Setting, SystemSettingsNotify.DeserializeLengthDelimited, SystemSettingsNotify.DeserializeLengthDelimited); return;
        case 42: instance.Time = ReadMessage(stream, instance.Time, SystemTimeNotify.DeserializeLengthDelimited, SystemTimeNotify.DeserializeLengthDelimited); return;
        case 50: instance.FunctionTime = ReadMessage(stream, instance.FunctionTime, FunctionTimesNotify.DeserializeLengthDelimited, FunctionTimesNotify.DeserializeLengthDelimited); return;
        case 58: instance.Playerdata = ReadMessage(stream, instance.Playerdata, PlayerDataNotify.DeserializeLengthDelimited, PlayerDataNotify.DeserializeLengthDelimited); return;
        case 74: instance.TaskInfo = ReadMessage(stream, instance.TaskInfo, TaskGetCurInfoRes.DeserializeLengthDelimited, TaskGetCurInfoRes.DeserializeLengthDelimited); return;
        case 82: instance.SaInfos = ReadMessage(stream, instance.SaInfos, GetSwapActionsRes.DeserializeLengthDelimited, GetSwapActionsRes.DeserializeLengthDelimited); return;
        case 90: instance.COpenTm = ReadMessage(stream, instance.COpenTm, CompeteOpenTimeRes.DeserializeLengthDelimited, CompeteOpenTimeRes.DeserializeLengthDelimited); return;
        case 98: instance.Gtb = ReadMessage(stream, instance.Gtb, GetTimesBuyRes.DeserializeLengthDelimited, GetTimesBuyRes.DeserializeLengthDelimited); return;
        case 106: instance.Ptcpi = ReadMessage(stream, instance.Ptcpi, PTChatPlayerInfoRes.DeserializeLengthDelimited, PTChatPlayerInfoRes.DeserializeLengthDelimited); return;
        case 114: instance.Pvr = ReadMessage(stream, instance.Pvr, PanelViewRes.DeserializeLengthDelimited, PanelViewRes.DeserializeLengthDelimited); return;
        case 122: instance.Pgsh = ReadMessage(stream, instance.Pgsh, PlayerGetSaddleHorsesRes.DeserializeLengthDelimited, PlayerGetSaddleHorsesRes.DeserializeLengthDelimited); return;
      }

      // ReadKey combines the byte already read with any further varint bytes to get the field
      // number and wire type. Fields from 16 up need this: field 16 length-delimited has key 130,
      // encoded as 0x82 then 0x01.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      bool delimited = key.WireType == Wire.LengthDelimited;
      bool varint = key.WireType == Wire.Varint;
      // Each case checks the wire type before reading. A mismatch jumps to default, which skips
      // the value and leaves the property as it was.
      switch (key.Field) {
        case 0:
          // Field number 0 is not valid in protocol buffers. Seeing it usually means the reader
          // has lost its place in the bytes.
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        case 16:
          if (delimited) instance.Cbr = ReadMessage(stream, instance.Cbr, ClothesBagRes.DeserializeLengthDelimited, ClothesBagRes.DeserializeLengthDelimited); else goto default;
          return;
        case 17:
          if (delimited) instance.Csbr = ReadMessage(stream, instance.Csbr, ClothesSkillBagRes.DeserializeLengthDelimited, ClothesSkillBagRes.DeserializeLengthDelimited); else goto default;
          return;
        case 18:
          if (delimited) instance.Lir = ReadMessage(stream, instance.Lir, LotteryInfoRes.DeserializeLengthDelimited, LotteryInfoRes.DeserializeLengthDelimited); else goto default;
          return;
        case 19:
          if (delimited) instance.Vgfcr = ReadMessage(stream, instance.Vgfcr, VipGetFirstChargeRes.DeserializeLengthDelimited, VipGetFirstChargeRes.DeserializeLengthDelimited); else goto default;
          return;
        case 20:
          if (delimited) instance.SInfos = ReadMessage(stream, instance.SInfos, GetStageInfosRes.DeserializeLengthDelimited, GetStageInfosRes.DeserializeLengthDelimited); else goto default;
          return;
        case 21:
          if (delimited) instance.Csi = ReadMessage(stream, instance.Csi, CanSignInRes.DeserializeLengthDelimited, CanSignInRes.DeserializeLengthDelimited); else goto default;
          return;
        case 22:
          if (delimited) instance.Vmc = ReadMessage(stream, instance.Vmc, VipMonthCardRes.DeserializeLengthDelimited, VipMonthCardRes.DeserializeLengthDelimited); else goto default;
          return;
        case 23:
          // Varint fields are plain assignments, so when field 23 appears twice the last value
          // wins. Message fields behave differently because they merge.
          if (varint) instance.BabelHistopStar = ProtocolParser.ReadUInt32(stream); else goto default;
          return;
        case 24:
          if (varint) instance.SevenDayCloseStamp = ProtocolParser.ReadUInt32(stream); else goto default;
          return;
        case 25:
          if (delimited) instance.Server = ReadMessage(stream, instance.Server, ServerInfo.DeserializeLengthDelimited, ServerInfo.DeserializeLengthDelimited); else goto default;
          return;
        case 26:
          if (delimited) instance.Supersaleinfo = ReadMessage(stream, instance.Supersaleinfo, SuperSaleInfoData.DeserializeLengthDelimited, SuperSaleInfoData.DeserializeLengthDelimited); else goto default;
          return;
        case 27:
          if (delimited) instance.Openfundinfo = ReadMessage(stream, instance.Openfundinfo, OpenFundInfoData.DeserializeLengthDelimited, OpenFundInfoData.DeserializeLengthDelimited); else goto default;
          return;
        case 28:
          if (delimited) instance.Privilevelinfo = ReadMessage(stream, instance.Privilevelinfo, PriviLevelInfoData.DeserializeLengthDelimited, PriviLevelInfoData.DeserializeLengthDelimited); else goto default;
          return;
        case 29:
          if (delimited) instance.Git360levelinfo = ReadMessage(stream, instance.Git360levelinfo, Gift360LevelInfoData.DeserializeLengthDelimited, Gift360LevelInfoData.DeserializeLengthDelimited); else goto default;
          return;
        case 30:
          if (delimited) instance.Sougouinfo = ReadMessage(stream, instance.Sougouinfo, SougouRewardInfoData.DeserializeLengthDelimited, SougouRewardInfoData.DeserializeLengthDelimited); else goto default;
          return;
        case 31:
          if (delimited) instance.Duowaninfo = ReadMessage(stream, instance.Duowaninfo, DuowanNewerCardInfoData.DeserializeLengthDelimited, DuowanNewerCardInfoData.DeserializeLengthDelimited); else goto default;
          return;
        case 32:
          if (delimited) instance.VipGift = ReadMessage(stream, instance.VipGift, GetVipInfoRes.DeserializeLengthDelimited, GetVipInfoRes.DeserializeLengthDelimited); else goto default;
          return;
        case 33:
          if (delimited) instance.FunctionAction = ReadMessage(stream, instance.FunctionAction, FunctionActionNotify.DeserializeLengthDelimited, FunctionActionNotify.DeserializeLengthDelimited); else goto default;
          return;
        case 34:
          if (delimited) instance.CardInfo = ReadMessage(stream, instance.CardInfo, CardInfoNotify.DeserializeLengthDelimited, CardInfoNotify.DeserializeLengthDelimited); else goto default;
          return;
        case 35:
          if (delimited) instance.Mobilebindinfo = ReadMessage(stream, instance.Mobilebindinfo, MobileBindInfData.DeserializeLengthDelimited, MobileBindInfData.DeserializeLengthDelimited); else goto default;
          return;
        case 36:
          if (delimited) instance.Weixininfo = ReadMessage(stream, instance.Weixininfo, WeixinCheckInfData.DeserializeLengthDelimited, WeixinCheckInfData.DeserializeLengthDelimited); else goto default;
          return;
        case 37:
          if (delimited) instance.Weiduan = ReadMessage(stream, instance.Weiduan, WeiDuanRewardInfo.DeserializeLengthDelimited, WeiDuanRewardInfo.DeserializeLengthDelimited); else goto default;
          return;
        case 38:
          // Field 38 uses the same varint read as 23 and 24. Its key, 38<<3 = 304, takes two
          // bytes.
          if (varint) instance.FourteenDayCloseStamp = ProtocolParser.ReadUInt32(stream); else goto default;
          return;
        case 39:
          if (delimited) instance.AcdInfo = ReadMessage(stream, instance.AcdInfo, ActivityDropStaticNotify.DeserializeLengthDelimited, ActivityDropStaticNotify.DeserializeLengthDelimited); else goto default;
          return;
        case 40:
          if (delimited) instance.Openchageinfo = ReadMessage(stream, instance.Openchageinfo, OpenChallengeInfo.DeserializeLengthDelimited, OpenChallengeInfo.DeserializeLengthDelimited); else goto default;
          return;
        case 41:
          if (delimited) instance.ValentineSpring = ReadMessage(stream, instance.ValentineSpring, ValentineSpringOpen.DeserializeLengthDelimited, ValentineSpringOpen.DeserializeLengthDelimited); else goto default;
          return;
        case 42:
          if (delimited) instance.Jueroadinfo = ReadMessage(stream, instance.Jueroadinfo, JueRoadInfoData.DeserializeLengthDelimited, JueRoadInfoData.DeserializeLengthDelimited); else goto default;
          return;
        case 43:
          if (delimited) instance.Xunleijinzuan = ReadMessage(stream, instance.Xunleijinzuan, XunleiJinzuanInfoNotify.DeserializeLengthDelimited, XunleiJinzuanInfoNotify.DeserializeLengthDelimited); else goto default;
          return;
        case 44:
          if (delimited) instance.Lucktreeinfo = ReadMessage(stream, instance.Lucktreeinfo, LuckTreeInfoRes.DeserializeLengthDelimited, LuckTreeInfoRes.DeserializeLengthDelimited); else goto default;
          return;
        case 45:
          if (delimited) instance.MineSweepInfo = ReadMessage(stream, instance.MineSweepInfo, MineSweepAllInfoRes.DeserializeLengthDelimited, MineSweepAllInfoRes.DeserializeLengthDelimited); else goto default;
          return;
        case 46:
          if (delimited) instance.Fashion = ReadMessage(stream, instance.Fashion, FashionListRes.DeserializeLengthDelimited, FashionListRes.DeserializeLengthDelimited); else goto default;
          return;
        // Field 1000 has key 1000<<3|2 = 8002. That fits in a two-byte varint, so it decodes the
        // same way as fields 16 to 46.
        case 1000:
          if (delimited) instance.CanGetSignInExtra = ReadMessage(stream, instance.CanGetSignInExtra, CanGetSignInExtraRes.DeserializeLengthDelimited, CanGetSignInExtraRes.DeserializeLengthDelimited); else goto default;
          return;
        case 1001:
          if (delimited) instance.Buydoubleinfo = ReadMessage(stream, instance.Buydoubleinfo, BuyDoublePanelRes.DeserializeLengthDelimited, BuyDoublePanelRes.DeserializeLengthDelimited); else goto default;
          return;
        default:
          // Unknown or mismatched fields are skipped according to their wire type and are not
          // stored. Serializing this instance again therefore drops them.
          ProtocolParser.SkipKey(stream, key);
          return;
      }
    }

    /// <summary>
    /// Null values write nothing. The key is field&lt;&lt;3|2, so field 25 gives 202. The body is
    /// serialized into the scratch buffer first because its length must be written before it and is
    /// only known afterwards.
    /// </summary>
    private static void WriteMessage<T>(Stream stream, MemoryStream buffer, uint field, T value, System.Action<Stream, T> serialize) where T : class {
      if (value == null) {
        return;
      }
      ProtocolParser.WriteUInt32(stream, (field << 3) | 2u);
      // Clears the bytes left by the previous field. Without this, the length would include stale
      // data from the prior message.
      buffer.SetLength(0L);
      serialize(buffer, value);
      uint length = (uint)buffer.Length;
      ProtocolParser.WriteUInt32(stream, length);
      // GetBuffer returns the underlying array, which can be longer than the data. Only length
      // bytes are copied, which avoids the copy ToArray would make.
      stream.Write(buffer.GetBuffer(), 0, (int)length);
    }

    /// <summary>
    /// Wire type 0 makes the key field&lt;&lt;3, so field 23 gives 184. There is no default-value
    /// check, so a 0 is still written as key plus one zero byte.
    /// </summary>
    private static void WriteVarint(Stream stream, uint field, uint value) {
      ProtocolParser.WriteUInt32(stream, field << 3);
      ProtocolParser.WriteUInt32(stream, value);
    }

    public static void Serialize(Stream stream, GetPlayerOnlineDataRes instance) {
      // One pooled buffer serves every WriteMessage call below. Each nested message is fully
      // copied to the stream before the next call clears the buffer, so reuse is sequential and
      // never overlaps.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      WriteMessage(stream, msField, 1, instance.PlayerInfo, PlayerInfoNotify.Serialize);
      WriteMessage(stream, msField, 2, instance.SceneNotify, EnterScenePlayerNotify.Serialize);
      WriteMessage(stream, msField, 3, instance.Linesate, ShowLineStateRes.Serialize);
      WriteMessage(stream, msField, 4, instance.Setting, SystemSettingsNotify.Serialize);
      WriteMessage(stream, msField, 5, instance.Time, SystemTimeNotify.Serialize);
      WriteMessage(stream, msField, 6, instance.FunctionTime, FunctionTimesNotify.Serialize);
      WriteMessage(stream, msField, 7, instance.Playerdata, PlayerDataNotify.Serialize);
      WriteMessage(stream, msField, 9, instance.TaskInfo, TaskGetCurInfoRes.Serialize);
      WriteMessage(stream, msField, 10, instance.SaInfos, GetSwapActionsRes.Serialize);
      WriteMessage(stream, msField, 11, instance.COpenTm, CompeteOpenTimeRes.Serialize);
      WriteMessage(stream, msField, 12, instance.Gtb, GetTimesBuyRes.Serialize);
      WriteMessage(stream, msField, 13, instance.Ptcpi, PTChatPlayerInfoRes.Serialize);
      WriteMessage(stream, msField, 14, instance.Pvr, PanelViewRes.Serialize);
      WriteMessage(stream, msField, 15, instance.Pgsh, PlayerGetSaddleHorsesRes.Serialize);
      WriteMessage(stream, msField, 16, instance.Cbr, ClothesBagRes.Serialize);
      WriteMessage(stream, msField, 17, instance.Csbr, ClothesSkillBagRes.Serialize);
      WriteMessage(stream, msField, 18, instance.Lir, LotteryInfoRes.Serialize);
      WriteMessage(stream, msField, 19, instance.Vgfcr, VipGetFirstChargeRes.Serialize);
      WriteMessage(stream, msField, 20, instance.SInfos, GetStageInfosRes.Serialize);
      WriteMessage(stream, msField, 21, instance.Csi, CanSignInRes.Serialize);
      WriteMessage(stream, msField, 22, instance.Vmc, VipMonthCardRes.Serialize);
      // Fields 23, 24 and 38 are always emitted, even when zero. Output therefore always contains
      // them, unlike the nullable message fields.
      WriteVarint(stream, 23, instance.BabelHistopStar);
      WriteVarint(stream, 24, instance.SevenDayCloseStamp);
      WriteMessage(stream, msField, 25, instance.Server, ServerInfo.Serialize);
      WriteMessage(stream, msField, 26, instance.Supersaleinfo, SuperSaleInfoData.Serialize);
      WriteMessage(stream, msField, 27, instance.Openfundinfo, OpenFundInfoData.Serialize);
      WriteMessage(stream, msField, 28, instance.Privilevelinfo, PriviLevelInfoData.Serialize);
      WriteMessage(stream, msField, 29, instance.Git360levelinfo, Gift360LevelInfoData.Serialize);
      WriteMessage(stream, msField, 30, instance.Sougouinfo, SougouRewardInfoData.Serialize);
      WriteMessage(stream, msField, 31, instance.Duowaninfo, DuowanNewerCardInfoData.Serialize);
      WriteMessage(stream, msField, 32, instance.VipGift, GetVipInfoRes.Serialize);
      WriteMessage(stream, msField, 33, instance.FunctionAction, FunctionActionNotify.Serialize);
      WriteMessage(stream, msField, 34, instance.CardInfo, CardInfoNotify.Serialize);
      WriteMessage(stream, msField, 35, instance.Mobilebindinfo, MobileBindInfData.Serialize);
      WriteMessage(stream, msField, 36, instance.Weixininfo, WeixinCheckInfData.Serialize);
      WriteMessage(stream, msField, 37, instance.Weiduan, WeiDuanRewardInfo.Serialize);
      WriteVarint(stream, 38, instance.FourteenDayCloseStamp);
      WriteMessage(stream, msField, 39, instance.AcdInfo, ActivityDropStaticNotify.Serialize);
      WriteMessage(stream, msField, 40, instance.Openchageinfo, OpenChallengeInfo.Serialize);
      WriteMessage(stream, msField, 41, instance.ValentineSpring, ValentineSpringOpen.Serialize);
      WriteMessage(stream, msField, 42, instance.Jueroadinfo, JueRoadInfoData.Serialize);
      WriteMessage(stream, msField, 43, instance.Xunleijinzuan, XunleiJinzuanInfoNotify.Serialize);
      WriteMessage(stream, msField, 44, instance.Lucktreeinfo, LuckTreeInfoRes.Serialize);
      WriteMessage(stream, msField, 45, instance.MineSweepInfo, MineSweepAllInfoRes.Serialize);
      WriteMessage(stream, msField, 46, instance.Fashion, FashionListRes.Serialize);
      WriteMessage(stream, msField, 1000, instance.CanGetSignInExtra, CanGetSignInExtraRes.Serialize);
      WriteMessage(stream, msField, 1001, instance.Buydoubleinfo, BuyDoublePanelRes.Serialize);
      // Returns the scratch buffer to the shared pool so the next Serialize can reuse it. The pop
      // at the start must stay paired with this push.
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// ToArray copies only the bytes written, so the array is exactly the message body with no
    /// length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(GetPlayerOnlineDataRes instance) {
      using (MemoryStream stream = new MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Serializes to a separate array first so the byte count is known. It then writes that count
    /// as a varint before the body, the layout DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GetPlayerOnlineDataRes instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// 玩家信息
    /// </summary>
    public global::Proto.PlayerInfoNotify PlayerInfo {
      get;set;
    }

    /// <summary>
    /// 进入场景
    /// </summary>
    public global::Proto.EnterScenePlayerNotify SceneNotify {
      get;set;
    }

    /// <summary>
    /// Field 3, read from key byte 26 on the single-byte fast path.
    /// </summary>
    public global::Proto.ShowLineStateRes Linesate {
      get;set;
    }

    /// <summary>
    /// 设置
    /// </summary>
    public global::Proto.SystemSettingsNotify Setting {
      get;set;
    }

    /// <summary>
    /// 服务器时间
    /// </summary>
    public global::Proto.SystemTimeNotify Time {
      get;set;
    }

    /// <summary>
    /// Field 6, read from key byte 50.
    /// </summary>
    public global::Proto.FunctionTimesNotify FunctionTime {
      get;set;
    }

    /// <summary>
    /// 玩家资源
    /// </summary>
    public global::Proto.PlayerDataNotify Playerdata {
      get;set;
    }

    /// <summary>
    /// 当前正在进行的任务
    /// </summary>
    public global::Proto.TaskGetCurInfoRes TaskInfo {
      get;set;
    }

    /// <summary>
    /// Field 10, read from key byte 82.
    /// </summary>
    public global::Proto.GetSwapActionsRes SaInfos {
      get;set;
    }

    /// <summary>
    /// 开启竞技场时间
    /// </summary>
    public global::Proto.CompeteOpenTimeRes COpenTm {
      get;set;
    }

    /// <summary>
    /// Field 12, read from key byte 98.
    /// </summary>
    public global::Proto.GetTimesBuyRes Gtb {
      get;set;
    }

    /// <summary>
    /// 聊天信息
    /// </summary>
    public global::Proto.PTChatPlayerInfoRes Ptcpi {
      get;set;
    }

    /// <summary>
    /// Field 14, read from key byte 114.
    /// </summary>
    public global::Proto.PanelViewRes Pvr {
      get;set;
    }

    /// <summary>
    /// 坐骑：已拥有的坐骑
    /// </summary>
    public global::Proto.PlayerGetSaddleHorsesRes Pgsh {
      get;set;
    }

    /// <summary>
    /// 时装: 时装信息
    /// </summary>
    public global::Proto.ClothesBagRes Cbr {
      get;set;
    }

    /// <summary>
    /// 时装: 时装技能信息
    /// </summary>
    public global::Proto.ClothesSkillBagRes Csbr {
      get;set;
    }

    /// <summary>
    /// Field 18, read from a two-byte key on the generic path. It still has to arrive
    /// length-delimited to be kept.
    /// </summary>
    public global::Proto.LotteryInfoRes Lir {
      get;set;
    }

    /// <summary>
    /// 活动：首充信息
    /// </summary>
    public global::Proto.VipGetFirstChargeRes Vgfcr {
      get;set;
    }

    /// <summary>
    /// Field 20, read from a two-byte key on the generic path and skipped when the wire type is not
    /// length-delimited.
    /// </summary>
    public global::Proto.GetStageInfosRes SInfos {
      get;set;
    }

    /// <summary>
    /// 活动：签到信息
    /// </summary>
    public global::Proto.CanSignInRes Csi {
      get;set;
    }

    /// <summary>
    /// 月卡
    /// </summary>
    public global::Proto.VipMonthCardRes Vmc {
      get;set;
    }

    /// <summary>
    /// 通天塔历史关卡星
    /// </summary>
    public uint BabelHistopStar {
      get;set;
    }

    /// <summary>
    /// 七日活动过期时间戳
    /// </summary>
    public uint SevenDayCloseStamp {
      get;set;
    }

    /// <summary>
    /// 玩家选择服务器
    /// </summary>
    public global::Proto.ServerInfo Server {
      get;set;
    }

    /// <summary>
    /// 超值礼包
    /// </summary>
    public global::Proto.SuperSaleInfoData Supersaleinfo {
      get;set;
    }

    /// <summary>
    /// 开服基金信息
    /// </summary>
    public global::Proto.OpenFundInfoData Openfundinfo {
      get;set;
    }

    /// <summary>
    /// VIP特权礼包信息
    /// </summary>
    public global::Proto.PriviLevelInfoData Privilevelinfo {
      get;set;
    }

    /// <summary>
    /// 360礼包信息
    /// </summary>
    public global::Proto.Gift360LevelInfoData Git360levelinfo {
      get;set;
    }

    /// <summary>
    /// 搜狗加速包信息
    /// </summary>
    public global::Proto.SougouRewardInfoData Sougouinfo {
      get;set;
    }

    /// <summary>
    /// 多玩新版斗卡赏信息
    /// </summary>
    public global::Proto.DuowanNewerCardInfoData Duowaninfo {
      get;set;
    }

    /// <summary>
    /// 领取VIP礼包
    /// </summary>
    public global::Proto.GetVipInfoRes VipGift {
      get;set;
    }

    /// <summary>
    /// Field 33, decoded through the generic key path.
    /// </summary>
    public global::Proto.FunctionActionNotify FunctionAction {
      get;set;
    }

    /// <summary>
    /// Field 34, decoded through the generic key path.
    /// </summary>
    public global::Proto.CardInfoNotify CardInfo {
      get;set;
    }

    /// <summary>
    /// Field 35, decoded through the generic key path.
    /// </summary>
    public global::Proto.MobileBindInfData Mobilebindinfo {
      get;set;
    }

    /// <summary>
    /// 微信签到
    /// </summary>
    public global::Proto.WeixinCheckInfData Weixininfo {
      get;set;
    }

    /// <summary>
    /// 微端领奖
    /// </summary>
    public global::Proto.WeiDuanRewardInfo Weiduan {
      get;set;
    }

    /// <summary>
    /// 十四日活动过期时间戳
    /// </summary>
    public uint FourteenDayCloseStamp {
      get;set;
    }

    /// <summary>
    /// Field 39, written after the field 38 varint during Serialize.
    /// </summary>
    public global::Proto.ActivityDropStaticNotify AcdInfo {
      get;set;
    }

    /// <summary>
    /// 挑战赛状态
    /// </summary>
    public global::Proto.OpenChallengeInfo Openchageinfo {
      get;set;
    }

    /// <summary>
    /// 春节活动
    /// </summary>
    public global::Proto.ValentineSpringOpen ValentineSpring {
      get;set;
    }

    /// <summary>
    /// 绝版赠送
    /// </summary>
    public global::Proto.JueRoadInfoData Jueroadinfo {
      get;set;
    }

    /// <summary>
    /// 迅雷渠道活动
    /// </summary>
    public global::Proto.XunleiJinzuanInfoNotify Xunleijinzuan {
      get;set;
    }

    /// <summary>
    /// Field 44, decoded through the generic key path.
    /// </summary>
    public global::Proto.LuckTreeInfoRes Lucktreeinfo {
      get;set;
    }

    /// <summary>
    /// Field 45, decoded through the generic key path.
    /// </summary>
    public global::Proto.MineSweepAllInfoRes MineSweepInfo {
      get;set;
    }

    /// <summary>
    /// Field 46, the highest field number below 1000.
    /// </summary>
    public global::Proto.FashionListRes Fashion {
      get;set;
    }

    /// <summary>
    /// 玩家是否可以领取签到额外奖励
    /// </summary>
    public global::Proto.CanGetSignInExtraRes CanGetSignInExtra {
      get;set;
    }

    /// <summary>
    /// Field 1001 with key 8010, written last by Serialize.
    /// </summary>
    public global::Proto.BuyDoublePanelRes Buydoubleinfo {
      get;set;
    }
  }

  #endregion

}

#endregion Designer generated code
