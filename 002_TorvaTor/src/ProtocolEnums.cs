/*
 * Declares the enumerations exchanged through Google.Protobuf messages: message identifiers and
 * categories, request outcomes, battle and player states, and resource kinds. Each member carries
 * an OriginalName attribute that keeps the protocol spelling of the name. The library's JSON
 * formatter and parser use that spelling for enum text, while C# code uses the member name. Only
 * the integer value travels in binary messages, so a member can be renamed in C#, but its number
 * must stay equal to the peer's. Every enum has a member equal to 0, which is what a receiver
 * reads when the sender leaves the field unset.
 */
using Google.Protobuf.Reflection;

namespace TorvaTor
{
    public enum E_AUDIO_TYPE
    {
        /// <summary>
        /// Zero is the proto3 default, so a message with no audio type set reads back as
        /// AudioTypeUnknow rather than failing.
        /// </summary>
        [OriginalName("AUDIO_TYPE_UNKNOW")] AudioTypeUnknow = 0,
        [OriginalName("AUDIO_TYPE_HITMINEPROP")] AudioTypeHitmineprop = 1,
        [OriginalName("AUDIO_TYPE_HITCOMPETITORPROP")] AudioTypeHitcompetitorprop = 2,
    }

    /// <summary>
    /// The numbers here do not carry over to E_HIT_TYPE: the attacker is 1 in this enum, but the
    /// attacker gem is 4 there.
    /// </summary>
    public enum E_BATTLE_PLAYER_TYPE
    {
        [OriginalName("BATTLE_PLAYER_Unknow")] BattlePlayerUnknow = 0,
        [OriginalName("BATTLE_PLAYER_Attacker")] BattlePlayerAttacker = 1,
        [OriginalName("BATTLE_PLAYER_Defender")] BattlePlayerDefender = 2,
    }

    /// <summary>
    /// There are three real outcomes plus the unset 0, so code that checks only Win and Lose will
    /// treat BattleResultDogfall (3) and an unset result alike unless it handles both.
    /// </summary>
    public enum E_BATTLE_RESULT
    {
        [OriginalName("BATTLE_RESULT_Unknow")] BattleResultUnknow = 0,
        [OriginalName("BATTLE_RESULT_WIN")] BattleResultWin = 1,
        [OriginalName("BATTLE_RESULT_LOSE")] BattleResultLose = 2,
        [OriginalName("BATTLE_RESULT_DOGFALL")] BattleResultDogfall = 3,
    }

    /// <summary>
    /// MatchAi (2) and Revenge (3) are separate battle kinds from plain Match (1), and 0 means the
    /// type was never set.
    /// </summary>
    public enum E_BATTLE_TYPE
    {
        [OriginalName("BATTLE_TYPE_UNKNOW")] BattleTypeUnknow = 0,
        [OriginalName("BATTLE_TYPE_MATCH")] BattleTypeMatch = 1,
        [OriginalName("BATTLE_TYPE_MATCH_AI")] BattleTypeMatchAi = 2,
        [OriginalName("BATTLE_TYPE_REVENGE")] BattleTypeRevenge = 3,
    }

    /// <summary>
    /// This is a three-state flag in which 0 means unset, so a "nonzero means true" test would read
    /// BooleanNo (2) as true; compare against BooleanYes explicitly.
    /// </summary>
    public enum E_BOOLEAN
    {
        [OriginalName("BOOLEAN_Unknow")] BooleanUnknow = 0,
        [OriginalName("BOOLEAN_Yes")] BooleanYes = 1,
        [OriginalName("BOOLEAN_No")] BooleanNo = 2,
    }

    /// <summary>
    /// ChangeTypeNo (3) is an explicit member of its own and is not the same as the unset
    /// ChangeTypeUnknow (0).
    /// </summary>
    public enum E_CHANGE_TYPE
    {
        [OriginalName("CHANGE_TYPE_Unknow")] ChangeTypeUnknow = 0,
        [OriginalName("CHANGE_TYPE_Up")] ChangeTypeUp = 1,
        [OriginalName("CHANGE_TYPE_Down")] ChangeTypeDown = 2,
        [OriginalName("CHANGE_TYPE_No")] ChangeTypeNo = 3,
    }

