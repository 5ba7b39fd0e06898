/*
 * Defines three protobuf messages for the TorvaTor battle protocol. S2C_KillTarget carries a
 * target kind, a player flag, the board owner and two lists of Grid cells, one destroyed and one
 * filled. S2C_EffectEnd carries a player type and a list of E_PROP_TYPE values. C2S_SynPaddlePos
 * carries a player id and one nested Paddle. In every class, WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) must agree on the same tags, where a tag is field number << 3 | wire
 * type, and a field left at its default value is never put on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TorvaTor {
  /// <summary>击杀目标</summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class S2C_KillTarget : pb::IMessage<S2C_KillTarget> {
    /// <summary>
    /// One shared parser per type: it builds an empty instance through the lambda and then fills it
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<S2C_KillTarget> _parser = new pb::MessageParser<S2C_KillTarget>(() => new S2C_KillTarget());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_KillTarget> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 44 is this message's position in HoodleReflection's MessageTypes list; if it does
      // not match the schema order, reflection and JSON output describe the wrong type.
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>[default = UNIVERSAL_MSG_TARGET_UNKNOW]</summary>
    public const int TargetFieldNumber = 1;
    /// <summary>
    /// Starts at the Unknow member, which WriteTo, CalculateSize and MergeFrom treat as not set, so
    /// this value is never sent.
    /// </summary>
    private global::TorvaTor.E_UNIVERSAL_MSG_TARGET target_ = E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow;

    public const int IsPlayerFieldNumber = 2;
    private bool isPlayer_;

    /// <summary>玩家表示自己掉落的棋盘，NPC表示对方掉落的棋盘</summary>
    public const int OwnerFieldNumber = 3;
    private global::TorvaTor.E_BATTLE_PLAYER_TYPE owner_ = E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow;

    /// <summary>被销毁的目标</summary>
    public const int DestoryedTargetListFieldNumber = 4;
    /// <summary>
    /// Tag 34 = field 4 &lt;&lt; 3 | wire type 2 (length-delimited), so each Grid goes on the wire
    /// as its own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TorvaTor.Grid> _repeated_destoryedTargetList_codec
        = pb::FieldCodec.ForMessage(34, global::TorvaTor.Grid.Parser);
    private readonly pbc::RepeatedField<global::TorvaTor.Grid> destoryedTargetList_ = new pbc::RepeatedField<global::TorvaTor.Grid>();

    /// <summary>被填充的目标</summary>
    public const int FilledIntargetListFieldNumber = 5;
    /// <summary>
    /// Tag 42 = field 5 &lt;&lt; 3 | 2, the same length-prefixed-per-Grid layout as the destroyed
    /// list.
    /// </summary>
    private static readonly pb::FieldCodec<global::TorvaTor.Grid> _repeated_filledIntargetList_codec
        = pb::FieldCodec.ForMessage(42, global::TorvaTor.Grid.Parser);
    private readonly pbc::RepeatedField<global::TorvaTor.Grid> filledIntargetList_ = new pbc::RepeatedField<global::TorvaTor.Grid>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_KillTarget() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_KillTarget(S2C_KillTarget other) : this() {
      // Scalars and enums are copied by value; the lists are cloned so that adding or removing
      // entries on either message leaves the other unchanged.
      target_ = other.target_;
      isPlayer_ = other.isPlayer_;
      owner_ = other.owner_;
      destoryedTargetList_ = other.destoryedTargetList_.Clone();
      filledIntargetList_ = other.filledIntargetList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_KillTarget Clone() {
      return new S2C_KillTarget(this);
    }

    /// <summary>[default = UNIVERSAL_MSG_TARGET_UNKNOW]</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_UNIVERSAL_MSG_TARGET Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPlayer {
      get { return isPlayer_; }
      set {
        isPlayer_ = value;
      }
    }

    /// <summary>玩家表示自己掉落的棋盘，NPC表示对方掉落的棋盘</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_BATTLE_PLAYER_TYPE Owner {
      get { return owner_; }
      set {
        owner_ = value;
      }
    }

    /// <summary>被销毁的目标</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.Grid> DestoryedTargetList {
      get { return destoryedTargetList_; }
    }

    /// <summary>被填充的目标</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.Grid> FilledIntargetList {
      get { return filledIntargetList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns any argument that is not an S2C_KillTarget into null, which the typed
      // overload reports as unequal.
      return Equals(other as S2C_KillTarget);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_KillTarget other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field; RepeatedField.Equals requires the same count and equal elements
      // in the same order.
      if (Target != other.Target) return false;
      if (IsPlayer != other.IsPlayer) return false;
      if (Owner != other.Owner) return false;
      if(!destoryedTargetList_.Equals(other.destoryedTargetList_)) return false;
      if(!filledIntargetList_.Equals(other.filledIntargetList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A field is mixed in only when it is not at its default, so a message with every field at
      // default hashes to 1 on its scalar part.
      int hash = 1;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) hash ^= Target.GetHashCode();
      if (IsPlayer != false) hash ^= IsPlayer.GetHashCode();
      if (Owner != global::TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) hash ^= Owner.GetHashCode();
      hash ^= destoryedTargetList_.GetHashCode();
      hash ^= filledIntargetList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Raw tag 8 = field 1 varint. Only non-default values are written, so a message with all
      // fields at default and empty lists serializes to zero bytes.
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Target);
      }
      if (IsPlayer != false) {
        // Tag 16 = field 2 varint; this runs only when the value is true, and true takes one byte.
        output.WriteRawTag(16);
        output.WriteBool(IsPlayer);
      }
      if (Owner != global::TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) {
        // Tag 24 = field 3 varint, written only when Owner is not BattlePlayerUnknow.
        output.WriteRawTag(24);
        output.WriteEnum((int) Owner);
      }
      // Each list writes tag, length and bytes for every Grid, in list order; an empty list adds
      // nothing.
      destoryedTargetList_.WriteTo(output, _repeated_destoryedTargetList_codec);
      filledIntargetList_.WriteTo(output, _repeated_filledIntargetList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        // One byte of tag, because field numbers below 16 fit in a single varint byte, plus the
        // enum's varint size; for example, an enum value of 3 costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Target);
      }
      if (IsPlayer != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (Owner != global::TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Owner);
      }
      // Must count exactly what WriteTo emits, since callers use this size for length prefixes and
      // buffers.
      size += destoryedTargetList_.CalculateSize(_repeated_destoryedTargetList_codec);
      size += filledIntargetList_.CalculateSize(_repeated_filledIntargetList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_KillTarget other) {
      // Merging null does nothing. Scalars are copied only when `other` holds a non-default value,
      // so a default in `other` never resets a field here.
      if (other == null) {
        return;
      }
      if (other.Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        Target = other.Target;
      }
      if (other.IsPlayer != false) {
        IsPlayer = other.IsPlayer;
      }
      if (other.Owner != global::TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) {
        Owner = other.Owner;
      }
      // Lists are appended, not replaced; for example, two destroyed grids here plus three in
      // `other` leaves five.
      destoryedTargetList_.Add(other.destoryedTargetList_);
      filledIntargetList_.Add(other.filledIntargetList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit for
      // nested data, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not matched below are skipped, so fields this type does not know are dropped
            // instead of raising an error.
            input.SkipLastField();
            break;
          case 8: {
            // The int is cast to the enum without a range check, so an unknown number is kept as
            // that raw value.
            target_ = (global::TorvaTor.E_UNIVERSAL_MSG_TARGET) input.ReadEnum();
            break;
          }
          case 16: {
            IsPlayer = input.ReadBool();
            break;
          }
          case 24: {
            owner_ = (global::TorvaTor.E_BATTLE_PLAYER_TYPE) input.ReadEnum();
            break;
          }
          case 34: {
            // Each tag 34 entry appends one parsed Grid, so repeated occurrences add up in arrival
            // order.
            destoryedTargetList_.AddEntriesFrom(input, _repeated_destoryedTargetList_codec);
            break;
          }
          case 42: {
            filledIntargetList_.AddEntriesFrom(input, _repeated_filledIntargetList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>逻辑结束表现</summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class S2C_EffectEnd : pb::IMessage<S2C_EffectEnd> {
    private static readonly pb::MessageParser<S2C_EffectEnd> _parser = new pb::MessageParser<S2C_EffectEnd>(() => new S2C_EffectEnd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<S2C_EffectEnd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 45 in the same MessageTypes list; it must stay in step with the schema order.
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int PlayerTypeFieldNumber = 1;
    private global::TorvaTor.E_BATTLE_PLAYER_TYPE playerType_ = E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow;

    public const int EffectTypeFieldNumber = 2;
    /// <summary>
    /// Tag 18 = field 2 | wire type 2, so the list is written packed: one tag, one total length,
    /// then every value as a varint. The lambdas convert between E_PROP_TYPE and int.
    /// </summary>
    private static readonly pb::FieldCodec<global::TorvaTor.E_PROP_TYPE> _repeated_effectType_codec
        = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::TorvaTor.E_PROP_TYPE) x);
    private readonly pbc::RepeatedField<global::TorvaTor.E_PROP_TYPE> effectType_ = new pbc::RepeatedField<global::TorvaTor.E_PROP_TYPE>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_EffectEnd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_EffectEnd(S2C_EffectEnd other) : this() {
      playerType_ = other.playerType_;
      // The clone gives the copy its own list; enum elements are values, so nothing is shared.
      effectType_ = other.effectType_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public S2C_EffectEnd Clone() {
      return new S2C_EffectEnd(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_BATTLE_PLAYER_TYPE PlayerType {
      get { return playerType_; }
      set {
        playerType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.E_PROP_TYPE> EffectType {
      get { return effectType_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as S2C_EffectEnd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(S2C_EffectEnd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerType != other.PlayerType) return false;
      // Equal only when both lists hold the same effect types in the same order.
      if(!effectType_.Equals(other.effectType_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerType != global::TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) hash ^= PlayerType.GetHashCode();
      hash ^= effectType_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = field 1 varint, written only when the player type is not BattlePlayerUnknow.
      if (PlayerType != global::TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) PlayerType);
      }
      // An empty list writes nothing. Otherwise it writes tag 18, the byte count of all varints,
      // then each value.
      effectType_.WriteTo(output, _repeated_effectType_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerType != global::TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PlayerType);
      }
      // Counts the tag, the length prefix and each value's varint when the list is non-empty, or 0
      // when it is empty.
      size += effectType_.CalculateSize(_repeated_effectType_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(S2C_EffectEnd other) {
      if (other == null) {
        return;
      }
      if (other.PlayerType != global::TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) {
        PlayerType = other.PlayerType;
      }
      // Effect types from `other` are appended after the existing ones; duplicates are kept.
      effectType_.Add(other.effectType_);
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
            playerType_ = (global::TorvaTor.E_BATTLE_PLAYER_TYPE) input.ReadEnum();
            break;
          }
          // Reads both tag 18 (packed block) and tag 16 (one unpacked varint per entry) into the
          // same list, so either encoding from a sender decodes the same way.
          case 18:
          case 16: {
            effectType_.AddEntriesFrom(input, _repeated_effectType_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>同步机关位置</summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class C2S_SynPaddlePos : pb::IMessage<C2S_SynPaddlePos> {
    private static readonly pb::MessageParser<C2S_SynPaddlePos> _parser = new pb::MessageParser<C2S_SynPaddlePos>(() => new C2S_SynPaddlePos());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_SynPaddlePos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 46 in HoodleReflection's MessageTypes list.
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// A player id of 0 counts as not set and is left off the wire.
    /// </summary>
    private int playerId_;

    public const int PaddleFieldNumber = 2;
    /// <summary>
    /// For this nested message, presence means non-null; null means the field is absent.
    /// </summary>
    private global::TorvaTor.Paddle paddle_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynPaddlePos() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynPaddlePos(C2S_SynPaddlePos other) : this() {
      playerId_ = other.playerId_;
      // Deep-clones the Paddle when one is present, so the copy never aliases the source's nested
      // object.
      Paddle = other.paddle_ != null ? other.Paddle.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_SynPaddlePos Clone() {
      return new C2S_SynPaddlePos(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.Paddle Paddle {
      get { return paddle_; }
      set {
        // Stores the reference as given with no copy; assigning null clears the field.
        paddle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_SynPaddlePos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_SynPaddlePos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      // object.Equals handles null on either side before calling Paddle's own Equals.
      if (!object.Equals(Paddle, other.Paddle)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      // The Paddle hash is mixed in only when it is present, mirroring the null check in Equals.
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
        // Tag 8 = field 1 varint; a negative id is sign-extended and takes 10 bytes.
        output.WriteInt32(PlayerId);
      }
      if (paddle_ != null) {
        // Tag 18 = field 2 length-delimited; WriteMessage writes Paddle's size first and then its
        // fields.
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
        // ComputeMessageSize covers the length prefix plus the Paddle's own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Paddle);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_SynPaddlePos other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.paddle_ != null) {
        // Creates an empty Paddle if none exists, then merges field by field, so `other`'s Paddle
        // is never stored by reference here.
        if (paddle_ == null) {
          paddle_ = new global::TorvaTor.Paddle();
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
            // If field 2 appears more than once, later occurrences merge into the same Paddle
            // instead of replacing it.
            if (paddle_ == null) {
              paddle_ = new global::TorvaTor.Paddle();
            }
            input.ReadMessage(paddle_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
