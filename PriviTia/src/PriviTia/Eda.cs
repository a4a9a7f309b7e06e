/*
 * Defines three protobuf message classes: a reply holding only an optional Error, a reply holding
 * an optional Error plus a node name string, and the Error message itself with two integer codes,
 * an exception message, a stack trace and an HResult. Each class follows one cycle: the static
 * Parser supplies empty instances, InternalMergeFrom reads tags from a ParseContext into fields,
 * InternalWriteTo emits only fields that differ from their defaults, and CalculateSize mirrors
 * that logic so the byte count agrees with what is written. Both reply classes nest Error and
 * create it on demand when a parse or merge meets it. Unrecognised tags are kept in _unknownFields
 * and written back out, so they survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PriviTia {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class AddBlockReplyModel : pb::IMessage<AddBlockReplyModel>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser; its factory hands out a new empty AddBlockReplyModel for every message it
    /// parses.
    /// </summary>
    private static readonly pb::MessageParser<AddBlockReplyModel> _parser = new pb::MessageParser<AddBlockReplyModel>(() => new AddBlockReplyModel());
    /// <summary>
    /// Holds fields whose tags this class does not recognise; it stays null until the first such
    /// field is read or merged, and is compared, hashed, sized and written along with the known
    /// fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AddBlockReplyModel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 selects this message's descriptor from the message types of the EdaReflection
      // file descriptor; the three classes here use indexes 12, 13 and 14 into that list.
      get { return global::PriviTia.EdaReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AddBlockReplyModel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AddBlockReplyModel(AddBlockReplyModel other) : this() {
      // Deep copy: the nested Error is cloned rather than shared, so later edits to the copy's
      // Error leave the source untouched; a null Error stays null.
      error_ = other.error_ != null ? other.error_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AddBlockReplyModel Clone() {
      return new AddBlockReplyModel(this);
    }

    /// <summary>Field number for the "Error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::PriviTia.Error error_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PriviTia.Error Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AddBlockReplyModel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AddBlockReplyModel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null Errors as equal and otherwise calls Error.Equals, which
      // compares every field value.
      if (!object.Equals(Error, other.Error)) return false;
      // Unknown fields take part in equality, so two messages with the same Error differ if only
      // one carries extra unrecognised data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A null Error contributes nothing, leaving the hash at 1 for an empty message; fields are
      // combined by XOR, so equal messages give equal hashes.
      if (error_ != null) hash ^= Error.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics such as logging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands off to InternalWriteTo below, which does the actual field encoding.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. The Error is
        // written with a length prefix, and a null Error is omitted entirely.
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        // One byte for the tag plus the nested Error's length prefix and body, so the computed
        // size agrees with the bytes InternalWriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AddBlockReplyModel other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A set Error in the source is merged field by field into this instance's Error, creating an
      // empty one first; a null source Error leaves the current one as it is.
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::PriviTia.Error();
        }
        Error.MergeFrom(other.Error);
      }
      // Unrecognised fields from the source are combined into this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom; because it merges, fields already set here are
      // kept unless the input supplies them again.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 is stored with its value in _unknownFields, so InternalWriteTo
            // writes it back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reuses an existing Error instead of replacing it, so if field 1 appears twice in the
            // input the two occurrences are merged rather than the last one winning.
            if (error_ == null) {
              Error = new global::PriviTia.Error();
            }
            input.ReadMessage(Error);
            break;
          }
        }
      }
    }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GetFixNodeNameReplyModel : pb::IMessage<GetFixNodeNameReplyModel>
    , pb::IBufferMessage
{
    /// <summary>
    /// Same parser pattern as above, producing empty GetFixNodeNameReplyModel instances.
    /// </summary>
    private static readonly pb::MessageParser<GetFixNodeNameReplyModel> _parser = new pb::MessageParser<GetFixNodeNameReplyModel>(() => new GetFixNodeNameReplyModel());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetFixNodeNameReplyModel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PriviTia.EdaReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetFixNodeNameReplyModel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetFixNodeNameReplyModel(GetFixNodeNameReplyModel other) : this() {
      error_ = other.error_ != null ? other.error_.Clone() : null;
      // Strings are immutable, so copying the reference is enough for an independent copy.
      nodeName_ = other.nodeName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetFixNodeNameReplyModel Clone() {
      return new GetFixNodeNameReplyModel(this);
    }

    /// <summary>Field number for the "Error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::PriviTia.Error error_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PriviTia.Error Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "NodeName" field.</summary>
    public const int NodeNameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null; the empty string is the default value and is
    /// not written to the wire.
    /// </summary>
    private string nodeName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string NodeName {
      get { return nodeName_; }
      set {
        // Rejects null with an exception, which keeps NodeName non-null so the Length checks
        // elsewhere do not hit a null reference.
        nodeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetFixNodeNameReplyModel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetFixNodeNameReplyModel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      // Uses the string == operator, an ordinal, case-sensitive comparison.
      if (NodeName != other.NodeName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      // An empty name is treated like an unset field: it affects neither the hash, the size, the
      // output nor a merge.
      if (NodeName.Length != 0) hash ^= NodeName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (NodeName.Length != 0) {
        // Tag 18 is field 2 as a length-delimited string: (2 << 3) | 2 = 18; the text is written
        // as UTF-8 behind its byte length.
        output.WriteRawTag(18);
        output.WriteString(NodeName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (NodeName.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes plus the varint length prefix, not characters, so
        // non-ASCII names take more than one byte per character.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NodeName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetFixNodeNameReplyModel other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          Error = new global::PriviTia.Error();
        }
        Error.MergeFrom(other.Error);
      }
      // A non-empty source name replaces this one; an empty source name leaves the current value,
      // so a merge cannot clear NodeName.
      if (other.NodeName.Length != 0) {
        NodeName = other.NodeName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (error_ == null) {
              Error = new global::PriviTia.Error();
            }
            input.ReadMessage(Error);
            break;
          }
          case 18: {
            // Unlike the nested Error, a repeated NodeName field replaces the earlier value, so
            // the last occurrence in the input wins.
            NodeName = input.ReadString();
            break;
          }
        }
      }
    }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Error : pb::IMessage<Error>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<Error> _parser = new pb::MessageParser<Error>(() => new Error());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Error> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PriviTia.EdaReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Error() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Error(Error other) : this() {
      // All five fields are ints or immutable strings, so plain assignment gives an independent
      // copy.
      serverError_ = other.serverError_;
      edaErrorCode_ = other.edaErrorCode_;
      excMessage_ = other.excMessage_;
      excStackTrace_ = other.excStackTrace_;
      excHResult_ = other.excHResult_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Error Clone() {
      return new Error(this);
    }

    /// <summary>Field number for the "ServerError" field.</summary>
    public const int ServerErrorFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is not serialised, so a ServerError of 0 cannot be told apart from a
    /// missing field; the same holds for the other two ints.
    /// </summary>
    private int serverError_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ServerError {
      get { return serverError_; }
      set {
        serverError_ = value;
      }
    }

    /// <summary>Field number for the "EdaErrorCode" field.</summary>
    public const int EdaErrorCodeFieldNumber = 2;
    private int edaErrorCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int EdaErrorCode {
      get { return edaErrorCode_; }
      set {
        edaErrorCode_ = value;
      }
    }

    /// <summary>Field number for the "ExcMessage" field.</summary>
    public const int ExcMessageFieldNumber = 3;
    private string excMessage_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ExcMessage {
      get { return excMessage_; }
      set {
        // Null is rejected here just as for NodeName, so ExcMessage and ExcStackTrace stay
        // non-null strings.
        excMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ExcStackTrace" field.</summary>
    public const int ExcStackTraceFieldNumber = 4;
    private string excStackTrace_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ExcStackTrace {
      get { return excStackTrace_; }
      set {
        excStackTrace_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ExcHResult" field.</summary>
    public const int ExcHResultFieldNumber = 5;
    private int excHResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ExcHResult {
      get { return excHResult_; }
      set {
        excHResult_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Error);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Error other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServerError != other.ServerError) return false;
      if (EdaErrorCode != other.EdaErrorCode) return false;
      if (ExcMessage != other.ExcMessage) return false;
      if (ExcStackTrace != other.ExcStackTrace) return false;
      if (ExcHResult != other.ExcHResult) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each field contributes only when it differs from its default, matching which fields are
      // serialised; for example an Error with only EdaErrorCode = 5 hashes to 1 ^ 5 = 4, since an
      // int hashes to its own value.
      if (ServerError != 0) hash ^= ServerError.GetHashCode();
      if (EdaErrorCode != 0) hash ^= EdaErrorCode.GetHashCode();
      if (ExcMessage.Length != 0) hash ^= ExcMessage.GetHashCode();
      if (ExcStackTrace.Length != 0) hash ^= ExcStackTrace.GetHashCode();
      if (ExcHResult != 0) hash ^= ExcHResult.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ServerError != 0) {
        // Tags are (field << 3) | wire type: ints are varints (type 0), giving 8, 16 and 40 for
        // fields 1, 2 and 5, and strings are length-delimited (type 2), giving 26 and 34 for
        // fields 3 and 4.
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative values to 64 bits, so any negative code takes ten bytes
        // as a varint.
        output.WriteInt32(ServerError);
      }
      if (EdaErrorCode != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EdaErrorCode);
      }
      if (ExcMessage.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ExcMessage);
      }
      if (ExcStackTrace.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ExcStackTrace);
      }
      if (ExcHResult != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ExcHResult);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ServerError != 0) {
        // For example ServerError = 300 needs 9 bits, so two 7-bit varint bytes plus one tag byte
        // gives 3; a negative value would give 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerError);
      }
      if (EdaErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EdaErrorCode);
      }
      if (ExcMessage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExcMessage);
      }
      if (ExcStackTrace.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExcStackTrace);
      }
      if (ExcHResult != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExcHResult);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Error other) {
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging an Error whose ServerError is 0
      // cannot reset a non-zero ServerError here.
      if (other.ServerError != 0) {
        ServerError = other.ServerError;
      }
      if (other.EdaErrorCode != 0) {
        EdaErrorCode = other.EdaErrorCode;
      }
      if (other.ExcMessage.Length != 0) {
        ExcMessage = other.ExcMessage;
      }
      if (other.ExcStackTrace.Length != 0) {
        ExcStackTrace = other.ExcStackTrace;
      }
      if (other.ExcHResult != 0) {
        ExcHResult = other.ExcHResult;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Fields may arrive in any order and are assigned as they appear; a repeated scalar tag
      // overwrites the earlier value.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 is field 1 read as a varint int.
          case 8: {
            ServerError = input.ReadInt32();
            break;
          }
          case 16: {
            EdaErrorCode = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes a length-prefixed UTF-8 string, the counterpart of WriteString in
            // InternalWriteTo.
            ExcMessage = input.ReadString();
            break;
          }
          case 34: {
            ExcStackTrace = input.ReadString();
            break;
          }
          // Tag 40 is field 5 as a varint; HResult values with the high bit set arrive as negative
          // ints.
          case 40: {
            ExcHResult = input.ReadInt32();
            break;
          }
        }
      }
    }

}

}

#endregion Designer generated code