    /// <summary>
    /// Values 1 to 6 each name a channel. A C# enum field can hold any int, so a number outside 0
    /// to 6 coming from the peer needs a default branch wherever this enum is switched on.
    /// </summary>
    public enum E_CHANNEL_TYPE
    {
        [OriginalName("CHANNEL_TYPE_Unkown")] ChannelTypeUnkown = 0,
        [OriginalName("CHANNEL_TYPE_PHONE")] ChannelTypePhone = 1,
        [OriginalName("CHANNEL_TYPE_WECHAT")] ChannelTypeWechat = 2,
        [OriginalName("CHANNEL_TYPE_QQ")] ChannelTypeQq = 3,
        [OriginalName("CHANNEL_TYPE_UC")] ChannelTypeUc = 4,
        [OriginalName("CHANNEL_TYPE_XIAOMI")] ChannelTypeXiaomi = 5,
        [OriginalName("CHANNEL_TYPE_360")] ChannelType360 = 6,
    }

    /// <summary>
    /// EffectvalueTypeNone (3) is a declared choice, distinct from the unset EffectvalueTypeUnknow
    /// (0).
    /// </summary>
    public enum E_EFFECTVALUE_TYPE
    {
        [OriginalName("EFFECTVALUE_TYPE_UNKNOW")] EffectvalueTypeUnknow = 0,
        [OriginalName("EFFECTVALUE_TYPE_RATIO")] EffectvalueTypeRatio = 1,
        [OriginalName("EFFECTVALUE_TYPE_ABSOLUTE")] EffectvalueTypeAbsolute = 2,
        [OriginalName("EFFECTVALUE_TYPE_NONE")] EffectvalueTypeNone = 3,
    }

    public enum E_GENDER
    {
        [OriginalName("GENDER_Unknow")] GenderUnknow = 0,
        [OriginalName("GENDER_Male")] GenderMale = 1,
        [OriginalName("GENDER_Female")] GenderFemale = 2,
    }

    /// <summary>
    /// Sides do not alternate by parity. Because HitTypeEdge takes 3, the attacker entries are 1,
    /// 4, 6 and 8 and the defender entries are 2, 5, 7 and 9, so tell the sides apart by member,
    /// not by odd or even.
    /// </summary>
    public enum E_HIT_TYPE
    {
        [OriginalName("HIT_TYPE_UNKNOWN")] HitTypeUnknown = 0,
        [OriginalName("HIT_TYPE_ATTACKER_PADDLE")] HitTypeAttackerPaddle = 1,
        [OriginalName("HIT_TYPE_DEFENDERE_PADDLE")] HitTypeDefenderePaddle = 2,
        [OriginalName("HIT_TYPE_EDGE")] HitTypeEdge = 3,
        [OriginalName("HIT_TYPE_ATTACKER_GEM")] HitTypeAttackerGem = 4,
        [OriginalName("HIT_TYPE_DEFENDERE_GEM")] HitTypeDefendereGem = 5,
        [OriginalName("HIT_TYPE_ATTACKER_PROP")] HitTypeAttackerProp = 6,
        [OriginalName("HIT_TYPE_DEFENDERE_PROP")] HitTypeDefendereProp = 7,
        [OriginalName("HIT_TYPE_ATTACKER_AVATAR")] HitTypeAttackerAvatar = 8,
        [OriginalName("HIT_TYPE_DEFENDERE_AVATAR")] HitTypeDefendereAvatar = 9,
    }

    /// <summary>
    /// Tiers rise numerically in the listed order, Bronze 1 to King 7, with the unset 0 below them
    /// all. A test such as level &gt;= LevelTypeGold therefore matches Gold, Platinum, Diamond,
    /// Master and King.
    /// </summary>
    public enum E_LEVEL_TYPE
    {
        [OriginalName("LEVEL_TYPE_UNKNOW")] LevelTypeUnknow = 0,
        [OriginalName("LEVEL_TYPE_BRONZE")] LevelTypeBronze = 1,
        [OriginalName("LEVEL_TYPE_SILVEL")] LevelTypeSilvel = 2,
        [OriginalName("LEVEL_TYPE_GOLD")] LevelTypeGold = 3,
        [OriginalName("LEVEL_TYPE_PLATINUM")] LevelTypePlatinum = 4,
        [OriginalName("LEVEL_TYPE_DIAMOND")] LevelTypeDiamond = 5,
        [OriginalName("LEVEL_TYPE_MASTER")] LevelTypeMaster = 6,
        [OriginalName("LEVEL_TYPE_KING")] LevelTypeKing = 7,
    }

