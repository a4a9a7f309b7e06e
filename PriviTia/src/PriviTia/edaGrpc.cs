/*
 * Protocol Buffers classes for the two reply messages used by EdaWrapperService. ReplyModel
 * carries an int32 FixError and FixIsFixRunningReplyModel a bool Running, each as field 1. Both
 * follow proto3 rules. A field at its default (0 or false) is neither written nor counted in the
 * size. Unrecognised fields are kept in _unknownFields and written back out. Equality and hashing
 * include those unknown fields. Descriptors come from EdaReflection by position in its message
 * list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace PriviTia
{
#region Messages

/// <summary>
/// ReplyModel
/// </summary>
public sealed class ReplyModel : pb::IMessage<ReplyModel>, pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory creates an empty ReplyModel for each message it parses.
    /// </summary>
    private static readonly pb::MessageParser<ReplyModel> _parser = new pb::MessageParser<ReplyModel>(() => new ReplyModel());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<ReplyModel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor
    {
        // Looks this type up by position in the descriptor built by EdaReflection, so the index
        // must match the order of messages there.
        get { return EdaReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReplyModel()
    {
    }

    /// <summary>
    /// Copy constructor used by Clone. The scalar is copied and the unknown fields are passed
    /// through UnknownFieldSet.Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReplyModel(ReplyModel other) : this()
    {
        fixError_ = other.fixError_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReplyModel Clone()
    {
        return new ReplyModel(this);
    }

    /// <summary>
    /// Field number 1 gives wire tag 8, that is (1 &lt;&lt; 3) | 0, where 0 is the varint wire
    /// type.
    /// </summary>
    public const int FixErrorFieldNumber = 1;
    private int fixError_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int FixError
    {
        get { return fixError_; }
        set
        {
            fixError_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other)
    {
        return Equals(other as ReplyModel);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(ReplyModel other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (FixError != other.FixError) return false;
        // Two replies with equal FixError still differ if one has kept unknown fields that the
        // other lacks.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode()
    {
        // Starts at 1 and XORs in only non-default parts, so an empty message hashes to 1.
        int hash = 1;
        if (FixError != 0) hash ^= FixError.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
      // A zero FixError is skipped. A reader that sees no tag 8 leaves FixError at 0, so both
      // forms read back the same.
      if (FixError != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FixError);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize()
    {
        int size = 0;
        if (FixError != 0)
        {
            // One tag byte plus the varint length. FixError 5 costs 1 + 1 = 2 bytes, and 300 costs
            // 1 + 2 = 3. Any negative value costs 1 + 10 = 11, because int32 negatives are
            // sign-extended to 64 bits.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(FixError);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(ReplyModel other)
    {
        if (other == null)
        {
            return;
        }
        // Only a non-zero incoming FixError overwrites the current one, so merging from a default
        // message keeps the existing code.
        if (other.FixError != 0)
        {
            FixError = other.FixError;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
            default:
                // Any tag other than 8, including field 1 sent with another wire type, is kept as
                // an unknown field rather than dropped.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
          case 8: {
            // If tag 8 appears more than once, the last value read wins.
            FixError = input.ReadInt32();
            break;
          }
        }
      }
    }
}

/// <summary>
/// FixIsFixRunningReplyModel
/// </summary>
public sealed class FixIsFixRunningReplyModel : pb::IMessage<FixIsFixRunningReplyModel>, pb::IBufferMessage
{
    private static readonly pb::MessageParser<FixIsFixRunningReplyModel> _parser = new pb::MessageParser<FixIsFixRunningReplyModel>(() => new FixIsFixRunningReplyModel());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<FixIsFixRunningReplyModel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor
    {
        // Uses the position right after ReplyModel's in the same descriptor list.
        get { return EdaReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public FixIsFixRunningReplyModel()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public FixIsFixRunningReplyModel(FixIsFixRunningReplyModel other) : this()
    {
        running_ = other.running_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public FixIsFixRunningReplyModel Clone()
    {
        return new FixIsFixRunningReplyModel(this);
    }

    /// <summary>
    /// Also field 1, so its tag is again 8, but it is read and written as a bool varint.
    /// </summary>
    public const int RunningFieldNumber = 1;
    private bool running_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Running
    {
        get { return running_; }
        set
        {
            running_ = value;
        }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other)
    {
        return Equals(other as FixIsFixRunningReplyModel);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(FixIsFixRunningReplyModel other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Running != other.Running) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode()
    {
        int hash = 1;
        // Only true adds to the hash. False leaves it at 1 when there are no unknown fields.
        if (Running != false) hash ^= Running.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
      if (Running != false) {
        output.WriteRawTag(8);
        output.WriteBool(Running);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize()
    {
        int size = 0;
        if (Running != false)
        {
            // A true bool always encodes as tag byte 8 plus value byte 1, so the size is the
            // constant 2.
            size += 1 + 1;
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(FixIsFixRunningReplyModel other)
    {
        if (other == null)
        {
            return;
        }
        // A false Running never overwrites, so merging can set the flag to true but never back to
        // false.
        if (other.Running != false)
        {
            Running = other.Running;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
            default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
          case 8: {
            // ReadBool treats any non-zero varint as true.
            Running = input.ReadBool();
            break;
          }
        }
      }
    }
}
#endregion
}

#endregion
