/*
 * Defines a protobuf message that carries a flag, a battle-player enum and two lists of Grid
 * messages, and handles its copying, equality, hashing, binary encoding and decoding. Callers get
 * an instance from Parser or a constructor and fill it through the properties and list getters. It
 * is then sized with CalculateSize and written with WriteTo, or filled from bytes with MergeFrom.
 * Scalar fields left at their defaults (false, BattlePlayerUnknow) are not written, hashed or
 * merged, so on the wire an unset field and a defaulted field look the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TorvaTor {

  #region Messages
  public sealed class C2S_KillTarget : pb::IMessage<C2S_KillTarget> {
    /// <summary>
    /// The factory makes an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<C2S_KillTarget> _parser = new pb::MessageParser<C2S_KillTarget>(() => new C2S_KillTarget());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2S_KillTarget> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in HoodleReflection's message type list, so this
      // index must match that list's order.
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_KillTarget() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_KillTarget(C2S_KillTarget other) : this() {
      isPlayer_ = other.isPlayer_;
      owner_ = other.owner_;
      // The lists are cloned so that changing the copy's lists leaves the source's lists alone;
      // the scalars are copied by value.
      destoryedTargetList_ = other.destoryedTargetList_.Clone();
      filledIntargetList_ = other.filledIntargetList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2S_KillTarget Clone() {
      return new C2S_KillTarget(this);
    }

    /// <summary>Field number for the "isPlayer" field.</summary>
    public const int IsPlayerFieldNumber = 1;
    private bool isPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPlayer {
      get { return isPlayer_; }
      set {
        isPlayer_ = value;
      }
    }

    /// <summary>Field number for the "owner" field.</summary>
    public const int OwnerFieldNumber = 2;
    /// <summary>
    /// BattlePlayerUnknow serves as the unset value: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all skip Owner when it holds this value.
    /// </summary>
    private E_BATTLE_PLAYER_TYPE owner_ = E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public E_BATTLE_PLAYER_TYPE Owner {
      get { return owner_; }
      set {
        owner_ = value;
      }
    }

    /// <summary>Field number for the "destoryedTargetList" field.</summary>
    public const int DestoryedTargetListFieldNumber = 3;
    private static readonly pb::FieldCodec<global::TorvaTor.Grid> _repeated_destoryedTargetList_codec
        = pb::FieldCodec.ForMessage(26, global::TorvaTor.Grid.Parser);
    /// <summary>
    /// The field is readonly and has only a getter, so callers can change its contents but cannot
    /// replace the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TorvaTor.Grid> destoryedTargetList_ = new pbc::RepeatedField<global::TorvaTor.Grid>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.Grid> DestoryedTargetList {
      get { return destoryedTargetList_; }
    }

    /// <summary>Field number for the "filledIntargetList" field.</summary>
    public const int FilledIntargetListFieldNumber = 4;
    private static readonly pb::FieldCodec<global::TorvaTor.Grid> _repeated_filledIntargetList_codec
        = pb::FieldCodec.ForMessage(34, global::TorvaTor.Grid.Parser);
    private readonly pbc::RepeatedField<global::TorvaTor.Grid> filledIntargetList_ = new pbc::RepeatedField<global::TorvaTor.Grid>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TorvaTor.Grid> FilledIntargetList {
      get { return filledIntargetList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2S_KillTarget);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2S_KillTarget other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsPlayer != other.IsPlayer) return false;
      if (Owner != other.Owner) return false;
      // The lists are compared element by element and in order, so the same Grids in a different
      // order count as unequal.
      if(!destoryedTargetList_.Equals(other.destoryedTargetList_)) return false;
      if(!filledIntargetList_.Equals(other.filledIntargetList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A false flag or an unknown Owner adds nothing to the hash, which keeps the hash consistent
      // with Equals for defaulted fields.
      if (IsPlayer != false) hash ^= IsPlayer.GetHashCode();
      if (Owner != E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) hash ^= Owner.GetHashCode();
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
      if (IsPlayer != false) {
        // Tag 8 is field 1 with the varint wire type: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteBool(IsPlayer);
      }
      if (Owner != E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Owner);
      }
      // Each Grid is written as its tag, then its length, then its bytes; an empty list writes
      // nothing.
      destoryedTargetList_.WriteTo(output, _repeated_destoryedTargetList_codec);
      filledIntargetList_.WriteTo(output, _repeated_filledIntargetList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsPlayer != false) {
        // One byte is the tag and one is the encoded bool.
        size += 1 + 1;
      }
      if (Owner != E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) {
        // For example, an Owner encoded as 2 costs 1 tag byte plus 1 varint byte, so 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Owner);
      }
      size += destoryedTargetList_.CalculateSize(_repeated_destoryedTargetList_codec);
      size += filledIntargetList_.CalculateSize(_repeated_filledIntargetList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2S_KillTarget other) {
      if (other == null) {
        return;
      }
      if (other.IsPlayer != false) {
        IsPlayer = other.IsPlayer;
      }
      if (other.Owner != E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow) {
        Owner = other.Owner;
      }
      // Lists are appended, not replaced: merging a message with two destroyed targets into one
      // with one leaves three.
      destoryedTargetList_.Add(other.destoryedTargetList_);
      filledIntargetList_.Add(other.filledIntargetList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept, so writing the message again drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            IsPlayer = input.ReadBool();
            break;
          }
          case 16: {
            // The read value is cast straight to the enum, so a number with no named member is
            // still stored.
            owner_ = (E_BATTLE_PLAYER_TYPE) input.ReadEnum();
            break;
          }
          case 26: {
            // Entries are appended, so parsing into a message that already has entries keeps the
            // old ones ahead of the new ones.
            destoryedTargetList_.AddEntriesFrom(input, _repeated_destoryedTargetList_codec);
            break;
          }
          case 34: {
            filledIntargetList_.AddEntriesFrom(input, _repeated_filledIntargetList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