    /// <summary>
    /// Success is 1, each value from 2 to 5 is a separate non-success outcome, and 0 means the
    /// result field was never set.
    /// </summary>
    public enum E_Login_RESULT
    {
        [OriginalName("Login_RESULT_Unkown")] LoginResultUnkown = 0,
        [OriginalName("Login_RESULT_Success")] LoginResultSuccess = 1,
        [OriginalName("Login_RESULT_Fail")] LoginResultFail = 2,
        [OriginalName("Login_RESULT_UnRegist")] LoginResultUnRegist = 3,
        [OriginalName("Login_RESULT_Lock")] LoginResultLock = 4,
        [OriginalName("Login_RESULT_Overdue")] LoginResultOverdue = 5,
    }

    /// <summary>
    /// Identifiers are grouped by hundreds: 101 to 107 and 199 cover register, login, ping and
    /// related messages; 201 to 212 cover battle; 301 to 308 cover player; 401 and 402 cover world.
    /// The battle, player and world groups sit just above the 200, 300 and 400 of E_MSG_TYPE. A
    /// number outside these ranges still fits in the enum type, so a switch over it needs a default
    /// branch.
    /// </summary>
    public enum E_MSG_ID
    {
        /// <summary>
        /// An unset identifier reads as 0 and lands here, never on a real message.
        /// </summary>
        [OriginalName("MsgID_NeverUse")] MsgIdNeverUse = 0,
        [OriginalName("MsgID_Register")] MsgIdRegister = 101,
        [OriginalName("MsgID_Login")] MsgIdLogin = 102,
        [OriginalName("MsgID_UDPInit")] MsgIdUdpinit = 103,
        [OriginalName("MsgID_Ping")] MsgIdPing = 104,
        [OriginalName("MsgID_GetCaptcha")] MsgIdGetCaptcha = 105,
        [OriginalName("MsgID_NotifyAlert")] MsgIdNotifyAlert = 106,
        [OriginalName("MsgID_Logout")] MsgIdLogout = 107,
        [OriginalName("MsgID_SuperLogin")] MsgIdSuperLogin = 199,
        [OriginalName("MsgID_Battle_Create")] MsgIdBattleCreate = 201,
        [OriginalName("MsgID_Battle_TimeStart")] MsgIdBattleTimeStart = 202,
        [OriginalName("MsgID_Battle_SynCompeteResult")] MsgIdBattleSynCompeteResult = 203,
        [OriginalName("MsgID_Battle_SyncBallPos")] MsgIdBattleSyncBallPos = 204,
        [OriginalName("MsgID_Battle_SynCompeteState")] MsgIdBattleSynCompeteState = 205,
        [OriginalName("MsgID_Battle_UseProp")] MsgIdBattleUseProp = 206,
        [OriginalName("MsgID_Battle_KillTarget")] MsgIdBattleKillTarget = 207,
        [OriginalName("MsgID_Battle_EffectEnd")] MsgIdBattleEffectEnd = 208,
        [OriginalName("MsgID_Battle_SynPaddlePos")] MsgIdBattleSynPaddlePos = 209,
        [OriginalName("MsgID_Battle_SynRound")] MsgIdBattleSynRound = 210,
        [OriginalName("MsgID_Battle_SynHitInfo")] MsgIdBattleSynHitInfo = 211,
        [OriginalName("MsgID_Battle_GainProp")] MsgIdBattleGainProp = 212,
        [OriginalName("MsgID_Player_GetPlayerInfo")] MsgIdPlayerGetPlayerInfo = 301,
        [OriginalName("MsgID_Player_FlushData")] MsgIdPlayerFlushData = 302,
        [OriginalName("MsgID_Player_MatchCompetitor")] MsgIdPlayerMatchCompetitor = 303,
        [OriginalName("MsgID_Player_CancelMatch")] MsgIdPlayerCancelMatch = 304,
        [OriginalName("MsgID_Player_RequestRevenge")] MsgIdPlayerRequestRevenge = 305,
        [OriginalName("MsgID_Player_CancelRevenge")] MsgIdPlayerCancelRevenge = 306,
        [OriginalName("MsgID_Player_ReplyRevenge")] MsgIdPlayerReplyRevenge = 307,
        [OriginalName("MsgID_Player_Fedback")] MsgIdPlayerFedback = 308,
        [OriginalName("MsgID_World_RankData")] MsgIdWorldRankData = 401,
        [OriginalName("MsgID_World_Notice")] MsgIdWorldNotice = 402,
    }

