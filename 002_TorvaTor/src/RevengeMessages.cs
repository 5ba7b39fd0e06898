/*
 * Defines two protocol-buffer messages for revenge handling: a server notice carrying a target
 * kind, a revenge result and the sending player's info, and a client reply carrying a player id
 * and a process result. Each message keeps its values in private backing fields. WriteTo and
 * CalculateSize emit only fields that differ from their default (the Unknow/Unknown enum member,
 * zero or null), and MergeFrom(CodedInputStream) reads tags back into the same fields. Descriptor
 * lookups take a position in the HoodleReflection message list, so those indexes must match the
 * order of types there.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TorvaTor
{

  /// <summary>
  /// 取消报复成功通知
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGenerated()]
  public sealed class S2C_CancelRevenge : pb::IMessage<S2C_CancelRevenge> {
    /// <summary>
    /// One shared parser for all threads; its factory hands each parse a fresh empty message to
    /// fill through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<S2C_CancelRevenge> _parser = new pb::MessageParser<S2C_CancelRevenge>(() => new S2C_CancelRevenge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<S2C_CancelRevenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 65 is this type's position in the shared file descriptor; reordering messages there
      // would make reflection and JSON formatting describe the wrong type.
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public S2C_CancelRevenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public S2C_CancelRevenge(S2C_CancelRevenge other) : this() {
      target_ = other.target_;
      result_ = other.result_;
      // Player is cloned rather than shared, so a later change to the copy's Player does not reach
      // the original; a null Player stays null.
      Player = other.player_ != null ? other.Player.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public S2C_CancelRevenge Clone() {
      return new S2C_CancelRevenge(this);
    }

    // 取消报复目标 设置PLAYER_ID

    private global::TorvaTor.E_UNIVERSAL_MSG_TARGET target_ = global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow;
    /// <summary>
    /// 取消报复目标 设置PLAYER_ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TorvaTor.E_UNIVERSAL_MSG_TARGET Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>
    /// Field numbers feed the wire tags: tag = field number shifted left by 3, OR the wire type, so
    /// field 1 as a varint is 8, field 2 is 16, and field 3 as length-delimited is 26.
    /// </summary>
    public const int TargetFieldNumber = 1;

    // 取消报复结果

    private global::TorvaTor.E_REVENGE_RESULT result_ = global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow;
    /// <summary>
    /// 取消报复结果
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TorvaTor.E_REVENGE_RESULT Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int ResultFieldNumber = 2;

    // 发送本包体的玩家信息

    private global::TorvaTor.PlayerInfo player_;
    /// <summary>
    /// 发送本包体的玩家信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TorvaTor.PlayerInfo Player {
      get { return player_; }
      set {
        player_ = value;
      }
    }

    public const int PlayerFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as S2C_CancelRevenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(S2C_CancelRevenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Target != other.Target) return false;
      if (Result != other.Result) return false;
      // object.Equals treats two null Players as equal and one null against one set as unequal,
      // and otherwise defers to PlayerInfo's own equality.
      if (!object.Equals(Player, other.Player)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Fields at their default are left out of the hash, which keeps it consistent with Equals,
      // since two messages with default fields compare equal.
      int hash = 1;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) hash ^= Target.GetHashCode();
      if (Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) hash ^= Result.GetHashCode();
      if (player_ != null) hash ^= Player.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Gives JSON text for logs and debugging; it is not the binary wire format WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        // A default Target is not written at all, so a reader sees it as absent and keeps its own
        // default.
        output.WriteRawTag(8);
        output.WriteEnum((int) Target);
      }
      if (Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Result);
      }
      if (player_ != null) {
        // Length-delimited: WriteMessage writes the nested message's size before its bytes, which
        // CalculateSize must match.
        output.WriteRawTag(26);
        output.WriteMessage(Player);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        // One byte for the tag plus the varint of the enum value; for example an enum value of 3
        // costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Target);
      }
      if (Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (player_ != null) {
        // ComputeMessageSize already includes the length prefix of the nested PlayerInfo, so only
        // the tag byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Player);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(S2C_CancelRevenge other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field back to its default.
      if (other.Target != global::TorvaTor.E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetUnknow) {
        Target = other.Target;
      }
      if (other.Result != global::TorvaTor.E_REVENGE_RESULT.RevengeResultErrorUnknow) {
        Result = other.Result;
      }
      // An existing Player is merged field by field instead of being replaced, creating an empty
      // one first when none is present.
      if (other.player_ != null) {
        if (player_ == null) {
          player_ = new global::TorvaTor.PlayerInfo();
        }
        Player.MergeFrom(other.Player);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below are skipped and not stored, so WriteTo will not send them back
          // out.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw integer is cast straight to the enum, so a value with no named member is
            // kept as that number.
            target_ = (global::TorvaTor.E_UNIVERSAL_MSG_TARGET) input.ReadEnum();
            break;
          }
          case 16: {
            result_ = (global::TorvaTor.E_REVENGE_RESULT) input.ReadEnum();
            break;
          }
          // If field 3 appears more than once, each occurrence merges into the same PlayerInfo
          // instead of replacing it.
          case 26: {
            if (player_ == null) {
              player_ = new global::TorvaTor.PlayerInfo();
            }
            input.ReadMessage(player_);
            break;
          }
        }
      }
    }
    #region Nested types
    #endregion

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGenerated()]
  public sealed class C2S_ReplyRevenge : pb::IMessage<C2S_ReplyRevenge> {
    /// <summary>
    /// Built the same way as the message above: a static parser whose factory creates an empty
    /// message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<C2S_ReplyRevenge> _parser = new pb::MessageParser<C2S_ReplyRevenge>(() => new C2S_ReplyRevenge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<C2S_ReplyRevenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 66 in the shared descriptor list, right after the cancel notice.
      get { return global::TorvaTor.HoodleReflection.Descriptor.MessageTypes[66]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public C2S_ReplyRevenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public C2S_ReplyRevenge(C2S_ReplyRevenge other) : this() {
      // Both fields are value types, so a plain copy gives a fully independent clone.
      playerId_ = other.playerId_;
      processResult_ = other.processResult_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public C2S_ReplyRevenge Clone() {
      return new C2S_ReplyRevenge(this);
    }

    // 被报复玩家Id

    private int playerId_;
    /// <summary>
    /// 被报复玩家Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>
    /// With PlayerId stored as a varint int32, a PlayerId of 0 is never written and cannot be told
    /// apart from a missing one.
    /// </summary>
    public const int PlayerIdFieldNumber = 1;

    private global::TorvaTor.E_PROCESS_RESULT processResult_ = global::TorvaTor.E_PROCESS_RESULT.ProcessResultUnknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TorvaTor.E_PROCESS_RESULT ProcessResult {
      get { return processResult_; }
      set {
        processResult_ = value;
      }
    }

    public const int ProcessResultFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as C2S_ReplyRevenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(C2S_ReplyRevenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if (ProcessResult != other.ProcessResult) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero and the Unknown result add nothing to the hash, matching WriteTo, which also leaves
      // them out.
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (ProcessResult != global::TorvaTor.E_PROCESS_RESULT.ProcessResultUnknown) hash ^= ProcessResult.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 marks field 1 as a varint; a negative id is still written, as a ten-byte varint.
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
      if (ProcessResult != global::TorvaTor.E_PROCESS_RESULT.ProcessResultUnknown) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ProcessResult);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        // For example PlayerId 300 needs a two-byte varint, so with its tag byte it adds 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      if (ProcessResult != global::TorvaTor.E_PROCESS_RESULT.ProcessResultUnknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ProcessResult);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(C2S_ReplyRevenge other) {
      if (other == null) {
        return;
      }
      // As in the other message, zero and the Unknown result are treated as unset and never
      // overwrite existing values.
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.ProcessResult != global::TorvaTor.E_PROCESS_RESULT.ProcessResultUnknown) {
        ProcessResult = other.ProcessResult;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Assigned through the property here and through the backing field for tag 16; both
            // only store the value, so the effect is the same.
            PlayerId = input.ReadInt32();
            break;
          }
          case 16: {
            processResult_ = (global::TorvaTor.E_PROCESS_RESULT) input.ReadEnum();
            break;
          }
        }
      }
    }
    #region Nested types
    #endregion

  }

}
