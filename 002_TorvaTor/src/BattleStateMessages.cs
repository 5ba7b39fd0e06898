/*
 * Defines four protobuf messages that carry battle state: a paddle (owner, horizontal position,
 * length), a map made of two lists of Grid messages, a group that pairs two PlayerBattleInfo
 * messages with two Map messages, and a running state (elapsed time, speed and two paddle
 * lengths). Each type writes itself with WriteTo, sizes itself with CalculateSize and reads with
 * MergeFrom(CodedInputStream), following the proto3 rule that zero scalars and empty lists are not
 * put on the wire. The group message nests Map, which nests Grid, so writing or reading a group
 * recurses through those types' own methods. The only shared state is the static parsers and
 * repeated-field codecs, which hold no per-message data.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TorvaTor {

  #region Messages
  /// <summary>
  /// Paddle holds one owner enum and two floats; a field that is zero is left out of the encoding
  /// and is not copied by a merge, so receivers see zero for anything not sent.
  /// </summary>
  public sealed class Paddle : pb::IMessage<Paddle> {
    /// <summary>
    /// The parser's factory builds a fresh Paddle for every parse, so parsed messages never share
    /// instances.
    /// </summary>
    private static readonly pb::MessageParser<Paddle> _parser = new pb::MessageParser<Paddle>(() => new Paddle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Paddle> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[10]; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Paddle() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Paddle(Paddle other) : this() {
      ownerType_ = other.ownerType_;
      posX_ = other.posX_;
      paddleLength_ = other.paddleLength_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Paddle Clone() {
      return new Paddle(this);
    }
    /// <summary>Field number for the "ownerType" field.</summary>
    public const int OwnerTypeFieldNumber = 1;
    /// <summary>
    /// WriteTo and GetHashCode test this field against the number 0, not against the named initial
    /// value.
    /// </summary>
    private global::TorvaTor.E_BATTLE_PLAYER_TYPE ownerType_ = global::TorvaTor.E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.E_BATTLE_PLAYER_TYPE OwnerType {
      get { return ownerType_; }
      set {
        ownerType_ = value;
      }
    }

    /// <summary>Field number for the "posX" field.</summary>
    public const int PosXFieldNumber = 2;
    private float posX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    /// <summary>Field number for the "paddleLength" field.</summary>
    public const int PaddleLengthFieldNumber = 3;
    private float paddleLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PaddleLength {
      get { return paddleLength_; }
      set {
        paddleLength_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast with as yields null for any non-Paddle argument, which the typed overload then
      // reports as unequal.
      return Equals(other as Paddle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Paddle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Floats are compared with ==, so 0 and -0 count as equal here and both are also treated as
      // unset by WriteTo.
      if (OwnerType != other.OwnerType) return false;
      if (PosX != other.PosX) return false;
      if (PaddleLength != other.PaddleLength) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so a Paddle with every field at
      // zero hashes to 1, matching a new Paddle().
      int hash = 1;
      if (OwnerType != 0) hash ^= OwnerType.GetHashCode();
      if (PosX != 0F) hash ^= PosX.GetHashCode();
      if (PaddleLength != 0F) hash ^= PaddleLength.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (field 1 << 3) | wire type 0, a varint; a zero owner writes nothing at all.
      if (OwnerType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) OwnerType);
      }
      if (PosX != 0F) {
        // Tag 21 is (2 << 3) | 5, a fixed 4-byte float, and tag 29 below is (3 << 3) | 5 for field
        // 3.
        output.WriteRawTag(21);
        output.WriteFloat(PosX);
      }
      if (PaddleLength != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(PaddleLength);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo emits, since a parent message writes this number as the
      // length prefix before the bytes.
      int size = 0;
      if (OwnerType != 0) {
        // One byte of tag plus the varint of the enum number: a value below 128 costs 2 bytes in
        // all, while a negative value is sign-extended to a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OwnerType);
      }
      if (PosX != 0F) {
        // Each float costs 1 tag byte plus 4 data bytes, so a Paddle with all three fields set and
        // a small enum value measures 2 + 5 + 5 = 12 bytes.
        size += 1 + 4;
      }
      if (PaddleLength != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Paddle other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero source fields overwrite, so a merge can never reset a field here back to
      // zero.
      if (other.OwnerType != 0) {
        OwnerType = other.OwnerType;
      }
      if (other.PosX != 0F) {
        PosX = other.PosX;
      }
      if (other.PaddleLength != 0F) {
        PaddleLength = other.PaddleLength;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the length limit when this
      // message is nested inside another.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept, so they are lost if this message is
            // written out again.
            input.SkipLastField();
            break;
          case 8: {
            // The number is cast without a range check, so an enum number this build does not
            // define is kept as a raw value.
            ownerType_ = (global::TorvaTor.E_BATTLE_PLAYER_TYPE) input.ReadEnum();
            break;
          }
          case 21: {
            PosX = input.ReadFloat();
            break;
          }
          case 29: {
            PaddleLength = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Map holds two lists of Grid messages, described by the existing comments as the current and
  /// the remaining cells; both lists always exist and may be empty.
  /// </summary>
  public sealed class Map : pb::IMessage<Map> {
    private static readonly pb::MessageParser<Map> _parser = new pb::MessageParser<Map>(() => new Map());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Map> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[11]; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Map() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Map(Map other) : this() {
      // Cloning the lists gives the copy its own list objects, so adding to or removing from one
      // Map does not change the other.
      curGridList_ = other.curGridList_.Clone();
      remainGridList_ = other.remainGridList_.Clone();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Map Clone() {
      return new Map(this);
    }
    /// <summary>当前地格</summary>
    public const int CurGridListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2, length-delimited; each Grid is written as its
    /// own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TorvaTor.Grid> _repeated_curGridList_codec
        = pb::FieldCodec.ForMessage(10, global::TorvaTor.Grid.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so callers change its contents in place and it is
    /// never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TorvaTor.Grid> curGridList_ = new pbc::RepeatedField<global::TorvaTor.Grid>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.Grid> CurGridList {
      get { return curGridList_; }
    }

    /// <summary>剩余地格</summary>
    public const int RemainGridListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TorvaTor.Grid> _repeated_remainGridList_codec
        = pb::FieldCodec.ForMessage(18, global::TorvaTor.Grid.Parser);
    private readonly pbc::RepeatedField<global::TorvaTor.Grid> remainGridList_ = new pbc::RepeatedField<global::TorvaTor.Grid>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.Grid> RemainGridList {
      get { return remainGridList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Map);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Map other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same cells in a
      // different order make two Maps unequal.
      if(!curGridList_.Equals(other.curGridList_)) return false;
      if(!remainGridList_.Equals(other.remainGridList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both lists are hashed even when empty, unlike the scalar fields of the other messages.
      hash ^= curGridList_.GetHashCode();
      hash ^= remainGridList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; the current list is always written before the remaining
      // list.
      curGridList_.WriteTo(output, _repeated_curGridList_codec);
      remainGridList_.WriteTo(output, _repeated_remainGridList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list's size counts one tag byte plus a length prefix plus the Grid body for every
      // element.
      size += curGridList_.CalculateSize(_repeated_curGridList_codec);
      size += remainGridList_.CalculateSize(_repeated_remainGridList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Map other) {
      // A null source leaves both lists untouched.
      if (other == null) {
        return;
      }
      // Merging appends the other Map's cells after the existing ones rather than replacing them,
      // so merging the same Map twice doubles the entries.
      curGridList_.Add(other.curGridList_);
      remainGridList_.Add(other.remainGridList_);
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
            // Each occurrence of tag 10 adds one Grid, so cells arrive in the order they were
            // written.
            curGridList_.AddEntriesFrom(input, _repeated_curGridList_codec);
            break;
          }
          case 18: {
            remainGridList_.AddEntriesFrom(input, _repeated_remainGridList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// CompeteGroup pairs two PlayerBattleInfo messages (fields 1 and 2) with two Map messages
  /// (fields 3 and 4); each may be null, and null means the field was not sent.
  /// </summary>
  public sealed class CompeteGroup : pb::IMessage<CompeteGroup> {
    private static readonly pb::MessageParser<CompeteGroup> _parser = new pb::MessageParser<CompeteGroup>(() => new CompeteGroup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CompeteGroup> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[12]; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompeteGroup() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompeteGroup(CompeteGroup other) : this() {
      // Each non-null sub-message is cloned so the copy shares no mutable objects with the source;
      // a null field stays null.
      Attacker = other.attacker_ != null ? other.Attacker.Clone() : null;
      Defender = other.defender_ != null ? other.Defender.Clone() : null;
      AttackerMap = other.attackerMap_ != null ? other.AttackerMap.Clone() : null;
      DefenderMap = other.defenderMap_ != null ? other.DefenderMap.Clone() : null;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompeteGroup Clone() {
      return new CompeteGroup(this);
    }
    /// <summary>Field number for the "attacker" field.</summary>
    public const int AttackerFieldNumber = 1;
    /// <summary>
    /// Stays null until assigned or read from input; the setter accepts null, which removes the
    /// field from the encoding.
    /// </summary>
    private global::TorvaTor.PlayerBattleInfo attacker_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PlayerBattleInfo Attacker {
      get { return attacker_; }
      set {
        attacker_ = value;
      }
    }

    /// <summary>Field number for the "defender" field.</summary>
    public const int DefenderFieldNumber = 2;
    private global::TorvaTor.PlayerBattleInfo defender_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.PlayerBattleInfo Defender {
      get { return defender_; }
      set {
        defender_ = value;
      }
    }

    /// <summary>Field number for the "attackerMap" field.</summary>
    public const int AttackerMapFieldNumber = 3;
    private global::TorvaTor.Map attackerMap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.Map AttackerMap {
      get { return attackerMap_; }
      set {
        attackerMap_ = value;
      }
    }

    /// <summary>Field number for the "defenderMap" field.</summary>
    public const int DefenderMapFieldNumber = 4;
    private global::TorvaTor.Map defenderMap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TorvaTor.Map DefenderMap {
      get { return defenderMap_; }
      set {
        defenderMap_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CompeteGroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CompeteGroup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null against non-null as unequal, then defers
      // to the nested type's Equals.
      if (!object.Equals(Attacker, other.Attacker)) return false;
      if (!object.Equals(Defender, other.Defender)) return false;
      if (!object.Equals(AttackerMap, other.AttackerMap)) return false;
      if (!object.Equals(DefenderMap, other.DefenderMap)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-null sub-messages feed the hash, so an unset field and a field set to null hash
      // the same.
      if (attacker_ != null) hash ^= Attacker.GetHashCode();
      if (defender_ != null) hash ^= Defender.GetHashCode();
      if (attackerMap_ != null) hash ^= AttackerMap.GetHashCode();
      if (defenderMap_ != null) hash ^= DefenderMap.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Any non-null sub-message is written, even an empty one, as tag 10 followed by length 0, so
      // its presence survives a round trip.
      if (attacker_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Attacker);
      }
      if (defender_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Defender);
      }
      if (attackerMap_ != null) {
        // Tags 26 and 34 are (3 << 3) | 2 and (4 << 3) | 2, both length-delimited like the first
        // two fields.
        output.WriteRawTag(26);
        output.WriteMessage(AttackerMap);
      }
      if (defenderMap_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(DefenderMap);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (attacker_ != null) {
        // One tag byte plus ComputeMessageSize, which covers the length prefix and the body; an
        // empty Map therefore adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Attacker);
      }
      if (defender_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Defender);
      }
      if (attackerMap_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AttackerMap);
      }
      if (defenderMap_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefenderMap);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CompeteGroup other) {
      if (other == null) {
        return;
      }
      // Sub-messages are merged recursively rather than replaced: an empty target is created when
      // needed and the source's fields are merged into it.
      if (other.attacker_ != null) {
        if (attacker_ == null) {
          attacker_ = new global::TorvaTor.PlayerBattleInfo();
        }
        Attacker.MergeFrom(other.Attacker);
      }
      if (other.defender_ != null) {
        if (defender_ == null) {
          defender_ = new global::TorvaTor.PlayerBattleInfo();
        }
        Defender.MergeFrom(other.Defender);
      }
      if (other.attackerMap_ != null) {
        if (attackerMap_ == null) {
          attackerMap_ = new global::TorvaTor.Map();
        }
        // Because Map merging appends, merging groups joins their cell lists instead of
        // overwriting them.
        AttackerMap.MergeFrom(other.AttackerMap);
      }
      if (other.defenderMap_ != null) {
        if (defenderMap_ == null) {
          defenderMap_ = new global::TorvaTor.Map();
        }
        DefenderMap.MergeFrom(other.DefenderMap);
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
            // If the same tag appears twice, the second payload merges into the instance made for
            // the first instead of replacing it.
            if (attacker_ == null) {
              attacker_ = new global::TorvaTor.PlayerBattleInfo();
            }
            input.ReadMessage(attacker_);
            break;
          }
          case 18: {
            if (defender_ == null) {
              defender_ = new global::TorvaTor.PlayerBattleInfo();
            }
            input.ReadMessage(defender_);
            break;
          }
          case 26: {
            if (attackerMap_ == null) {
              attackerMap_ = new global::TorvaTor.Map();
            }
            input.ReadMessage(attackerMap_);
            break;
          }
          case 34: {
            if (defenderMap_ == null) {
              defenderMap_ = new global::TorvaTor.Map();
            }
            input.ReadMessage(defenderMap_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// CompeteState is a flat snapshot of one double and three floats, with the same zero-means-unset
  /// rule as Paddle.
  /// </summary>
  public sealed class CompeteState : pb::IMessage<CompeteState> {
    private static readonly pb::MessageParser<CompeteState> _parser = new pb::MessageParser<CompeteState>(() => new CompeteState());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CompeteState> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[13]; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompeteState() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompeteState(CompeteState other) : this() {
      // All four fields are value types, so the copy is independent.
      elapsedTime_ = other.elapsedTime_;
      curSpeed_ = other.curSpeed_;
      curAttackerPaddleLength_ = other.curAttackerPaddleLength_;
      curDefenderPaddleLength_ = other.curDefenderPaddleLength_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompeteState Clone() {
      return new CompeteState(this);
    }
    /// <summary>比赛已经过去的时间</summary>
    public const int ElapsedTimeFieldNumber = 1;
    /// <summary>
    /// Elapsed time is a double while the other three fields are floats, which changes its wire
    /// type and size.
    /// </summary>
    private double elapsedTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ElapsedTime {
      get { return elapsedTime_; }
      set {
        elapsedTime_ = value;
      }
    }

    /// <summary>当前比赛速度</summary>
    public const int CurSpeedFieldNumber = 2;
    private float curSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurSpeed {
      get { return curSpeed_; }
      set {
        curSpeed_ = value;
      }
    }

    /// <summary>攻方当前拍子长度</summary>
    public const int CurAttackerPaddleLengthFieldNumber = 3;
    private float curAttackerPaddleLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurAttackerPaddleLength {
      get { return curAttackerPaddleLength_; }
      set {
        curAttackerPaddleLength_ = value;
      }
    }

    /// <summary>受方当前拍子长度</summary>
    public const int CurDefenderPaddleLengthFieldNumber = 4;
    private float curDefenderPaddleLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurDefenderPaddleLength {
      get { return curDefenderPaddleLength_; }
      set {
        curDefenderPaddleLength_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CompeteState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CompeteState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ElapsedTime != other.ElapsedTime) return false;
      if (CurSpeed != other.CurSpeed) return false;
      if (CurAttackerPaddleLength != other.CurAttackerPaddleLength) return false;
      if (CurDefenderPaddleLength != other.CurDefenderPaddleLength) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A state with all four fields at zero hashes to 1, the same as a new CompeteState().
      if (ElapsedTime != 0D) hash ^= ElapsedTime.GetHashCode();
      if (CurSpeed != 0F) hash ^= CurSpeed.GetHashCode();
      if (CurAttackerPaddleLength != 0F) hash ^= CurAttackerPaddleLength.GetHashCode();
      if (CurDefenderPaddleLength != 0F) hash ^= CurDefenderPaddleLength.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 9 is (field 1 << 3) | wire type 1, a fixed 8-byte double.
      if (ElapsedTime != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(ElapsedTime);
      }
      if (CurSpeed != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(CurSpeed);
      }
      if (CurAttackerPaddleLength != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(CurAttackerPaddleLength);
      }
      if (CurDefenderPaddleLength != 0F) {
        // Tag 37 is (4 << 3) | 5, a fixed 4-byte float, following 21 and 29 for fields 2 and 3.
        output.WriteRawTag(37);
        output.WriteFloat(CurDefenderPaddleLength);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ElapsedTime != 0D) {
        // The double costs 1 tag byte plus 8 data bytes; with every field non-zero the total is 9
        // + 5 + 5 + 5 = 24 bytes.
        size += 1 + 8;
      }
      if (CurSpeed != 0F) {
        size += 1 + 4;
      }
      if (CurAttackerPaddleLength != 0F) {
        size += 1 + 4;
      }
      if (CurDefenderPaddleLength != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CompeteState other) {
      if (other == null) {
        return;
      }
      // As in Paddle, zero values in the source never overwrite non-zero values here.
      if (other.ElapsedTime != 0D) {
        ElapsedTime = other.ElapsedTime;
      }
      if (other.CurSpeed != 0F) {
        CurSpeed = other.CurSpeed;
      }
      if (other.CurAttackerPaddleLength != 0F) {
        CurAttackerPaddleLength = other.CurAttackerPaddleLength;
      }
      if (other.CurDefenderPaddleLength != 0F) {
        CurDefenderPaddleLength = other.CurDefenderPaddleLength;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order, and a repeated tag simply overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 9: {
            ElapsedTime = input.ReadDouble();
            break;
          }
          case 21: {
            CurSpeed = input.ReadFloat();
            break;
          }
          case 29: {
            CurAttackerPaddleLength = input.ReadFloat();
            break;
          }
          case 37: {
            CurDefenderPaddleLength = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion

}