    /// <summary>
    /// Declaration order does not set the values: MsgTypeClose is 9999 even though it is listed
    /// second. Enum.GetValues returns members sorted by value, so it comes last there.
    /// </summary>
    public enum E_MSG_TYPE
    {
        [OriginalName("MsgType_Unknow")] MsgTypeUnknow = 0,
        [OriginalName("MsgType_Close")] MsgTypeClose = 9999,
        [OriginalName("MsgType_Battle")] MsgTypeBattle = 200,
        [OriginalName("MsgType_Player")] MsgTypePlayer = 300,
        [OriginalName("MsgType_World")] MsgTypeWorld = 400,
    }

    public enum E_NOTIFY_RESULT
    {
        [OriginalName("NOTIFY_RESULT_Unknow")] NotifyResultUnknow = 0,
        [OriginalName("NOTIFY_RESULT_TargetOffline")] NotifyResultTargetOffline = 1,
        [OriginalName("NOTIFY_RESULT_BattleCountDown")] NotifyResultBattleCountDown = 2,
        [OriginalName("NOTIFY_RESULT_OtherLogin")] NotifyResultOtherLogin = 3,
        [OriginalName("NOTIFY_RESULT_NewChatMsg")] NotifyResultNewChatMsg = 4,
        [OriginalName("NOTIFY_RESULT_Lock")] NotifyResultLock = 5,
        [OriginalName("NOTIFY_RESULT_Offline")] NotifyResultOffline = 6,
    }

    /// <summary>
    /// The error member takes the 0 slot, so an unset status is never mistaken for any of the three
    /// real states.
    /// </summary>
    public enum E_PLAYER_STATUS
    {
        [OriginalName("PLAYER_STATUS_Error_Unknow")] PlayerStatusErrorUnknow = 0,
        [OriginalName("PLAYER_STATUS_INBATTLE")] PlayerStatusInbattle = 1,
        [OriginalName("PLAYER_STATUS_BATTLE_AVAILABLE")] PlayerStatusBattleAvailable = 2,
        [OriginalName("PLAYER_STATUS_OFFLINE")] PlayerStatusOffline = 3,
    }

    /// <summary>
    /// Agree (1) and Reject (2) are the only decisions; 0 is unset.
    /// </summary>
    public enum E_PROCESS_RESULT
    {
        [OriginalName("PROCESS_RESULT_UNKNOWN")] ProcessResultUnknown = 0,
        [OriginalName("PROCESS_RESULT_AGREE")] ProcessResultAgree = 1,
        [OriginalName("PROCESS_RESULT_REJECT")] ProcessResultReject = 2,
    }

    /// <summary>
    /// Unlike the other enums here, the zero member is a real value, PropTypeNormal. An unset prop
    /// type therefore cannot be told apart from an explicit Normal.
    /// </summary>
    public enum E_PROP_TYPE
    {
        [OriginalName("PROP_TYPE_Normal")] PropTypeNormal = 0,
        [OriginalName("PROP_TYPE_SPEEDUP")] PropTypeSpeedup = 1,
        [OriginalName("PROP_TYPE_TRIPLE")] PropTypeTriple = 2,
        [OriginalName("PROP_TYPE_WIDEN")] PropTypeWiden = 3,
        [OriginalName("PROP_TYPE_REVERSE")] PropTypeReverse = 4,
        [OriginalName("PROP_TYPE_INVINCIBLE")] PropTypeInvincible = 5,
    }

    public enum E_RANK_TYPE
    {
        [OriginalName("RANK_TYPE_Unknow")] RankTypeUnknow = 0,
        [OriginalName("RANK_TYPE_Grade")] RankTypeGrade = 1,
        [OriginalName("RANK_TYPE_Friend")] RankTypeFriend = 2,
        [OriginalName("RANK_TYPE_Charm")] RankTypeCharm = 3,
    }

