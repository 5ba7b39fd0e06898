/*
 * Defines two protobuf messages for the notice exchange: C2S_Notice has no fields, and S2C_Notice
 * carries one string, Content, as field 1. Each type serializes through WriteTo and CalculateSize,
 * which must agree on which fields are present. Each deserializes through
 * MergeFrom(CodedInputStream), which reads tags until ReadTag returns 0 and skips any tag it does
 * not know. Both types look up their descriptors by position in the shared HoodleReflection
 * descriptor, so those indexes must match the order of message types there. Parser builds a fresh
 * instance for each parse, and Clone goes through the copy constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TorvaTor {
public sealed class C2S_Notice : pb::IMessage<C2S_Notice> {
  /// <summary>
  /// The factory lambda gives the parser a new empty message for each parse, which MergeFrom then
  /// fills.
  /// </summary>
  private static readonly pb::MessageParser<C2S_Notice> _parser = new pb::MessageParser<C2S_Notice>(() => new C2S_Notice());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<C2S_Notice> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Uses position 72 in the shared list, and S2C_Notice uses 73, so both depend on the message
    // order there.
    get { return HoodleReflection.Descriptor.MessageTypes[72]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public C2S_Notice() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public C2S_Notice(C2S_Notice other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public C2S_Notice Clone() {
    return new C2S_Notice(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as C2S_Notice);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(C2S_Notice other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With no fields to compare, any two non-null instances are equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Stays at 1 for every instance, which is consistent with Equals treating all instances as
    // equal.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing: a message with no fields serializes to zero bytes, matching the 0 from
  /// CalculateSize.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(C2S_Notice other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; every tag is unknown here, so
    // SkipLastField discards each field and keeps the stream position correct.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }
}

public sealed class S2C_Notice : pb::IMessage<S2C_Notice> {
  private static readonly pb::MessageParser<S2C_Notice> _parser = new pb::MessageParser<S2C_Notice>(() => new S2C_Notice());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<S2C_Notice> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return HoodleReflection.Descriptor.MessageTypes[73]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public S2C_Notice() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public S2C_Notice(S2C_Notice other) : this() {
    // Strings are immutable, so sharing the reference still gives the clone an independent value.
    content_ = other.content_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public S2C_Notice Clone() {
    return new S2C_Notice(this);
  }

  public const int ContentFieldNumber = 1;
  /// <summary>
  /// Starts as "" and the setter rejects null, so Content is never null and the Length checks below
  /// need no null test.
  /// </summary>
  private string content_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Content {
    get { return content_; }
    set {
      // Setting null throws an ArgumentNullException from CheckNotNull instead of storing the
      // null.
      content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as S2C_Notice);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(S2C_Notice other) {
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
    // An empty Content leaves the hash at 1, in line with WriteTo, which treats an empty value as
    // absent.
    if (Content.Length != 0) hash ^= Content.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty string is the default and is not written, and a reader that finds no field 1 keeps
    // "" as well.
    if (Content.Length != 0) {
      // Tag 10 is field 1 with wire type 2, which is length-delimited: (1 << 3) | 2 = 10.
      output.WriteRawTag(10);
      output.WriteString(Content);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Content.Length != 0) {
      // Counts one byte for the tag plus the length prefix and the UTF-8 bytes; for "hi" that is 1
      // + 1 + 2 = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(S2C_Notice other) {
    if (other == null) {
      return;
    }
    // Only a non-empty Content overwrites, so merging a default message keeps the current value.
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
        // If field 1 appears more than once in the stream, each occurrence overwrites the one
        // before, so the last one wins.
        case 10: {
          Content = input.ReadString();
          break;
        }
      }
    }
  }
}
}

#endregion


#pragma warning restore 1591, 0612, 3021
