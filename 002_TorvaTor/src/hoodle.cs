#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TorvaTor {

  public sealed partial class PageInfo : pb::IMessage<PageInfo> {
    private static readonly pb::MessageParser<PageInfo> _parser = new pb::MessageParser<PageInfo>(() => new PageInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PageInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PageInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PageInfo(PageInfo other) : this() {
      start_ = other.start_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PageInfo Clone() {
      return new PageInfo(this);
    }

    public const int StartFieldNumber = 1;
    private int start_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Start {
      get { return start_; }
      set {
        start_ = value;
      }
    }

    public const int CountFieldNumber = 2;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PageInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PageInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Start != other.Start) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Start != 0) hash ^= Start.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Start != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Start);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Start != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Start);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PageInfo other) {
      if (other == null) {
        return;
      }
      if (other.Start != 0) {
        Start = other.Start;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Start = input.ReadInt32();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class PlayerNetInfo : pb::IMessage<PlayerNetInfo> {
    private static readonly pb::MessageParser<PlayerNetInfo> _parser = new pb::MessageParser<PlayerNetInfo>(() => new PlayerNetInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerNetInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerNetInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerNetInfo(PlayerNetInfo other) : this() {
      wanIp_ = other.wanIp_;
      lanIp_ = other.lanIp_;
      udpPort_ = other.udpPort_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerNetInfo Clone() {
      return new PlayerNetInfo(this);
    }

    public const int WanIpFieldNumber = 1;
    private string wanIp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string WanIp {
      get { return wanIp_; }
      set {
        wanIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LanIpFieldNumber = 2;
    private string lanIp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LanIp {
      get { return lanIp_; }
      set {
        lanIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int UdpPortFieldNumber = 3;
    private int udpPort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UdpPort {
      get { return udpPort_; }
      set {
        udpPort_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerNetInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerNetInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WanIp != other.WanIp) return false;
      if (LanIp != other.LanIp) return false;
      if (UdpPort != other.UdpPort) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WanIp.Length != 0) hash ^= WanIp.GetHashCode();
      if (LanIp.Length != 0) hash ^= LanIp.GetHashCode();
      if (UdpPort != 0) hash ^= UdpPort.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WanIp.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(WanIp);
      }
      if (LanIp.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LanIp);
      }
      if (UdpPort != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UdpPort);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WanIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WanIp);
      }
      if (LanIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LanIp);
      }
      if (UdpPort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UdpPort);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerNetInfo other) {
      if (other == null) {
        return;
      }
      if (other.WanIp.Length != 0) {
        WanIp = other.WanIp;
      }
      if (other.LanIp.Length != 0) {
        LanIp = other.LanIp;
      }
      if (other.UdpPort != 0) {
        UdpPort = other.UdpPort;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            WanIp = input.ReadString();
            break;
          }
          case 18: {
            LanIp = input.ReadString();
            break;
          }
          case 24: {
            UdpPort = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class PlayerInfo : pb::IMessage<PlayerInfo> {
    private static readonly pb::MessageParser<PlayerInfo> _parser = new pb::MessageParser<PlayerInfo>(() => new PlayerInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfo(PlayerInfo other) : this() {
      id_ = other.id_;
      nickName_ = other.nickName_;
      avatar_ = other.avatar_;
      gender_ = other.gender_;
      grade_ = other.grade_;
      gold_ = other.gold_;
      integral_ = other.integral_;
      charm_ = other.charm_;
      diamond_ = other.diamond_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerInfo Clone() {
      return new PlayerInfo(this);
    }

    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int NickNameFieldNumber = 2;
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AvatarFieldNumber = 3;
    private string avatar_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Avatar {
      get { return avatar_; }
      set {
        avatar_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GenderFieldNumber = 4;
    private global::TorvaTor.E_GENDER gender_ = global::TorvaTor.E_GENDER.GenderUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_GENDER Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    public const int GradeFieldNumber = 5;
    private int grade_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Grade {
      get { return grade_; }
      set {
        grade_ = value;
      }
    }

    public const int GoldFieldNumber = 6;
    private int gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    public const int IntegralFieldNumber = 7;
    private int integral_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Integral {
      get { return integral_; }
      set {
        integral_ = value;
      }
    }

    public const int CharmFieldNumber = 8;
    private int charm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Charm {
      get { return charm_; }
      set {
        charm_ = value;
      }
    }

    public const int DiamondFieldNumber = 9;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (NickName != other.NickName) return false;
      if (Avatar != other.Avatar) return false;
      if (Gender != other.Gender) return false;
      if (Grade != other.Grade) return false;
      if (Gold != other.Gold) return false;
      if (Integral != other.Integral) return false;
      if (Charm != other.Charm) return false;
      if (Diamond != other.Diamond) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (Avatar.Length != 0) hash ^= Avatar.GetHashCode();
      if (Gender != global::TorvaTor.E_GENDER.GenderUnknow) hash ^= Gender.GetHashCode();
      if (Grade != 0) hash ^= Grade.GetHashCode();
      if (Gold != 0) hash ^= Gold.GetHashCode();
      if (Integral != 0) hash ^= Integral.GetHashCode();
      if (Charm != 0) hash ^= Charm.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (NickName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(NickName);
      }
      if (Avatar.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Avatar);
      }
      if (Gender != global::TorvaTor.E_GENDER.GenderUnknow) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Gender);
      }
      if (Grade != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Grade);
      }
      if (Gold != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Gold);
      }
      if (Integral != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Integral);
      }
      if (Charm != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Charm);
      }
      if (Diamond != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Diamond);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (Avatar.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Avatar);
      }
      if (Gender != global::TorvaTor.E_GENDER.GenderUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Gender);
      }
      if (Grade != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Grade);
      }
      if (Gold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
      }
      if (Integral != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Integral);
      }
      if (Charm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Charm);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.Avatar.Length != 0) {
        Avatar = other.Avatar;
      }
      if (other.Gender != global::TorvaTor.E_GENDER.GenderUnknow) {
        Gender = other.Gender;
      }
      if (other.Grade != 0) {
        Grade = other.Grade;
      }
      if (other.Gold != 0) {
        Gold = other.Gold;
      }
      if (other.Integral != 0) {
        Integral = other.Integral;
      }
      if (other.Charm != 0) {
        Charm = other.Charm;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            NickName = input.ReadString();
            break;
          }
          case 26: {
            Avatar = input.ReadString();
            break;
          }
          case 32: {
            Gender = (global::TorvaTor.E_GENDER) input.ReadEnum();
            break;
          }
          case 40: {
            Grade = input.ReadInt32();
            break;
          }
          case 48: {
            Gold = input.ReadInt32();
            break;
          }
          case 56: {
            Integral = input.ReadInt32();
            break;
          }
          case 64: {
            Charm = input.ReadInt32();
            break;
          }
          case 72: {
            Diamond = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class PlayerBattleInfo : pb::IMessage<PlayerBattleInfo> {
    private static readonly pb::MessageParser<PlayerBattleInfo> _parser = new pb::MessageParser<PlayerBattleInfo>(() => new PlayerBattleInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerBattleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerBattleInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerBattleInfo(PlayerBattleInfo other) : this() {
      baseInfo_ = other.baseInfo_ != null ? other.baseInfo_.Clone() : null;
      totalWinRate_ = other.totalWinRate_;
      latelyWinRate_ = other.latelyWinRate_;
      netInfo_ = other.netInfo_ != null ? other.netInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerBattleInfo Clone() {
      return new PlayerBattleInfo(this);
    }

    public const int BaseInfoFieldNumber = 1;
    private global::TorvaTor.PlayerInfo baseInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PlayerInfo BaseInfo {
      get { return baseInfo_; }
      set {
        baseInfo_ = value;
      }
    }

    public const int TotalWinRateFieldNumber = 2;
    private int totalWinRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalWinRate {
      get { return totalWinRate_; }
      set {
        totalWinRate_ = value;
      }
    }

    public const int LatelyWinRateFieldNumber = 3;
    private int latelyWinRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LatelyWinRate {
      get { return latelyWinRate_; }
      set {
        latelyWinRate_ = value;
      }
    }

    public const int NetInfoFieldNumber = 4;
    private global::TorvaTor.PlayerNetInfo netInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PlayerNetInfo NetInfo {
      get { return netInfo_; }
      set {
        netInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerBattleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerBattleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      if (TotalWinRate != other.TotalWinRate) return false;
      if (LatelyWinRate != other.LatelyWinRate) return false;
      if (!object.Equals(NetInfo, other.NetInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      if (TotalWinRate != 0) hash ^= TotalWinRate.GetHashCode();
      if (LatelyWinRate != 0) hash ^= LatelyWinRate.GetHashCode();
      if (netInfo_ != null) hash ^= NetInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (baseInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BaseInfo);
      }
      if (TotalWinRate != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TotalWinRate);
      }
      if (LatelyWinRate != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LatelyWinRate);
      }
      if (netInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(NetInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (baseInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      if (TotalWinRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalWinRate);
      }
      if (LatelyWinRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LatelyWinRate);
      }
      if (netInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NetInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerBattleInfo other) {
      if (other == null) {
        return;
      }
      if (other.baseInfo_ != null) {
        if (baseInfo_ == null) {
          BaseInfo = new global::TorvaTor.PlayerInfo();
        }
        BaseInfo.MergeFrom(other.BaseInfo);
      }
      if (other.TotalWinRate != 0) {
        TotalWinRate = other.TotalWinRate;
      }
      if (other.LatelyWinRate != 0) {
        LatelyWinRate = other.LatelyWinRate;
      }
      if (other.netInfo_ != null) {
        if (netInfo_ == null) {
          NetInfo = new global::TorvaTor.PlayerNetInfo();
        }
        NetInfo.MergeFrom(other.NetInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (baseInfo_ == null) {
              BaseInfo = new global::TorvaTor.PlayerInfo();
            }
            input.ReadMessage(BaseInfo);
            break;
          }
          case 16: {
            TotalWinRate = input.ReadInt32();
            break;
          }
          case 24: {
            LatelyWinRate = input.ReadInt32();
            break;
          }
          case 34: {
            if (netInfo_ == null) {
              NetInfo = new global::TorvaTor.PlayerNetInfo();
            }
            input.ReadMessage(NetInfo);
            break;
          }
        }
      }
    }
  }

  public sealed partial class PlayerRankInfo : pb::IMessage<PlayerRankInfo> {
    private static readonly pb::MessageParser<PlayerRankInfo> _parser = new pb::MessageParser<PlayerRankInfo>(() => new PlayerRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerRankInfo(PlayerRankInfo other) : this() {
      baseInfo_ = other.baseInfo_ != null ? other.baseInfo_.Clone() : null;
      value_ = other.value_;
      rank_ = other.rank_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerRankInfo Clone() {
      return new PlayerRankInfo(this);
    }

    public const int BaseInfoFieldNumber = 1;
    private global::TorvaTor.PlayerInfo baseInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PlayerInfo BaseInfo {
      get { return baseInfo_; }
      set {
        baseInfo_ = value;
      }
    }

    public const int ValueFieldNumber = 2;
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    public const int RankFieldNumber = 3;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      if (Value != other.Value) return false;
      if (Rank != other.Rank) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (baseInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BaseInfo);
      }
      if (Value != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Value);
      }
      if (Rank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Rank);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (baseInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerRankInfo other) {
      if (other == null) {
        return;
      }
      if (other.baseInfo_ != null) {
        if (baseInfo_ == null) {
          BaseInfo = new global::TorvaTor.PlayerInfo();
        }
        BaseInfo.MergeFrom(other.BaseInfo);
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (baseInfo_ == null) {
              BaseInfo = new global::TorvaTor.PlayerInfo();
            }
            input.ReadMessage(BaseInfo);
            break;
          }
          case 16: {
            Value = input.ReadInt32();
            break;
          }
          case 24: {
            Rank = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class Position : pb::IMessage<Position> {
    private static readonly pb::MessageParser<Position> _parser = new pb::MessageParser<Position>(() => new Position());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Position> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Position() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Position(Position other) : this() {
      x_ = other.x_;
      y_ = other.y_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Position Clone() {
      return new Position(this);
    }

    public const int XFieldNumber = 1;
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    public const int YFieldNumber = 2;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Position);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Position other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (X != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Y);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (X != 0F) {
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Position other) {
      if (other == null) {
        return;
      }
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            X = input.ReadFloat();
            break;
          }
          case 21: {
            Y = input.ReadFloat();
            break;
          }
        }
      }
    }
  }

  public sealed partial class Prop : pb::IMessage<Prop> {
    private static readonly pb::MessageParser<Prop> _parser = new pb::MessageParser<Prop>(() => new Prop());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Prop> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Prop() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Prop(Prop other) : this() {
      id_ = other.id_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Prop Clone() {
      return new Prop(this);
    }

    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int TypeFieldNumber = 2;
    private global::TorvaTor.E_PROP_TYPE type_ = global::TorvaTor.E_PROP_TYPE.PropTypeNormal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_PROP_TYPE Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Prop);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Prop other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Type != global::TorvaTor.E_PROP_TYPE.PropTypeNormal) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Type != global::TorvaTor.E_PROP_TYPE.PropTypeNormal) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Type != global::TorvaTor.E_PROP_TYPE.PropTypeNormal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Prop other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Type != global::TorvaTor.E_PROP_TYPE.PropTypeNormal) {
        Type = other.Type;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Type = (global::TorvaTor.E_PROP_TYPE) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class GridPos : pb::IMessage<GridPos> {
    private static readonly pb::MessageParser<GridPos> _parser = new pb::MessageParser<GridPos>(() => new GridPos());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GridPos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GridPos() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GridPos(GridPos other) : this() {
      row_ = other.row_;
      col_ = other.col_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GridPos Clone() {
      return new GridPos(this);
    }

    public const int RowFieldNumber = 1;
    private int row_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Row {
      get { return row_; }
      set {
        row_ = value;
      }
    }

    public const int ColFieldNumber = 2;
    private int col_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Col {
      get { return col_; }
      set {
        col_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GridPos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GridPos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Row != other.Row) return false;
      if (Col != other.Col) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Row != 0) hash ^= Row.GetHashCode();
      if (Col != 0) hash ^= Col.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Row != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Row);
      }
      if (Col != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Col);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Row != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Row);
      }
      if (Col != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Col);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GridPos other) {
      if (other == null) {
        return;
      }
      if (other.Row != 0) {
        Row = other.Row;
      }
      if (other.Col != 0) {
        Col = other.Col;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Row = input.ReadInt32();
            break;
          }
          case 16: {
            Col = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class Grid : pb::IMessage<Grid> {
    private static readonly pb::MessageParser<Grid> _parser = new pb::MessageParser<Grid>(() => new Grid());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Grid> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Grid() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Grid(Grid other) : this() {
      id_ = other.id_;
      pos_ = other.pos_ != null ? other.pos_.Clone() : null;
      blockId_ = other.blockId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Grid Clone() {
      return new Grid(this);
    }

    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int PosFieldNumber = 2;
    private global::TorvaTor.GridPos pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.GridPos Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    public const int BlockIdFieldNumber = 3;
    private int blockId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlockId {
      get { return blockId_; }
      set {
        blockId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Grid);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Grid other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      if (BlockId != other.BlockId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (BlockId != 0) hash ^= BlockId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (pos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Pos);
      }
      if (BlockId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BlockId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (BlockId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlockId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Grid other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          Pos = new global::TorvaTor.GridPos();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.BlockId != 0) {
        BlockId = other.BlockId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            if (pos_ == null) {
              Pos = new global::TorvaTor.GridPos();
            }
            input.ReadMessage(Pos);
            break;
          }
          case 24: {
            BlockId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class Ball : pb::IMessage<Ball> {
    private static readonly pb::MessageParser<Ball> _parser = new pb::MessageParser<Ball>(() => new Ball());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Ball> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ball() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ball(Ball other) : this() {
      id_ = other.id_;
      pos_ = other.pos_ != null ? other.pos_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ball Clone() {
      return new Ball(this);
    }

    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int PosFieldNumber = 2;
    private global::TorvaTor.Position pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.Position Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Ball);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Ball other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (pos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Pos);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Ball other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          Pos = new global::TorvaTor.Position();
        }
        Pos.MergeFrom(other.Pos);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            if (pos_ == null) {
              Pos = new global::TorvaTor.Position();
            }
            input.ReadMessage(Pos);
            break;
          }
        }
      }
    }
  }

  public sealed partial class ResourceData : pb::IMessage<ResourceData> {
    private static readonly pb::MessageParser<ResourceData> _parser = new pb::MessageParser<ResourceData>(() => new ResourceData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResourceData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceData(ResourceData other) : this() {
      resType_ = other.resType_;
      value_ = other.value_;
      str_ = other.str_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceData Clone() {
      return new ResourceData(this);
    }

    public const int ResTypeFieldNumber = 1;
    private global::TorvaTor.E_RESOURCE_TYPE resType_ = global::TorvaTor.E_RESOURCE_TYPE.ResourceTypeUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_RESOURCE_TYPE ResType {
      get { return resType_; }
      set {
        resType_ = value;
      }
    }

    public const int ValueFieldNumber = 2;
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    public const int StrFieldNumber = 3;
    private string str_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Str {
      get { return str_; }
      set {
        str_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResourceData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResourceData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ResType != other.ResType) return false;
      if (Value != other.Value) return false;
      if (Str != other.Str) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ResType != global::TorvaTor.E_RESOURCE_TYPE.ResourceTypeUnknow) hash ^= ResType.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      if (Str.Length != 0) hash ^= Str.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ResType != global::TorvaTor.E_RESOURCE_TYPE.ResourceTypeUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ResType);
      }
      if (Value != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Value);
      }
      if (Str.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Str);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ResType != global::TorvaTor.E_RESOURCE_TYPE.ResourceTypeUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResType);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      if (Str.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Str);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResourceData other) {
      if (other == null) {
        return;
      }
      if (other.ResType != global::TorvaTor.E_RESOURCE_TYPE.ResourceTypeUnknow) {
        ResType = other.ResType;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      if (other.Str.Length != 0) {
        Str = other.Str;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ResType = (global::TorvaTor.E_RESOURCE_TYPE) input.ReadEnum();
            break;
          }
          case 16: {
            Value = input.ReadInt32();
            break;
          }
          case 26: {
            Str = input.ReadString();
            break;
          }
        }
      }
    }
  }

  public sealed partial class ServerInfo : pb::IMessage<ServerInfo> {
    private static readonly pb::MessageParser<ServerInfo> _parser = new pb::MessageParser<ServerInfo>(() => new ServerInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInfo(ServerInfo other) : this() {
      host_ = other.host_;
      port_ = other.port_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInfo Clone() {
      return new ServerInfo(this);
    }

    public const int HostFieldNumber = 1;
    private string host_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Host {
      get { return host_; }
      set {
        host_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PortFieldNumber = 2;
    private int port_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Port {
      get { return port_; }
      set {
        port_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ServerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Host != other.Host) return false;
      if (Port != other.Port) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Host.Length != 0) hash ^= Host.GetHashCode();
      if (Port != 0) hash ^= Port.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Host.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Host);
      }
      if (Port != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Port);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Host.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Host);
      }
      if (Port != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Port);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServerInfo other) {
      if (other == null) {
        return;
      }
      if (other.Host.Length != 0) {
        Host = other.Host;
      }
      if (other.Port != 0) {
        Port = other.Port;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Host = input.ReadString();
            break;
          }
          case 16: {
            Port = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_Register : pb::IMessage<C2S_Register> {
    private static readonly pb::MessageParser<C2S_Register> _parser = new pb::MessageParser<C2S_Register>(() => new C2S_Register());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_Register> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Register() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Register(C2S_Register other) : this() {
      channel_ = other.channel_;
      account_ = other.account_;
      captcha_ = other.captcha_;
      avatarData_ = other.avatarData_;
      avatarUrl_ = other.avatarUrl_;
      nickName_ = other.nickName_;
      gender_ = other.gender_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Register Clone() {
      return new C2S_Register(this);
    }

    public const int ChannelFieldNumber = 1;
    private global::TorvaTor.E_CHANNEL_TYPE channel_ = global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_CHANNEL_TYPE Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    public const int AccountFieldNumber = 2;
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CaptchaFieldNumber = 3;
    private string captcha_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Captcha {
      get { return captcha_; }
      set {
        captcha_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AvatarDataFieldNumber = 4;
    private pb::ByteString avatarData_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString AvatarData {
      get { return avatarData_; }
      set {
        avatarData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AvatarUrlFieldNumber = 5;
    private string avatarUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AvatarUrl {
      get { return avatarUrl_; }
      set {
        avatarUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NickNameFieldNumber = 6;
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GenderFieldNumber = 7;
    private global::TorvaTor.E_GENDER gender_ = global::TorvaTor.E_GENDER.GenderUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_GENDER Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_Register);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_Register other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Channel != other.Channel) return false;
      if (Account != other.Account) return false;
      if (Captcha != other.Captcha) return false;
      if (AvatarData != other.AvatarData) return false;
      if (AvatarUrl != other.AvatarUrl) return false;
      if (NickName != other.NickName) return false;
      if (Gender != other.Gender) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) hash ^= Channel.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Captcha.Length != 0) hash ^= Captcha.GetHashCode();
      if (AvatarData.Length != 0) hash ^= AvatarData.GetHashCode();
      if (AvatarUrl.Length != 0) hash ^= AvatarUrl.GetHashCode();
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (Gender != global::TorvaTor.E_GENDER.GenderUnknow) hash ^= Gender.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Channel);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Account);
      }
      if (Captcha.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Captcha);
      }
      if (AvatarData.Length != 0) {
        output.WriteRawTag(34);
        output.WriteBytes(AvatarData);
      }
      if (AvatarUrl.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(AvatarUrl);
      }
      if (NickName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(NickName);
      }
      if (Gender != global::TorvaTor.E_GENDER.GenderUnknow) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Gender);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Captcha.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Captcha);
      }
      if (AvatarData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(AvatarData);
      }
      if (AvatarUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AvatarUrl);
      }
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (Gender != global::TorvaTor.E_GENDER.GenderUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Gender);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_Register other) {
      if (other == null) {
        return;
      }
      if (other.Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        Channel = other.Channel;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Captcha.Length != 0) {
        Captcha = other.Captcha;
      }
      if (other.AvatarData.Length != 0) {
        AvatarData = other.AvatarData;
      }
      if (other.AvatarUrl.Length != 0) {
        AvatarUrl = other.AvatarUrl;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.Gender != global::TorvaTor.E_GENDER.GenderUnknow) {
        Gender = other.Gender;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Channel = (global::TorvaTor.E_CHANNEL_TYPE) input.ReadEnum();
            break;
          }
          case 18: {
            Account = input.ReadString();
            break;
          }
          case 26: {
            Captcha = input.ReadString();
            break;
          }
          case 34: {
            AvatarData = input.ReadBytes();
            break;
          }
          case 42: {
            AvatarUrl = input.ReadString();
            break;
          }
          case 50: {
            NickName = input.ReadString();
            break;
          }
          case 56: {
            Gender = (global::TorvaTor.E_GENDER) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_Register : pb::IMessage<S2C_Register> {
    private static readonly pb::MessageParser<S2C_Register> _parser = new pb::MessageParser<S2C_Register>(() => new S2C_Register());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_Register> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Register() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Register(S2C_Register other) : this() {
      result_ = other.result_;
      resourceUrl_ = other.resourceUrl_;
      password_ = other.password_;
      playerInfo_ = other.playerInfo_ != null ? other.playerInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Register Clone() {
      return new S2C_Register(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_REGIST_RESULT result_ = global::TorvaTor.E_REGIST_RESULT.RegistResultUnkown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_REGIST_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int ResourceUrlFieldNumber = 2;
    private string resourceUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResourceUrl {
      get { return resourceUrl_; }
      set {
        resourceUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PasswordFieldNumber = 3;
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PlayerInfoFieldNumber = 4;
    private global::TorvaTor.PlayerInfo playerInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PlayerInfo PlayerInfo {
      get { return playerInfo_; }
      set {
        playerInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_Register);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_Register other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (ResourceUrl != other.ResourceUrl) return false;
      if (Password != other.Password) return false;
      if (!object.Equals(PlayerInfo, other.PlayerInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_REGIST_RESULT.RegistResultUnkown) hash ^= Result.GetHashCode();
      if (ResourceUrl.Length != 0) hash ^= ResourceUrl.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (playerInfo_ != null) hash ^= PlayerInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_REGIST_RESULT.RegistResultUnkown) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (ResourceUrl.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ResourceUrl);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
      if (playerInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(PlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_REGIST_RESULT.RegistResultUnkown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (ResourceUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResourceUrl);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (playerInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_Register other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_REGIST_RESULT.RegistResultUnkown) {
        Result = other.Result;
      }
      if (other.ResourceUrl.Length != 0) {
        ResourceUrl = other.ResourceUrl;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.playerInfo_ != null) {
        if (playerInfo_ == null) {
          PlayerInfo = new global::TorvaTor.PlayerInfo();
        }
        PlayerInfo.MergeFrom(other.PlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_REGIST_RESULT) input.ReadEnum();
            break;
          }
          case 18: {
            ResourceUrl = input.ReadString();
            break;
          }
          case 26: {
            Password = input.ReadString();
            break;
          }
          case 34: {
            if (playerInfo_ == null) {
              PlayerInfo = new global::TorvaTor.PlayerInfo();
            }
            input.ReadMessage(PlayerInfo);
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_Login : pb::IMessage<C2S_Login> {
    private static readonly pb::MessageParser<C2S_Login> _parser = new pb::MessageParser<C2S_Login>(() => new C2S_Login());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_Login> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Login() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Login(C2S_Login other) : this() {
      channel_ = other.channel_;
      account_ = other.account_;
      password_ = other.password_;
      lanIp_ = other.lanIp_;
      normal_ = other.normal_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Login Clone() {
      return new C2S_Login(this);
    }

    public const int ChannelFieldNumber = 1;
    private global::TorvaTor.E_CHANNEL_TYPE channel_ = global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_CHANNEL_TYPE Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    public const int AccountFieldNumber = 2;
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PasswordFieldNumber = 3;
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LanIpFieldNumber = 4;
    private string lanIp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LanIp {
      get { return lanIp_; }
      set {
        lanIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NormalFieldNumber = 5;
    private bool normal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Normal {
      get { return normal_; }
      set {
        normal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_Login);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_Login other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Channel != other.Channel) return false;
      if (Account != other.Account) return false;
      if (Password != other.Password) return false;
      if (LanIp != other.LanIp) return false;
      if (Normal != other.Normal) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) hash ^= Channel.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (LanIp.Length != 0) hash ^= LanIp.GetHashCode();
      if (Normal != false) hash ^= Normal.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Channel);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Account);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
      if (LanIp.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(LanIp);
      }
      if (Normal != false) {
        output.WriteRawTag(40);
        output.WriteBool(Normal);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (LanIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LanIp);
      }
      if (Normal != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_Login other) {
      if (other == null) {
        return;
      }
      if (other.Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        Channel = other.Channel;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.LanIp.Length != 0) {
        LanIp = other.LanIp;
      }
      if (other.Normal != false) {
        Normal = other.Normal;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Channel = (global::TorvaTor.E_CHANNEL_TYPE) input.ReadEnum();
            break;
          }
          case 18: {
            Account = input.ReadString();
            break;
          }
          case 26: {
            Password = input.ReadString();
            break;
          }
          case 34: {
            LanIp = input.ReadString();
            break;
          }
          case 40: {
            Normal = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_Login : pb::IMessage<S2C_Login> {
    private static readonly pb::MessageParser<S2C_Login> _parser = new pb::MessageParser<S2C_Login>(() => new S2C_Login());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_Login> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Login() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Login(S2C_Login other) : this() {
      result_ = other.result_;
      channel_ = other.channel_;
      resourceUrl_ = other.resourceUrl_;
      password_ = other.password_;
      playerInfo_ = other.playerInfo_ != null ? other.playerInfo_.Clone() : null;
      lockTime_ = other.lockTime_;
      key_ = other.key_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Login Clone() {
      return new S2C_Login(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_Login_RESULT result_ = global::TorvaTor.E_Login_RESULT.LoginResultUnkown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_Login_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int ChannelFieldNumber = 2;
    private global::TorvaTor.E_CHANNEL_TYPE channel_ = global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_CHANNEL_TYPE Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    public const int ResourceUrlFieldNumber = 3;
    private string resourceUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResourceUrl {
      get { return resourceUrl_; }
      set {
        resourceUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PasswordFieldNumber = 4;
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PlayerInfoFieldNumber = 5;
    private global::TorvaTor.PlayerInfo playerInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PlayerInfo PlayerInfo {
      get { return playerInfo_; }
      set {
        playerInfo_ = value;
      }
    }

    public const int LockTimeFieldNumber = 6;
    private int lockTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LockTime {
      get { return lockTime_; }
      set {
        lockTime_ = value;
      }
    }

    public const int KeyFieldNumber = 7;
    private string key_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Key {
      get { return key_; }
      set {
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_Login);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_Login other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Channel != other.Channel) return false;
      if (ResourceUrl != other.ResourceUrl) return false;
      if (Password != other.Password) return false;
      if (!object.Equals(PlayerInfo, other.PlayerInfo)) return false;
      if (LockTime != other.LockTime) return false;
      if (Key != other.Key) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_Login_RESULT.LoginResultUnkown) hash ^= Result.GetHashCode();
      if (Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) hash ^= Channel.GetHashCode();
      if (ResourceUrl.Length != 0) hash ^= ResourceUrl.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (playerInfo_ != null) hash ^= PlayerInfo.GetHashCode();
      if (LockTime != 0) hash ^= LockTime.GetHashCode();
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_Login_RESULT.LoginResultUnkown) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Channel);
      }
      if (ResourceUrl.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ResourceUrl);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Password);
      }
      if (playerInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(PlayerInfo);
      }
      if (LockTime != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(LockTime);
      }
      if (Key.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Key);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_Login_RESULT.LoginResultUnkown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (ResourceUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResourceUrl);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (playerInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInfo);
      }
      if (LockTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LockTime);
      }
      if (Key.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_Login other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_Login_RESULT.LoginResultUnkown) {
        Result = other.Result;
      }
      if (other.Channel != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        Channel = other.Channel;
      }
      if (other.ResourceUrl.Length != 0) {
        ResourceUrl = other.ResourceUrl;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.playerInfo_ != null) {
        if (playerInfo_ == null) {
          PlayerInfo = new global::TorvaTor.PlayerInfo();
        }
        PlayerInfo.MergeFrom(other.PlayerInfo);
      }
      if (other.LockTime != 0) {
        LockTime = other.LockTime;
      }
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_Login_RESULT) input.ReadEnum();
            break;
          }
          case 16: {
            Channel = (global::TorvaTor.E_CHANNEL_TYPE) input.ReadEnum();
            break;
          }
          case 26: {
            ResourceUrl = input.ReadString();
            break;
          }
          case 34: {
            Password = input.ReadString();
            break;
          }
          case 42: {
            if (playerInfo_ == null) {
              PlayerInfo = new global::TorvaTor.PlayerInfo();
            }
            input.ReadMessage(PlayerInfo);
            break;
          }
          case 48: {
            LockTime = input.ReadInt32();
            break;
          }
          case 58: {
            Key = input.ReadString();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_SuperLogin : pb::IMessage<C2S_SuperLogin> {
    private static readonly pb::MessageParser<C2S_SuperLogin> _parser = new pb::MessageParser<C2S_SuperLogin>(() => new C2S_SuperLogin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_SuperLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SuperLogin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SuperLogin(C2S_SuperLogin other) : this() {
      loginType_ = other.loginType_;
      account_ = other.account_;
      lanIp_ = other.lanIp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SuperLogin Clone() {
      return new C2S_SuperLogin(this);
    }

    public const int LoginTypeFieldNumber = 1;
    private global::TorvaTor.E_CHANNEL_TYPE loginType_ = global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_CHANNEL_TYPE LoginType {
      get { return loginType_; }
      set {
        loginType_ = value;
      }
    }

    public const int AccountFieldNumber = 2;
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LanIpFieldNumber = 4;
    private string lanIp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LanIp {
      get { return lanIp_; }
      set {
        lanIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_SuperLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_SuperLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LoginType != other.LoginType) return false;
      if (Account != other.Account) return false;
      if (LanIp != other.LanIp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LoginType != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) hash ^= LoginType.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (LanIp.Length != 0) hash ^= LanIp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LoginType != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        output.WriteRawTag(8);
        output.WriteEnum((int) LoginType);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Account);
      }
      if (LanIp.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(LanIp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LoginType != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LoginType);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (LanIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LanIp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_SuperLogin other) {
      if (other == null) {
        return;
      }
      if (other.LoginType != global::TorvaTor.E_CHANNEL_TYPE.ChannelTypeUnkown) {
        LoginType = other.LoginType;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.LanIp.Length != 0) {
        LanIp = other.LanIp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            LoginType = (global::TorvaTor.E_CHANNEL_TYPE) input.ReadEnum();
            break;
          }
          case 18: {
            Account = input.ReadString();
            break;
          }
          case 34: {
            LanIp = input.ReadString();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_SuperLogin : pb::IMessage<S2C_SuperLogin> {
    private static readonly pb::MessageParser<S2C_SuperLogin> _parser = new pb::MessageParser<S2C_SuperLogin>(() => new S2C_SuperLogin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_SuperLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SuperLogin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SuperLogin(S2C_SuperLogin other) : this() {
      result_ = other.result_;
      resourceUrl_ = other.resourceUrl_;
      password_ = other.password_;
      playerInfo_ = other.playerInfo_ != null ? other.playerInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SuperLogin Clone() {
      return new S2C_SuperLogin(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_RESULT result_ = global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int ResourceUrlFieldNumber = 2;
    private string resourceUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResourceUrl {
      get { return resourceUrl_; }
      set {
        resourceUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PasswordFieldNumber = 3;
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PlayerInfoFieldNumber = 4;
    private global::TorvaTor.PlayerInfo playerInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PlayerInfo PlayerInfo {
      get { return playerInfo_; }
      set {
        playerInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_SuperLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_SuperLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (ResourceUrl != other.ResourceUrl) return false;
      if (Password != other.Password) return false;
      if (!object.Equals(PlayerInfo, other.PlayerInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) hash ^= Result.GetHashCode();
      if (ResourceUrl.Length != 0) hash ^= ResourceUrl.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (playerInfo_ != null) hash ^= PlayerInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (ResourceUrl.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ResourceUrl);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
      if (playerInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(PlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (ResourceUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResourceUrl);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (playerInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_SuperLogin other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        Result = other.Result;
      }
      if (other.ResourceUrl.Length != 0) {
        ResourceUrl = other.ResourceUrl;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.playerInfo_ != null) {
        if (playerInfo_ == null) {
          PlayerInfo = new global::TorvaTor.PlayerInfo();
        }
        PlayerInfo.MergeFrom(other.PlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_UNIVERSAL_RESULT) input.ReadEnum();
            break;
          }
          case 18: {
            ResourceUrl = input.ReadString();
            break;
          }
          case 26: {
            Password = input.ReadString();
            break;
          }
          case 34: {
            if (playerInfo_ == null) {
              PlayerInfo = new global::TorvaTor.PlayerInfo();
            }
            input.ReadMessage(PlayerInfo);
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_UDPInit : pb::IMessage<C2S_UDPInit> {
    private static readonly pb::MessageParser<C2S_UDPInit> _parser = new pb::MessageParser<C2S_UDPInit>(() => new C2S_UDPInit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_UDPInit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_UDPInit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_UDPInit(C2S_UDPInit other) : this() {
      playerId_ = other.playerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_UDPInit Clone() {
      return new C2S_UDPInit(this);
    }

    public const int PlayerIdFieldNumber = 1;
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_UDPInit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_UDPInit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_UDPInit other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_UDPInit : pb::IMessage<S2C_UDPInit> {
    private static readonly pb::MessageParser<S2C_UDPInit> _parser = new pb::MessageParser<S2C_UDPInit>(() => new S2C_UDPInit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_UDPInit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_UDPInit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_UDPInit(S2C_UDPInit other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_UDPInit Clone() {
      return new S2C_UDPInit(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_UDPInit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_UDPInit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_UDPInit other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class C2S_Ping : pb::IMessage<C2S_Ping> {
    private static readonly pb::MessageParser<C2S_Ping> _parser = new pb::MessageParser<C2S_Ping>(() => new C2S_Ping());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_Ping> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Ping() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Ping(C2S_Ping other) : this() {
      time_ = other.time_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Ping Clone() {
      return new C2S_Ping(this);
    }

    public const int TimeFieldNumber = 1;
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_Ping);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_Ping other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Time != other.Time) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Time != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Time);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_Ping other) {
      if (other == null) {
        return;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_Ping : pb::IMessage<S2C_Ping> {
    private static readonly pb::MessageParser<S2C_Ping> _parser = new pb::MessageParser<S2C_Ping>(() => new S2C_Ping());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_Ping> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Ping() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Ping(S2C_Ping other) : this() {
      time_ = other.time_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Ping Clone() {
      return new S2C_Ping(this);
    }

    public const int TimeFieldNumber = 1;
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_Ping);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_Ping other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Time != other.Time) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Time != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Time);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_Ping other) {
      if (other == null) {
        return;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_GetCaptcha : pb::IMessage<C2S_GetCaptcha> {
    private static readonly pb::MessageParser<C2S_GetCaptcha> _parser = new pb::MessageParser<C2S_GetCaptcha>(() => new C2S_GetCaptcha());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_GetCaptcha> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_GetCaptcha() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_GetCaptcha(C2S_GetCaptcha other) : this() {
      phone_ = other.phone_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_GetCaptcha Clone() {
      return new C2S_GetCaptcha(this);
    }

    public const int PhoneFieldNumber = 1;
    private string phone_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Phone {
      get { return phone_; }
      set {
        phone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_GetCaptcha);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_GetCaptcha other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Phone != other.Phone) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Phone.Length != 0) hash ^= Phone.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Phone.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Phone);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Phone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Phone);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_GetCaptcha other) {
      if (other == null) {
        return;
      }
      if (other.Phone.Length != 0) {
        Phone = other.Phone;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Phone = input.ReadString();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_GetCaptcha : pb::IMessage<S2C_GetCaptcha> {
    private static readonly pb::MessageParser<S2C_GetCaptcha> _parser = new pb::MessageParser<S2C_GetCaptcha>(() => new S2C_GetCaptcha());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_GetCaptcha> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_GetCaptcha() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_GetCaptcha(S2C_GetCaptcha other) : this() {
      result_ = other.result_;
      phone_ = other.phone_;
      captcha_ = other.captcha_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_GetCaptcha Clone() {
      return new S2C_GetCaptcha(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_REGIST_RESULT result_ = global::TorvaTor.E_REGIST_RESULT.RegistResultUnkown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_REGIST_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int PhoneFieldNumber = 2;
    private string phone_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Phone {
      get { return phone_; }
      set {
        phone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CaptchaFieldNumber = 3;
    private string captcha_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Captcha {
      get { return captcha_; }
      set {
        captcha_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_GetCaptcha);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_GetCaptcha other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Phone != other.Phone) return false;
      if (Captcha != other.Captcha) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_REGIST_RESULT.RegistResultUnkown) hash ^= Result.GetHashCode();
      if (Phone.Length != 0) hash ^= Phone.GetHashCode();
      if (Captcha.Length != 0) hash ^= Captcha.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_REGIST_RESULT.RegistResultUnkown) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Phone.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Phone);
      }
      if (Captcha.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Captcha);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_REGIST_RESULT.RegistResultUnkown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Phone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Phone);
      }
      if (Captcha.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Captcha);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_GetCaptcha other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_REGIST_RESULT.RegistResultUnkown) {
        Result = other.Result;
      }
      if (other.Phone.Length != 0) {
        Phone = other.Phone;
      }
      if (other.Captcha.Length != 0) {
        Captcha = other.Captcha;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_REGIST_RESULT) input.ReadEnum();
            break;
          }
          case 18: {
            Phone = input.ReadString();
            break;
          }
          case 26: {
            Captcha = input.ReadString();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_NotifyAlert : pb::IMessage<C2S_NotifyAlert> {
    private static readonly pb::MessageParser<C2S_NotifyAlert> _parser = new pb::MessageParser<C2S_NotifyAlert>(() => new C2S_NotifyAlert());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_NotifyAlert> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_NotifyAlert() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_NotifyAlert(C2S_NotifyAlert other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_NotifyAlert Clone() {
      return new C2S_NotifyAlert(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_NotifyAlert);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_NotifyAlert other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_NotifyAlert other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class S2C_NotifyAlert : pb::IMessage<S2C_NotifyAlert> {
    private static readonly pb::MessageParser<S2C_NotifyAlert> _parser = new pb::MessageParser<S2C_NotifyAlert>(() => new S2C_NotifyAlert());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_NotifyAlert> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_NotifyAlert() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_NotifyAlert(S2C_NotifyAlert other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_NotifyAlert Clone() {
      return new S2C_NotifyAlert(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_NOTIFY_RESULT result_ = global::TorvaTor.E_NOTIFY_RESULT.NotifyResultUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_NOTIFY_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_NotifyAlert);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_NotifyAlert other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_NOTIFY_RESULT.NotifyResultUnknow) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_NOTIFY_RESULT.NotifyResultUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_NOTIFY_RESULT.NotifyResultUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_NotifyAlert other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_NOTIFY_RESULT.NotifyResultUnknow) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_NOTIFY_RESULT) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_Logout : pb::IMessage<C2S_Logout> {
    private static readonly pb::MessageParser<C2S_Logout> _parser = new pb::MessageParser<C2S_Logout>(() => new C2S_Logout());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_Logout> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Logout() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Logout(C2S_Logout other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Logout Clone() {
      return new C2S_Logout(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_Logout);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_Logout other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_Logout other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class S2C_Logout : pb::IMessage<S2C_Logout> {
    private static readonly pb::MessageParser<S2C_Logout> _parser = new pb::MessageParser<S2C_Logout>(() => new S2C_Logout());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_Logout> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Logout() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Logout(S2C_Logout other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Logout Clone() {
      return new S2C_Logout(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_RESULT result_ = global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_Logout);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_Logout other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_Logout other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_UNIVERSAL_RESULT) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_CreateBattle : pb::IMessage<C2S_CreateBattle> {
    private static readonly pb::MessageParser<C2S_CreateBattle> _parser = new pb::MessageParser<C2S_CreateBattle>(() => new C2S_CreateBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_CreateBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_CreateBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_CreateBattle(C2S_CreateBattle other) : this() {
      playerId_ = other.playerId_;
      battleType_ = other.battleType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_CreateBattle Clone() {
      return new C2S_CreateBattle(this);
    }

    public const int PlayerIdFieldNumber = 1;
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    public const int BattleTypeFieldNumber = 2;
    private global::TorvaTor.E_BATTLE_TYPE battleType_ = global::TorvaTor.E_BATTLE_TYPE.BattleTypeUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_BATTLE_TYPE BattleType {
      get { return battleType_; }
      set {
        battleType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_CreateBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_CreateBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if (BattleType != other.BattleType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (BattleType != global::TorvaTor.E_BATTLE_TYPE.BattleTypeUnknow) hash ^= BattleType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
      if (BattleType != global::TorvaTor.E_BATTLE_TYPE.BattleTypeUnknow) {
        output.WriteRawTag(16);
        output.WriteEnum((int) BattleType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      if (BattleType != global::TorvaTor.E_BATTLE_TYPE.BattleTypeUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BattleType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_CreateBattle other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.BattleType != global::TorvaTor.E_BATTLE_TYPE.BattleTypeUnknow) {
        BattleType = other.BattleType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt32();
            break;
          }
          case 16: {
            BattleType = (global::TorvaTor.E_BATTLE_TYPE) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_CreateBattle : pb::IMessage<S2C_CreateBattle> {
    private static readonly pb::MessageParser<S2C_CreateBattle> _parser = new pb::MessageParser<S2C_CreateBattle>(() => new S2C_CreateBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_CreateBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_CreateBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_CreateBattle(S2C_CreateBattle other) : this() {
      result_ = other.result_;
      battleType_ = other.battleType_;
      competePair_ = other.competePair_ != null ? other.competePair_.Clone() : null;
      battleId_ = other.battleId_;
      udpServer_ = other.udpServer_ != null ? other.udpServer_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_CreateBattle Clone() {
      return new S2C_CreateBattle(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_PLAYER_STATUS result_ = global::TorvaTor.E_PLAYER_STATUS.PlayerStatusErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_PLAYER_STATUS Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int BattleTypeFieldNumber = 2;
    private global::TorvaTor.E_BATTLE_TYPE battleType_ = global::TorvaTor.E_BATTLE_TYPE.BattleTypeUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_BATTLE_TYPE BattleType {
      get { return battleType_; }
      set {
        battleType_ = value;
      }
    }

    public const int CompetePairFieldNumber = 3;
    private global::TorvaTor.CompeteGroup competePair_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.CompeteGroup CompetePair {
      get { return competePair_; }
      set {
        competePair_ = value;
      }
    }

    public const int BattleIdFieldNumber = 4;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    public const int UdpServerFieldNumber = 5;
    private global::TorvaTor.ServerInfo udpServer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.ServerInfo UdpServer {
      get { return udpServer_; }
      set {
        udpServer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_CreateBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_CreateBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (BattleType != other.BattleType) return false;
      if (!object.Equals(CompetePair, other.CompetePair)) return false;
      if (BattleId != other.BattleId) return false;
      if (!object.Equals(UdpServer, other.UdpServer)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_PLAYER_STATUS.PlayerStatusErrorUnknow) hash ^= Result.GetHashCode();
      if (BattleType != global::TorvaTor.E_BATTLE_TYPE.BattleTypeUnknow) hash ^= BattleType.GetHashCode();
      if (competePair_ != null) hash ^= CompetePair.GetHashCode();
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      if (udpServer_ != null) hash ^= UdpServer.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_PLAYER_STATUS.PlayerStatusErrorUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (BattleType != global::TorvaTor.E_BATTLE_TYPE.BattleTypeUnknow) {
        output.WriteRawTag(16);
        output.WriteEnum((int) BattleType);
      }
      if (competePair_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(CompetePair);
      }
      if (BattleId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(BattleId);
      }
      if (udpServer_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(UdpServer);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_PLAYER_STATUS.PlayerStatusErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (BattleType != global::TorvaTor.E_BATTLE_TYPE.BattleTypeUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BattleType);
      }
      if (competePair_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CompetePair);
      }
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      if (udpServer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UdpServer);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_CreateBattle other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_PLAYER_STATUS.PlayerStatusErrorUnknow) {
        Result = other.Result;
      }
      if (other.BattleType != global::TorvaTor.E_BATTLE_TYPE.BattleTypeUnknow) {
        BattleType = other.BattleType;
      }
      if (other.competePair_ != null) {
        if (competePair_ == null) {
          CompetePair = new global::TorvaTor.CompeteGroup();
        }
        CompetePair.MergeFrom(other.CompetePair);
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      if (other.udpServer_ != null) {
        if (udpServer_ == null) {
          UdpServer = new global::TorvaTor.ServerInfo();
        }
        UdpServer.MergeFrom(other.UdpServer);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_PLAYER_STATUS) input.ReadEnum();
            break;
          }
          case 16: {
            BattleType = (global::TorvaTor.E_BATTLE_TYPE) input.ReadEnum();
            break;
          }
          case 26: {
            if (competePair_ == null) {
              CompetePair = new global::TorvaTor.CompeteGroup();
            }
            input.ReadMessage(CompetePair);
            break;
          }
          case 32: {
            BattleId = input.ReadInt64();
            break;
          }
          case 42: {
            if (udpServer_ == null) {
              UdpServer = new global::TorvaTor.ServerInfo();
            }
            input.ReadMessage(UdpServer);
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_BattleTimeStart : pb::IMessage<C2S_BattleTimeStart> {
    private static readonly pb::MessageParser<C2S_BattleTimeStart> _parser = new pb::MessageParser<C2S_BattleTimeStart>(() => new C2S_BattleTimeStart());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_BattleTimeStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_BattleTimeStart() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_BattleTimeStart(C2S_BattleTimeStart other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_BattleTimeStart Clone() {
      return new C2S_BattleTimeStart(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_BattleTimeStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_BattleTimeStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_BattleTimeStart other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class S2C_BattleTimeStart : pb::IMessage<S2C_BattleTimeStart> {
    private static readonly pb::MessageParser<S2C_BattleTimeStart> _parser = new pb::MessageParser<S2C_BattleTimeStart>(() => new S2C_BattleTimeStart());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_BattleTimeStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_BattleTimeStart() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_BattleTimeStart(S2C_BattleTimeStart other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_BattleTimeStart Clone() {
      return new S2C_BattleTimeStart(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_RESULT result_ = global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_BattleTimeStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_BattleTimeStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_BattleTimeStart other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_UNIVERSAL_RESULT) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_SynCompeteResult : pb::IMessage<S2C_SynCompeteResult> {
    private static readonly pb::MessageParser<S2C_SynCompeteResult> _parser = new pb::MessageParser<S2C_SynCompeteResult>(() => new S2C_SynCompeteResult());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_SynCompeteResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynCompeteResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynCompeteResult(S2C_SynCompeteResult other) : this() {
      result_ = other.result_;
      star_ = other.star_;
      gold_ = other.gold_;
      integral_ = other.integral_;
      integralRank_ = other.integralRank_;
      friendRank_ = other.friendRank_;
      integralRankChange_ = other.integralRankChange_;
      friendRankChange_ = other.friendRankChange_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynCompeteResult Clone() {
      return new S2C_SynCompeteResult(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_BATTLE_RESULT result_ = global::TorvaTor.E_BATTLE_RESULT.BattleResultUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_BATTLE_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int StarFieldNumber = 2;
    private int star_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    public const int GoldFieldNumber = 3;
    private int gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    public const int IntegralFieldNumber = 4;
    private int integral_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Integral {
      get { return integral_; }
      set {
        integral_ = value;
      }
    }

    public const int IntegralRankFieldNumber = 5;
    private int integralRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IntegralRank {
      get { return integralRank_; }
      set {
        integralRank_ = value;
      }
    }

    public const int FriendRankFieldNumber = 6;
    private int friendRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FriendRank {
      get { return friendRank_; }
      set {
        friendRank_ = value;
      }
    }

    public const int IntegralRankChangeFieldNumber = 7;
    private int integralRankChange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IntegralRankChange {
      get { return integralRankChange_; }
      set {
        integralRankChange_ = value;
      }
    }

    public const int FriendRankChangeFieldNumber = 8;
    private int friendRankChange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FriendRankChange {
      get { return friendRankChange_; }
      set {
        friendRankChange_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_SynCompeteResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_SynCompeteResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Star != other.Star) return false;
      if (Gold != other.Gold) return false;
      if (Integral != other.Integral) return false;
      if (IntegralRank != other.IntegralRank) return false;
      if (FriendRank != other.FriendRank) return false;
      if (IntegralRankChange != other.IntegralRankChange) return false;
      if (FriendRankChange != other.FriendRankChange) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_BATTLE_RESULT.BattleResultUnknow) hash ^= Result.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      if (Gold != 0) hash ^= Gold.GetHashCode();
      if (Integral != 0) hash ^= Integral.GetHashCode();
      if (IntegralRank != 0) hash ^= IntegralRank.GetHashCode();
      if (FriendRank != 0) hash ^= FriendRank.GetHashCode();
      if (IntegralRankChange != 0) hash ^= IntegralRankChange.GetHashCode();
      if (FriendRankChange != 0) hash ^= FriendRankChange.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_BATTLE_RESULT.BattleResultUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Star != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Star);
      }
      if (Gold != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Gold);
      }
      if (Integral != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Integral);
      }
      if (IntegralRank != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(IntegralRank);
      }
      if (FriendRank != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(FriendRank);
      }
      if (IntegralRankChange != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(IntegralRankChange);
      }
      if (FriendRankChange != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(FriendRankChange);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_BATTLE_RESULT.BattleResultUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      if (Gold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
      }
      if (Integral != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Integral);
      }
      if (IntegralRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntegralRank);
      }
      if (FriendRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FriendRank);
      }
      if (IntegralRankChange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntegralRankChange);
      }
      if (FriendRankChange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FriendRankChange);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_SynCompeteResult other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_BATTLE_RESULT.BattleResultUnknow) {
        Result = other.Result;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
      if (other.Gold != 0) {
        Gold = other.Gold;
      }
      if (other.Integral != 0) {
        Integral = other.Integral;
      }
      if (other.IntegralRank != 0) {
        IntegralRank = other.IntegralRank;
      }
      if (other.FriendRank != 0) {
        FriendRank = other.FriendRank;
      }
      if (other.IntegralRankChange != 0) {
        IntegralRankChange = other.IntegralRankChange;
      }
      if (other.FriendRankChange != 0) {
        FriendRankChange = other.FriendRankChange;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_BATTLE_RESULT) input.ReadEnum();
            break;
          }
          case 16: {
            Star = input.ReadInt32();
            break;
          }
          case 24: {
            Gold = input.ReadInt32();
            break;
          }
          case 32: {
            Integral = input.ReadInt32();
            break;
          }
          case 40: {
            IntegralRank = input.ReadInt32();
            break;
          }
          case 48: {
            FriendRank = input.ReadInt32();
            break;
          }
          case 56: {
            IntegralRankChange = input.ReadInt32();
            break;
          }
          case 64: {
            FriendRankChange = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_SyncBallPos : pb::IMessage<C2S_SyncBallPos> {
    private static readonly pb::MessageParser<C2S_SyncBallPos> _parser = new pb::MessageParser<C2S_SyncBallPos>(() => new C2S_SyncBallPos());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_SyncBallPos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SyncBallPos() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SyncBallPos(C2S_SyncBallPos other) : this() {
      playerId_ = other.playerId_;
      ball_ = other.ball_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SyncBallPos Clone() {
      return new C2S_SyncBallPos(this);
    }

    public const int PlayerIdFieldNumber = 1;
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    public const int BallFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TorvaTor.Ball> _repeated_ball_codec
        = pb::FieldCodec.ForMessage(18, global::TorvaTor.Ball.Parser);
    private readonly pbc::RepeatedField<global::TorvaTor.Ball> ball_ = new pbc::RepeatedField<global::TorvaTor.Ball>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.Ball> Ball {
      get { return ball_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_SyncBallPos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_SyncBallPos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if(!ball_.Equals(other.ball_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      hash ^= ball_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
      ball_.WriteTo(output, _repeated_ball_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      size += ball_.CalculateSize(_repeated_ball_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_SyncBallPos other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      ball_.Add(other.ball_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt32();
            break;
          }
          case 18: {
            ball_.AddEntriesFrom(input, _repeated_ball_codec);
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_SyncBallPos : pb::IMessage<S2C_SyncBallPos> {
    private static readonly pb::MessageParser<S2C_SyncBallPos> _parser = new pb::MessageParser<S2C_SyncBallPos>(() => new S2C_SyncBallPos());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_SyncBallPos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SyncBallPos() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SyncBallPos(S2C_SyncBallPos other) : this() {
      playerId_ = other.playerId_;
      ball_ = other.ball_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SyncBallPos Clone() {
      return new S2C_SyncBallPos(this);
    }

    public const int PlayerIdFieldNumber = 1;
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    public const int BallFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TorvaTor.Ball> _repeated_ball_codec
        = pb::FieldCodec.ForMessage(18, global::TorvaTor.Ball.Parser);
    private readonly pbc::RepeatedField<global::TorvaTor.Ball> ball_ = new pbc::RepeatedField<global::TorvaTor.Ball>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.Ball> Ball {
      get { return ball_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_SyncBallPos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_SyncBallPos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if(!ball_.Equals(other.ball_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      hash ^= ball_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
      ball_.WriteTo(output, _repeated_ball_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      size += ball_.CalculateSize(_repeated_ball_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_SyncBallPos other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      ball_.Add(other.ball_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt32();
            break;
          }
          case 18: {
            ball_.AddEntriesFrom(input, _repeated_ball_codec);
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_SynCompeteState : pb::IMessage<C2S_SynCompeteState> {
    private static readonly pb::MessageParser<C2S_SynCompeteState> _parser = new pb::MessageParser<C2S_SynCompeteState>(() => new C2S_SynCompeteState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_SynCompeteState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynCompeteState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynCompeteState(C2S_SynCompeteState other) : this() {
      state_ = other.state_ != null ? other.state_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynCompeteState Clone() {
      return new C2S_SynCompeteState(this);
    }

    public const int StateFieldNumber = 1;
    private global::TorvaTor.CompeteState state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.CompeteState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_SynCompeteState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_SynCompeteState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(State, other.State)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (state_ != null) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (state_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (state_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_SynCompeteState other) {
      if (other == null) {
        return;
      }
      if (other.state_ != null) {
        if (state_ == null) {
          State = new global::TorvaTor.CompeteState();
        }
        State.MergeFrom(other.State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (state_ == null) {
              State = new global::TorvaTor.CompeteState();
            }
            input.ReadMessage(State);
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_SynCompeteState : pb::IMessage<S2C_SynCompeteState> {
    private static readonly pb::MessageParser<S2C_SynCompeteState> _parser = new pb::MessageParser<S2C_SynCompeteState>(() => new S2C_SynCompeteState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_SynCompeteState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynCompeteState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynCompeteState(S2C_SynCompeteState other) : this() {
      state_ = other.state_ != null ? other.state_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynCompeteState Clone() {
      return new S2C_SynCompeteState(this);
    }

    public const int StateFieldNumber = 1;
    private global::TorvaTor.CompeteState state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.CompeteState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_SynCompeteState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_SynCompeteState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(State, other.State)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (state_ != null) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (state_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (state_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_SynCompeteState other) {
      if (other == null) {
        return;
      }
      if (other.state_ != null) {
        if (state_ == null) {
          State = new global::TorvaTor.CompeteState();
        }
        State.MergeFrom(other.State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (state_ == null) {
              State = new global::TorvaTor.CompeteState();
            }
            input.ReadMessage(State);
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_UseProp : pb::IMessage<C2S_UseProp> {
    private static readonly pb::MessageParser<C2S_UseProp> _parser = new pb::MessageParser<C2S_UseProp>(() => new C2S_UseProp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_UseProp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_UseProp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_UseProp(C2S_UseProp other) : this() {
      usedProp_ = other.usedProp_ != null ? other.usedProp_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_UseProp Clone() {
      return new C2S_UseProp(this);
    }

    public const int UsedPropFieldNumber = 1;
    private global::TorvaTor.Prop usedProp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.Prop UsedProp {
      get { return usedProp_; }
      set {
        usedProp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_UseProp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_UseProp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(UsedProp, other.UsedProp)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (usedProp_ != null) hash ^= UsedProp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (usedProp_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(UsedProp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (usedProp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UsedProp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_UseProp other) {
      if (other == null) {
        return;
      }
      if (other.usedProp_ != null) {
        if (usedProp_ == null) {
          UsedProp = new global::TorvaTor.Prop();
        }
        UsedProp.MergeFrom(other.UsedProp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (usedProp_ == null) {
              UsedProp = new global::TorvaTor.Prop();
            }
            input.ReadMessage(UsedProp);
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_UseProp : pb::IMessage<S2C_UseProp> {
    private static readonly pb::MessageParser<S2C_UseProp> _parser = new pb::MessageParser<S2C_UseProp>(() => new S2C_UseProp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_UseProp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_UseProp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_UseProp(S2C_UseProp other) : this() {
      target_ = other.target_;
      result_ = other.result_;
      senderUsedProp_ = other.senderUsedProp_ != null ? other.senderUsedProp_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_UseProp Clone() {
      return new S2C_UseProp(this);
    }

    public const int TargetFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_MSG_TARGET target_ = global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_MSG_TARGET Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    public const int ResultFieldNumber = 2;
    private global::TorvaTor.E_UNIVERSAL_RESULT result_ = global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int SenderUsedPropFieldNumber = 3;
    private global::TorvaTor.Prop senderUsedProp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.Prop SenderUsedProp {
      get { return senderUsedProp_; }
      set {
        senderUsedProp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_UseProp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_UseProp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Target != other.Target) return false;
      if (Result != other.Result) return false;
      if (!object.Equals(SenderUsedProp, other.SenderUsedProp)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) hash ^= Target.GetHashCode();
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) hash ^= Result.GetHashCode();
      if (senderUsedProp_ != null) hash ^= SenderUsedProp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Target);
      }
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Result);
      }
      if (senderUsedProp_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(SenderUsedProp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Target);
      }
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (senderUsedProp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SenderUsedProp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_UseProp other) {
      if (other == null) {
        return;
      }
      if (other.Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        Target = other.Target;
      }
      if (other.Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        Result = other.Result;
      }
      if (other.senderUsedProp_ != null) {
        if (senderUsedProp_ == null) {
          SenderUsedProp = new global::TorvaTor.Prop();
        }
        SenderUsedProp.MergeFrom(other.SenderUsedProp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Target = (global::TorvaTor.E_UNIVERSAL_MSG_TARGET) input.ReadEnum();
            break;
          }
          case 16: {
            Result = (global::TorvaTor.E_UNIVERSAL_RESULT) input.ReadEnum();
            break;
          }
          case 26: {
            if (senderUsedProp_ == null) {
              SenderUsedProp = new global::TorvaTor.Prop();
            }
            input.ReadMessage(SenderUsedProp);
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_SynPaddlePos : pb::IMessage<S2C_SynPaddlePos> {
    private static readonly pb::MessageParser<S2C_SynPaddlePos> _parser = new pb::MessageParser<S2C_SynPaddlePos>(() => new S2C_SynPaddlePos());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_SynPaddlePos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynPaddlePos() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynPaddlePos(S2C_SynPaddlePos other) : this() {
      playerId_ = other.playerId_;
      paddle_ = other.paddle_ != null ? other.paddle_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynPaddlePos Clone() {
      return new S2C_SynPaddlePos(this);
    }

    public const int PlayerIdFieldNumber = 1;
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    public const int PaddleFieldNumber = 2;
    private global::TorvaTor.Paddle paddle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.Paddle Paddle {
      get { return paddle_; }
      set {
        paddle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_SynPaddlePos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_SynPaddlePos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if (!object.Equals(Paddle, other.Paddle)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (paddle_ != null) hash ^= Paddle.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
      if (paddle_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Paddle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      if (paddle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Paddle);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_SynPaddlePos other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.paddle_ != null) {
        if (paddle_ == null) {
          Paddle = new global::TorvaTor.Paddle();
        }
        Paddle.MergeFrom(other.Paddle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt32();
            break;
          }
          case 18: {
            if (paddle_ == null) {
              Paddle = new global::TorvaTor.Paddle();
            }
            input.ReadMessage(Paddle);
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_SynRound : pb::IMessage<C2S_SynRound> {
    private static readonly pb::MessageParser<C2S_SynRound> _parser = new pb::MessageParser<C2S_SynRound>(() => new C2S_SynRound());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_SynRound> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynRound() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynRound(C2S_SynRound other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynRound Clone() {
      return new C2S_SynRound(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_SynRound);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_SynRound other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_SynRound other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class S2C_SynRound : pb::IMessage<S2C_SynRound> {
    private static readonly pb::MessageParser<S2C_SynRound> _parser = new pb::MessageParser<S2C_SynRound>(() => new S2C_SynRound());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_SynRound> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynRound() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynRound(S2C_SynRound other) : this() {
      round_ = other.round_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynRound Clone() {
      return new S2C_SynRound(this);
    }

    public const int RoundFieldNumber = 1;
    private int round_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_SynRound);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_SynRound other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Round != other.Round) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Round != 0) hash ^= Round.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Round != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Round);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Round != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Round);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_SynRound other) {
      if (other == null) {
        return;
      }
      if (other.Round != 0) {
        Round = other.Round;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Round = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_SynHitInfo : pb::IMessage<C2S_SynHitInfo> {
    private static readonly pb::MessageParser<C2S_SynHitInfo> _parser = new pb::MessageParser<C2S_SynHitInfo>(() => new C2S_SynHitInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_SynHitInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynHitInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynHitInfo(C2S_SynHitInfo other) : this() {
      hitType_ = other.hitType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynHitInfo Clone() {
      return new C2S_SynHitInfo(this);
    }

    public const int HitTypeFieldNumber = 1;
    private global::TorvaTor.E_HIT_TYPE hitType_ = global::TorvaTor.E_HIT_TYPE.HitTypeUnknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_HIT_TYPE HitType {
      get { return hitType_; }
      set {
        hitType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_SynHitInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_SynHitInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HitType != other.HitType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HitType != global::TorvaTor.E_HIT_TYPE.HitTypeUnknown) hash ^= HitType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HitType != global::TorvaTor.E_HIT_TYPE.HitTypeUnknown) {
        output.WriteRawTag(8);
        output.WriteEnum((int) HitType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HitType != global::TorvaTor.E_HIT_TYPE.HitTypeUnknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HitType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_SynHitInfo other) {
      if (other == null) {
        return;
      }
      if (other.HitType != global::TorvaTor.E_HIT_TYPE.HitTypeUnknown) {
        HitType = other.HitType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HitType = (global::TorvaTor.E_HIT_TYPE) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_SynHitInfo : pb::IMessage<S2C_SynHitInfo> {
    private static readonly pb::MessageParser<S2C_SynHitInfo> _parser = new pb::MessageParser<S2C_SynHitInfo>(() => new S2C_SynHitInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_SynHitInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynHitInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynHitInfo(S2C_SynHitInfo other) : this() {
      target_ = other.target_;
      result_ = other.result_;
      hitType_ = other.hitType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_SynHitInfo Clone() {
      return new S2C_SynHitInfo(this);
    }

    public const int TargetFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_MSG_TARGET target_ = global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_MSG_TARGET Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    public const int ResultFieldNumber = 2;
    private global::TorvaTor.E_UNIVERSAL_RESULT result_ = global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int HitTypeFieldNumber = 3;
    private global::TorvaTor.E_HIT_TYPE hitType_ = global::TorvaTor.E_HIT_TYPE.HitTypeUnknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_HIT_TYPE HitType {
      get { return hitType_; }
      set {
        hitType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_SynHitInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_SynHitInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Target != other.Target) return false;
      if (Result != other.Result) return false;
      if (HitType != other.HitType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) hash ^= Target.GetHashCode();
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) hash ^= Result.GetHashCode();
      if (HitType != global::TorvaTor.E_HIT_TYPE.HitTypeUnknown) hash ^= HitType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Target);
      }
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Result);
      }
      if (HitType != global::TorvaTor.E_HIT_TYPE.HitTypeUnknown) {
        output.WriteRawTag(24);
        output.WriteEnum((int) HitType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Target);
      }
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (HitType != global::TorvaTor.E_HIT_TYPE.HitTypeUnknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HitType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_SynHitInfo other) {
      if (other == null) {
        return;
      }
      if (other.Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        Target = other.Target;
      }
      if (other.Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        Result = other.Result;
      }
      if (other.HitType != global::TorvaTor.E_HIT_TYPE.HitTypeUnknown) {
        HitType = other.HitType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Target = (global::TorvaTor.E_UNIVERSAL_MSG_TARGET) input.ReadEnum();
            break;
          }
          case 16: {
            Result = (global::TorvaTor.E_UNIVERSAL_RESULT) input.ReadEnum();
            break;
          }
          case 24: {
            HitType = (global::TorvaTor.E_HIT_TYPE) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_GainProp : pb::IMessage<C2S_GainProp> {
    private static readonly pb::MessageParser<C2S_GainProp> _parser = new pb::MessageParser<C2S_GainProp>(() => new C2S_GainProp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_GainProp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_GainProp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_GainProp(C2S_GainProp other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_GainProp Clone() {
      return new C2S_GainProp(this);
    }

    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_GainProp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_GainProp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_GainProp other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_GainProp : pb::IMessage<S2C_GainProp> {
    private static readonly pb::MessageParser<S2C_GainProp> _parser = new pb::MessageParser<S2C_GainProp>(() => new S2C_GainProp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_GainProp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_GainProp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_GainProp(S2C_GainProp other) : this() {
      target_ = other.target_;
      result_ = other.result_;
      senderGainedProp_ = other.senderGainedProp_ != null ? other.senderGainedProp_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_GainProp Clone() {
      return new S2C_GainProp(this);
    }

    public const int TargetFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_MSG_TARGET target_ = global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_MSG_TARGET Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    public const int ResultFieldNumber = 2;
    private global::TorvaTor.E_UNIVERSAL_RESULT result_ = global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int SenderGainedPropFieldNumber = 3;
    private global::TorvaTor.Prop senderGainedProp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.Prop SenderGainedProp {
      get { return senderGainedProp_; }
      set {
        senderGainedProp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_GainProp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_GainProp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Target != other.Target) return false;
      if (Result != other.Result) return false;
      if (!object.Equals(SenderGainedProp, other.SenderGainedProp)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) hash ^= Target.GetHashCode();
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) hash ^= Result.GetHashCode();
      if (senderGainedProp_ != null) hash ^= SenderGainedProp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Target);
      }
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Result);
      }
      if (senderGainedProp_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(SenderGainedProp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Target);
      }
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (senderGainedProp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SenderGainedProp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_GainProp other) {
      if (other == null) {
        return;
      }
      if (other.Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        Target = other.Target;
      }
      if (other.Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        Result = other.Result;
      }
      if (other.senderGainedProp_ != null) {
        if (senderGainedProp_ == null) {
          SenderGainedProp = new global::TorvaTor.Prop();
        }
        SenderGainedProp.MergeFrom(other.SenderGainedProp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Target = (global::TorvaTor.E_UNIVERSAL_MSG_TARGET) input.ReadEnum();
            break;
          }
          case 16: {
            Result = (global::TorvaTor.E_UNIVERSAL_RESULT) input.ReadEnum();
            break;
          }
          case 26: {
            if (senderGainedProp_ == null) {
              SenderGainedProp = new global::TorvaTor.Prop();
            }
            input.ReadMessage(SenderGainedProp);
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_GetPlayerInfo : pb::IMessage<C2S_GetPlayerInfo> {
    private static readonly pb::MessageParser<C2S_GetPlayerInfo> _parser = new pb::MessageParser<C2S_GetPlayerInfo>(() => new C2S_GetPlayerInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_GetPlayerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_GetPlayerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_GetPlayerInfo(C2S_GetPlayerInfo other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_GetPlayerInfo Clone() {
      return new C2S_GetPlayerInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_GetPlayerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_GetPlayerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_GetPlayerInfo other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class S2C_GetPlayerInfo : pb::IMessage<S2C_GetPlayerInfo> {
    private static readonly pb::MessageParser<S2C_GetPlayerInfo> _parser = new pb::MessageParser<S2C_GetPlayerInfo>(() => new S2C_GetPlayerInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_GetPlayerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_GetPlayerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_GetPlayerInfo(S2C_GetPlayerInfo other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_GetPlayerInfo Clone() {
      return new S2C_GetPlayerInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_GetPlayerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_GetPlayerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_GetPlayerInfo other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class C2S_FlushData : pb::IMessage<C2S_FlushData> {
    private static readonly pb::MessageParser<C2S_FlushData> _parser = new pb::MessageParser<C2S_FlushData>(() => new C2S_FlushData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_FlushData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_FlushData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_FlushData(C2S_FlushData other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_FlushData Clone() {
      return new C2S_FlushData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_FlushData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_FlushData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_FlushData other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class S2C_FlushData : pb::IMessage<S2C_FlushData> {
    private static readonly pb::MessageParser<S2C_FlushData> _parser = new pb::MessageParser<S2C_FlushData>(() => new S2C_FlushData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_FlushData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_FlushData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_FlushData(S2C_FlushData other) : this() {
      resource_ = other.resource_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_FlushData Clone() {
      return new S2C_FlushData(this);
    }

    public const int ResourceFieldNumber = 1;
    private static readonly pb::FieldCodec<global::TorvaTor.ResourceData> _repeated_resource_codec
        = pb::FieldCodec.ForMessage(10, global::TorvaTor.ResourceData.Parser);
    private readonly pbc::RepeatedField<global::TorvaTor.ResourceData> resource_ = new pbc::RepeatedField<global::TorvaTor.ResourceData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.ResourceData> Resource {
      get { return resource_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_FlushData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_FlushData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!resource_.Equals(other.resource_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= resource_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      resource_.WriteTo(output, _repeated_resource_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += resource_.CalculateSize(_repeated_resource_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_FlushData other) {
      if (other == null) {
        return;
      }
      resource_.Add(other.resource_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            resource_.AddEntriesFrom(input, _repeated_resource_codec);
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_MatchCompetitor : pb::IMessage<C2S_MatchCompetitor> {
    private static readonly pb::MessageParser<C2S_MatchCompetitor> _parser = new pb::MessageParser<C2S_MatchCompetitor>(() => new C2S_MatchCompetitor());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_MatchCompetitor> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[58]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_MatchCompetitor() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_MatchCompetitor(C2S_MatchCompetitor other) : this() {
      lanIp_ = other.lanIp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_MatchCompetitor Clone() {
      return new C2S_MatchCompetitor(this);
    }

    public const int LanIpFieldNumber = 1;
    private string lanIp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LanIp {
      get { return lanIp_; }
      set {
        lanIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_MatchCompetitor);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_MatchCompetitor other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LanIp != other.LanIp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LanIp.Length != 0) hash ^= LanIp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LanIp.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(LanIp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LanIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LanIp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_MatchCompetitor other) {
      if (other == null) {
        return;
      }
      if (other.LanIp.Length != 0) {
        LanIp = other.LanIp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            LanIp = input.ReadString();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_MatchCompetitor : pb::IMessage<S2C_MatchCompetitor> {
    private static readonly pb::MessageParser<S2C_MatchCompetitor> _parser = new pb::MessageParser<S2C_MatchCompetitor>(() => new S2C_MatchCompetitor());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_MatchCompetitor> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_MatchCompetitor() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_MatchCompetitor(S2C_MatchCompetitor other) : this() {
      result_ = other.result_;
      competePair_ = other.competePair_ != null ? other.competePair_.Clone() : null;
      aiId_ = other.aiId_;
      battleId_ = other.battleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_MatchCompetitor Clone() {
      return new S2C_MatchCompetitor(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_RESULT result_ = global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int CompetePairFieldNumber = 2;
    private global::TorvaTor.CompeteGroup competePair_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.CompeteGroup CompetePair {
      get { return competePair_; }
      set {
        competePair_ = value;
      }
    }

    public const int AiIdFieldNumber = 3;
    private int aiId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AiId {
      get { return aiId_; }
      set {
        aiId_ = value;
      }
    }

    public const int BattleIdFieldNumber = 4;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_MatchCompetitor);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_MatchCompetitor other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (!object.Equals(CompetePair, other.CompetePair)) return false;
      if (AiId != other.AiId) return false;
      if (BattleId != other.BattleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) hash ^= Result.GetHashCode();
      if (competePair_ != null) hash ^= CompetePair.GetHashCode();
      if (AiId != 0) hash ^= AiId.GetHashCode();
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (competePair_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CompetePair);
      }
      if (AiId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AiId);
      }
      if (BattleId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(BattleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (competePair_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CompetePair);
      }
      if (AiId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AiId);
      }
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_MatchCompetitor other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        Result = other.Result;
      }
      if (other.competePair_ != null) {
        if (competePair_ == null) {
          CompetePair = new global::TorvaTor.CompeteGroup();
        }
        CompetePair.MergeFrom(other.CompetePair);
      }
      if (other.AiId != 0) {
        AiId = other.AiId;
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_UNIVERSAL_RESULT) input.ReadEnum();
            break;
          }
          case 18: {
            if (competePair_ == null) {
              CompetePair = new global::TorvaTor.CompeteGroup();
            }
            input.ReadMessage(CompetePair);
            break;
          }
          case 24: {
            AiId = input.ReadInt32();
            break;
          }
          case 32: {
            BattleId = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_CancelMatch : pb::IMessage<C2S_CancelMatch> {
    private static readonly pb::MessageParser<C2S_CancelMatch> _parser = new pb::MessageParser<C2S_CancelMatch>(() => new C2S_CancelMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_CancelMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[60]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_CancelMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_CancelMatch(C2S_CancelMatch other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_CancelMatch Clone() {
      return new C2S_CancelMatch(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_CancelMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_CancelMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_CancelMatch other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class S2C_CancelMatch : pb::IMessage<S2C_CancelMatch> {
    private static readonly pb::MessageParser<S2C_CancelMatch> _parser = new pb::MessageParser<S2C_CancelMatch>(() => new S2C_CancelMatch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_CancelMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[61]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_CancelMatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_CancelMatch(S2C_CancelMatch other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_CancelMatch Clone() {
      return new S2C_CancelMatch(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_CancelMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_CancelMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_CancelMatch other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class C2S_RequestRevenge : pb::IMessage<C2S_RequestRevenge> {
    private static readonly pb::MessageParser<C2S_RequestRevenge> _parser = new pb::MessageParser<C2S_RequestRevenge>(() => new C2S_RequestRevenge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_RequestRevenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[62]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_RequestRevenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_RequestRevenge(C2S_RequestRevenge other) : this() {
      playerId_ = other.playerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_RequestRevenge Clone() {
      return new C2S_RequestRevenge(this);
    }

    public const int PlayerIdFieldNumber = 1;
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_RequestRevenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_RequestRevenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_RequestRevenge other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_RequestRevenge : pb::IMessage<S2C_RequestRevenge> {
    private static readonly pb::MessageParser<S2C_RequestRevenge> _parser = new pb::MessageParser<S2C_RequestRevenge>(() => new S2C_RequestRevenge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_RequestRevenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[63]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_RequestRevenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_RequestRevenge(S2C_RequestRevenge other) : this() {
      target_ = other.target_;
      result_ = other.result_;
      playerInfo_ = other.playerInfo_ != null ? other.playerInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_RequestRevenge Clone() {
      return new S2C_RequestRevenge(this);
    }

    public const int TargetFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_MSG_TARGET target_ = global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_MSG_TARGET Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    public const int ResultFieldNumber = 2;
    private global::TorvaTor.E_REVENGE_RESULT result_ = global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_REVENGE_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int PlayerInfoFieldNumber = 3;
    private global::TorvaTor.PlayerInfo playerInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PlayerInfo PlayerInfo {
      get { return playerInfo_; }
      set {
        playerInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_RequestRevenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_RequestRevenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Target != other.Target) return false;
      if (Result != other.Result) return false;
      if (!object.Equals(PlayerInfo, other.PlayerInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) hash ^= Target.GetHashCode();
      if (Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) hash ^= Result.GetHashCode();
      if (playerInfo_ != null) hash ^= PlayerInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Target);
      }
      if (Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Result);
      }
      if (playerInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(PlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Target);
      }
      if (Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (playerInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_RequestRevenge other) {
      if (other == null) {
        return;
      }
      if (other.Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        Target = other.Target;
      }
      if (other.Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) {
        Result = other.Result;
      }
      if (other.playerInfo_ != null) {
        if (playerInfo_ == null) {
          PlayerInfo = new global::TorvaTor.PlayerInfo();
        }
        PlayerInfo.MergeFrom(other.PlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Target = (global::TorvaTor.E_UNIVERSAL_MSG_TARGET) input.ReadEnum();
            break;
          }
          case 16: {
            Result = (global::TorvaTor.E_REVENGE_RESULT) input.ReadEnum();
            break;
          }
          case 26: {
            if (playerInfo_ == null) {
              PlayerInfo = new global::TorvaTor.PlayerInfo();
            }
            input.ReadMessage(PlayerInfo);
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_CancelRevenge : pb::IMessage<C2S_CancelRevenge> {
    private static readonly pb::MessageParser<C2S_CancelRevenge> _parser = new pb::MessageParser<C2S_CancelRevenge>(() => new C2S_CancelRevenge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_CancelRevenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_CancelRevenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_CancelRevenge(C2S_CancelRevenge other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_CancelRevenge Clone() {
      return new C2S_CancelRevenge(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_CancelRevenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_CancelRevenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_CancelRevenge other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  public sealed partial class S2C_ReplyRevenge : pb::IMessage<S2C_ReplyRevenge> {
    private static readonly pb::MessageParser<S2C_ReplyRevenge> _parser = new pb::MessageParser<S2C_ReplyRevenge>(() => new S2C_ReplyRevenge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_ReplyRevenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_ReplyRevenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_ReplyRevenge(S2C_ReplyRevenge other) : this() {
      target_ = other.target_;
      result_ = other.result_;
      processResult_ = other.processResult_;
      playerInfo_ = other.playerInfo_ != null ? other.playerInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_ReplyRevenge Clone() {
      return new S2C_ReplyRevenge(this);
    }

    public const int TargetFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_MSG_TARGET target_ = global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_MSG_TARGET Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    public const int ResultFieldNumber = 2;
    private global::TorvaTor.E_REVENGE_RESULT result_ = global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_REVENGE_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int ProcessResultFieldNumber = 3;
    private global::TorvaTor.E_PROCESS_RESULT processResult_ = global::TorvaTor.E_PROCESS_RESULT.ProcessResultUnknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_PROCESS_RESULT ProcessResult {
      get { return processResult_; }
      set {
        processResult_ = value;
      }
    }

    public const int PlayerInfoFieldNumber = 4;
    private global::TorvaTor.PlayerInfo playerInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PlayerInfo PlayerInfo {
      get { return playerInfo_; }
      set {
        playerInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_ReplyRevenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_ReplyRevenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Target != other.Target) return false;
      if (Result != other.Result) return false;
      if (ProcessResult != other.ProcessResult) return false;
      if (!object.Equals(PlayerInfo, other.PlayerInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) hash ^= Target.GetHashCode();
      if (Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) hash ^= Result.GetHashCode();
      if (ProcessResult != global::TorvaTor.E_PROCESS_RESULT.ProcessResultUnknown) hash ^= ProcessResult.GetHashCode();
      if (playerInfo_ != null) hash ^= PlayerInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Target);
      }
      if (Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Result);
      }
      if (ProcessResult != global::TorvaTor.E_PROCESS_RESULT.ProcessResultUnknown) {
        output.WriteRawTag(24);
        output.WriteEnum((int) ProcessResult);
      }
      if (playerInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(PlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Target);
      }
      if (Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (ProcessResult != global::TorvaTor.E_PROCESS_RESULT.ProcessResultUnknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ProcessResult);
      }
      if (playerInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_ReplyRevenge other) {
      if (other == null) {
        return;
      }
      if (other.Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        Target = other.Target;
      }
      if (other.Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) {
        Result = other.Result;
      }
      if (other.ProcessResult != global::TorvaTor.E_PROCESS_RESULT.ProcessResultUnknown) {
        ProcessResult = other.ProcessResult;
      }
      if (other.playerInfo_ != null) {
        if (playerInfo_ == null) {
          PlayerInfo = new global::TorvaTor.PlayerInfo();
        }
        PlayerInfo.MergeFrom(other.PlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Target = (global::TorvaTor.E_UNIVERSAL_MSG_TARGET) input.ReadEnum();
            break;
          }
          case 16: {
            Result = (global::TorvaTor.E_REVENGE_RESULT) input.ReadEnum();
            break;
          }
          case 24: {
            ProcessResult = (global::TorvaTor.E_PROCESS_RESULT) input.ReadEnum();
            break;
          }
          case 34: {
            if (playerInfo_ == null) {
              PlayerInfo = new global::TorvaTor.PlayerInfo();
            }
            input.ReadMessage(PlayerInfo);
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_Fedback : pb::IMessage<C2S_Fedback> {
    private static readonly pb::MessageParser<C2S_Fedback> _parser = new pb::MessageParser<C2S_Fedback>(() => new C2S_Fedback());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_Fedback> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[68]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Fedback() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Fedback(C2S_Fedback other) : this() {
      content_ = other.content_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_Fedback Clone() {
      return new C2S_Fedback(this);
    }

    public const int ContentFieldNumber = 1;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_Fedback);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_Fedback other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Content != other.Content) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Content.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Content);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_Fedback other) {
      if (other == null) {
        return;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Content = input.ReadString();
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_Fedback : pb::IMessage<S2C_Fedback> {
    private static readonly pb::MessageParser<S2C_Fedback> _parser = new pb::MessageParser<S2C_Fedback>(() => new S2C_Fedback());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_Fedback> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Fedback() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Fedback(S2C_Fedback other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_Fedback Clone() {
      return new S2C_Fedback(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_RESULT result_ = global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_Fedback);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_Fedback other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_Fedback other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_UNIVERSAL_RESULT) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class C2S_RankData : pb::IMessage<C2S_RankData> {
    private static readonly pb::MessageParser<C2S_RankData> _parser = new pb::MessageParser<C2S_RankData>(() => new C2S_RankData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_RankData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[70]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_RankData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_RankData(C2S_RankData other) : this() {
      rankType_ = other.rankType_;
      pageInfo_ = other.pageInfo_ != null ? other.pageInfo_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_RankData Clone() {
      return new C2S_RankData(this);
    }

    public const int RankTypeFieldNumber = 1;
    private global::TorvaTor.E_RANK_TYPE rankType_ = global::TorvaTor.E_RANK_TYPE.RankTypeUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_RANK_TYPE RankType {
      get { return rankType_; }
      set {
        rankType_ = value;
      }
    }

    public const int PageInfoFieldNumber = 2;
    private global::TorvaTor.PageInfo pageInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PageInfo PageInfo {
      get { return pageInfo_; }
      set {
        pageInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_RankData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_RankData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankType != other.RankType) return false;
      if (!object.Equals(PageInfo, other.PageInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RankType != global::TorvaTor.E_RANK_TYPE.RankTypeUnknow) hash ^= RankType.GetHashCode();
      if (pageInfo_ != null) hash ^= PageInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RankType != global::TorvaTor.E_RANK_TYPE.RankTypeUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RankType);
      }
      if (pageInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(PageInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankType != global::TorvaTor.E_RANK_TYPE.RankTypeUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RankType);
      }
      if (pageInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PageInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_RankData other) {
      if (other == null) {
        return;
      }
      if (other.RankType != global::TorvaTor.E_RANK_TYPE.RankTypeUnknow) {
        RankType = other.RankType;
      }
      if (other.pageInfo_ != null) {
        if (pageInfo_ == null) {
          PageInfo = new global::TorvaTor.PageInfo();
        }
        PageInfo.MergeFrom(other.PageInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RankType = (global::TorvaTor.E_RANK_TYPE) input.ReadEnum();
            break;
          }
          case 18: {
            if (pageInfo_ == null) {
              PageInfo = new global::TorvaTor.PageInfo();
            }
            input.ReadMessage(PageInfo);
            break;
          }
        }
      }
    }
  }

  public sealed partial class S2C_RankData : pb::IMessage<S2C_RankData> {
    private static readonly pb::MessageParser<S2C_RankData> _parser = new pb::MessageParser<S2C_RankData>(() => new S2C_RankData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_RankData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[71]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_RankData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_RankData(S2C_RankData other) : this() {
      result_ = other.result_;
      rankType_ = other.rankType_;
      pageInfo_ = other.pageInfo_ != null ? other.pageInfo_.Clone() : null;
      playerInfo_ = other.playerInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_RankData Clone() {
      return new S2C_RankData(this);
    }

    public const int ResultFieldNumber = 1;
    private global::TorvaTor.E_UNIVERSAL_RESULT result_ = global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int RankTypeFieldNumber = 2;
    private global::TorvaTor.E_RANK_TYPE rankType_ = global::TorvaTor.E_RANK_TYPE.RankTypeUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_RANK_TYPE RankType {
      get { return rankType_; }
      set {
        rankType_ = value;
      }
    }

    public const int PageInfoFieldNumber = 3;
    private global::TorvaTor.PageInfo pageInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PageInfo PageInfo {
      get { return pageInfo_; }
      set {
        pageInfo_ = value;
      }
    }

    public const int PlayerInfoFieldNumber = 4;
    private static readonly pb::FieldCodec<global::TorvaTor.PlayerRankInfo> _repeated_playerInfo_codec
        = pb::FieldCodec.ForMessage(34, global::TorvaTor.PlayerRankInfo.Parser);
    private readonly pbc::RepeatedField<global::TorvaTor.PlayerRankInfo> playerInfo_ = new pbc::RepeatedField<global::TorvaTor.PlayerRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.PlayerRankInfo> PlayerInfo {
      get { return playerInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_RankData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_RankData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (RankType != other.RankType) return false;
      if (!object.Equals(PageInfo, other.PageInfo)) return false;
      if(!playerInfo_.Equals(other.playerInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) hash ^= Result.GetHashCode();
      if (RankType != global::TorvaTor.E_RANK_TYPE.RankTypeUnknow) hash ^= RankType.GetHashCode();
      if (pageInfo_ != null) hash ^= PageInfo.GetHashCode();
      hash ^= playerInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (RankType != global::TorvaTor.E_RANK_TYPE.RankTypeUnknow) {
        output.WriteRawTag(16);
        output.WriteEnum((int) RankType);
      }
      if (pageInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(PageInfo);
      }
      playerInfo_.WriteTo(output, _repeated_playerInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (RankType != global::TorvaTor.E_RANK_TYPE.RankTypeUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RankType);
      }
      if (pageInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PageInfo);
      }
      size += playerInfo_.CalculateSize(_repeated_playerInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_RankData other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TorvaTor.E_UNIVERSAL_RESULT.UniversalResultErrorUnknow) {
        Result = other.Result;
      }
      if (other.RankType != global::TorvaTor.E_RANK_TYPE.RankTypeUnknow) {
        RankType = other.RankType;
      }
      if (other.pageInfo_ != null) {
        if (pageInfo_ == null) {
          PageInfo = new global::TorvaTor.PageInfo();
        }
        PageInfo.MergeFrom(other.PageInfo);
      }
      playerInfo_.Add(other.playerInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = (global::TorvaTor.E_UNIVERSAL_RESULT) input.ReadEnum();
            break;
          }
          case 16: {
            RankType = (global::TorvaTor.E_RANK_TYPE) input.ReadEnum();
            break;
          }
          case 26: {
            if (pageInfo_ == null) {
              PageInfo = new global::TorvaTor.PageInfo();
            }
            input.ReadMessage(PageInfo);
            break;
          }
          case 34: {
            playerInfo_.AddEntriesFrom(input, _repeated_playerInfo_codec);
            break;
          }
        }
      }
    }
  }

}
#endregion

#endregion Designer generated code