    /// <summary>
    /// Success is 1, values 2 to 9 each name a different failure reason, and 0 is unset.
    /// </summary>
    public enum E_REGIST_RESULT
    {
        [OriginalName("REGIST_RESULT_Unkown")] RegistResultUnkown = 0,
        [OriginalName("REGIST_RESULT_Success")] RegistResultSuccess = 1,
        [OriginalName("REGIST_RESULT_Fail")] RegistResultFail = 2,
        [OriginalName("REGIST_RESULT_IllegalName")] RegistResultIllegalName = 3,
        [OriginalName("REGIST_RESULT_AvatarIsNull")] RegistResultAvatarIsNull = 4,
        [OriginalName("REGIST_RESULT_NameExists")] RegistResultNameExists = 5,
        [OriginalName("REGIST_RESULT_AvatarSizeError")] RegistResultAvatarSizeError = 6,
        [OriginalName("REGIST_RESULT_GenderIsNull")] RegistResultGenderIsNull = 7,
        [OriginalName("REGIST_RESULT_PhoneIsExist")] RegistResultPhoneIsExist = 8,
        [OriginalName("REGIST_RESULT_FormatError")] RegistResultFormatError = 9,
    }

    public enum E_RESOURCE_TYPE
    {
        [OriginalName("RESOURCE_TYPE_Unknow")] ResourceTypeUnknow = 0,
        [OriginalName("RESOURCE_TYPE_Gold")] ResourceTypeGold = 1,
        [OriginalName("RESOURCE_TYPE_Integral")] ResourceTypeIntegral = 2,
        [OriginalName("RESOURCE_TYPE_Charm")] ResourceTypeCharm = 3,
        [OriginalName("RESOURCE_TYPE_Diamond")] ResourceTypeDiamond = 4,
        [OriginalName("RESOURCE_TYPE_Grade")] ResourceTypeGrade = 5,
        [OriginalName("RESOURCE_TYPE_Name")] ResourceTypeName = 6,
        [OriginalName("RESOURCE_TYPE_Gender")] ResourceTypeGender = 7,
        [OriginalName("RESOURCE_TYPE_Avatar")] ResourceTypeAvatar = 8,
    }

    /// <summary>
    /// Success here is 5, not 1 as in the login, register and universal results, so code shared
    /// across result enums must not assume that 1 means success.
    /// </summary>
    public enum E_REVENGE_RESULT
    {
        [OriginalName("REVENGE_RESULT_Error_Unknow")] RevengeResultErrorUnknow = 0,
        [OriginalName("REVENGE_RESULT_TARGET_INBATTLE")] RevengeResultTargetInbattle = 1,
        [OriginalName("REVENGE_RESULT_TARGET_CANCEL")] RevengeResultTargetCancel = 2,
        [OriginalName("REVENGE_RESULT_TARGET_OVERTIME")] RevengeResultTargetOvertime = 3,
        [OriginalName("REVENGE_RESULT_TARGET_OFFLINE")] RevengeResultTargetOffline = 4,
        [OriginalName("REVENGE_RESULT_TARGET_SUCCESS")] RevengeResultTargetSuccess = 5,
    }

    /// <summary>
    /// Marks which side of a two-party exchange a message is for: 1 is the requester and 2 is the
    /// receiver.
    /// </summary>
    public enum E_UNIVERSAL_MSG_TARGET
    {
        [OriginalName("UNIVERSAL_MSG_TARGET_Unknow")] UniversalMsgTargetUnknow = 0,
        [OriginalName("UNIVERSAL_MSG_TARGET_Requester")] UniversalMsgTargetRequester = 1,
        [OriginalName("UNIVERSAL_MSG_TARGET_Receiver")] UniversalMsgTargetReceiver = 2,
    }

    /// <summary>
    /// A general outcome with Success as 1 and Fail as 2; 0 means the result was left unset.
    /// </summary>
    public enum E_UNIVERSAL_RESULT
    {
        [OriginalName("UNIVERSAL_RESULT_Error_Unknow")] UniversalResultErrorUnknow = 0,
        [OriginalName("UNIVERSAL_RESULT_Success")] UniversalResultSuccess = 1,
        [OriginalName("UNIVERSAL_RESULT_Fail")] UniversalResultFail = 2,
    }
}
