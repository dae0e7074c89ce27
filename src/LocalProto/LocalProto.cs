/*
 * Defines five protobuf message types (a profile record, stage data, weapon ownership, item
 * records and equipment ownership) and a static holder that builds their shared file descriptor
 * from embedded serialized bytes. Each message keeps plain backing fields that default to "" for
 * strings and 0 or false for scalars, writes only fields that differ from those defaults, and
 * reads by switching on wire tags until the input ends. Each class's static Descriptor picks its
 * entry from the shared descriptor's MessageTypes by a fixed index, so that index must match the
 * registration order in the holder's static constructor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LocalProto {

	/// <summary>
	/// Owns the file descriptor that the five message classes use for reflection, JSON formatting
	/// and ToString.
	/// </summary>
	public static class LocalReflection {
/// <summary>
/// Assigned once, in the static constructor, before any caller can read it through Descriptor.
/// </summary>
private static pbr::FileDescriptor descriptor;

public static pbr::FileDescriptor Descriptor {
  get { return descriptor; }
}

/// <summary>
/// Runs before the first access to Descriptor, so the descriptor exists by the time any message's
/// Descriptor property indexes into it.
/// </summary>
static LocalReflection() {
  // The string pieces are concatenated and then base64-decoded as a single string, so a piece must
  // never be edited on its own; the decoded bytes are a serialized descriptor for the .proto file.
  byte[] descriptorData = global::System.Convert.FromBase64String(
      string.Concat(
        "Cgtsb2NhbC5wcm90bxIKTG9jYWxQcm90byLsAQoOUHJvZmlsZUxvY2FsUEIS",
        "CgoCSWQYASABKAkSEwoLSGFkV2VhcG9uSWQYAiABKAkSEgoKSGFkRXF1aXBJ",
        "ZBgDIAEoCRIQCghXZWFwb25JZBgEIAEoCRIPCgdFcXVpcElkGAUgASgJEhIK",
        "ClJlY2VpdmVkSWQYBiABKAkSGwoTTWFpbk1pc3Npb25Qcm9ncmVzcxgHIAEo",
        "CRIdChVCcmFuY2hNaXNzaW9uUHJvZ3Jlc3MYCCABKAkSEgoKUHJvcGVydHlJ",
        "ZBgJIAEoCRIMCgRHb2xkGAogASgFEhAKCEFkc0NvdW50GAsgASgFInUKEFN0",
        "YWdlRGF0YUxvY2FsUEISEwoLUHJvcGVydHlJZDEYASABKAkSEwoLUHJvcGVy",
        "dHlJZDIYAiABKAkSEwoLUHJvcGVydHlJZDMYAyABKAkSEwoLUHJvcGVydHlJ",
        "ZDQYBCABKAkSDQoFQ2xlYXIYBSABKAgiIAoRV2VhcG9uRGF0YUxvY2FsUEIS",
        "CwoDT3duGAEgASgIIlMKFUl0ZW1SZWNvcmREYXRhTG9jYWxQQhIKCgJJZBgB",
        "IAEoCRIMCgRUeXBlGAIgASgFEg4KBkl0ZW1JRBgDIAEoCRIQCghRdWFudGl0",
        "eRgEIAEoBSIrChBFcXVpcERhdGFMb2NhbFBCEgoKAklkGAEgASgJEgsKA093",
        "bhgCIAEoCGIGcHJvdG8z"));
  // Passes an empty dependency array, which means the file imports nothing, and registers the five
  // CLR types in order 0 to 4, the same indices the classes use for MessageTypes. Each
  // property-name array must match the class's public properties so reflection can bind to them.
  // The trailing nulls state that a type has no oneofs, nested enums or nested messages.
  descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
      new pbr::FileDescriptor[] { },
      new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
        new pbr::GeneratedClrTypeInfo(typeof(global::LocalProto.ProfileLocalPB), global::LocalProto.ProfileLocalPB.Parser, new[]{ "Id", "HadWeaponId", "HadEquipId", "WeaponId", "EquipId", "ReceivedId", "MainMissionProgress", "BranchMissionProgress", "PropertyId", "Gold", "AdsCount" }, null, null, null),
        new pbr::GeneratedClrTypeInfo(typeof(global::LocalProto.StageDataLocalPB), global::LocalProto.StageDataLocalPB.Parser, new[]{ "PropertyId1", "PropertyId2", "PropertyId3", "PropertyId4", "Clear" }, null, null, null),
        new pbr::GeneratedClrTypeInfo(typeof(global::LocalProto.WeaponDataLocalPB), global::LocalProto.WeaponDataLocalPB.Parser, new[]{ "Own" }, null, null, null),
        new pbr::GeneratedClrTypeInfo(typeof(global::LocalProto.ItemRecordDataLocalPB), global::LocalProto.ItemRecordDataLocalPB.Parser, new[]{ "Id", "Type", "ItemID", "Quantity" }, null, null, null),
        new pbr::GeneratedClrTypeInfo(typeof(global::LocalProto.EquipDataLocalPB), global::LocalProto.EquipDataLocalPB.Parser, new[]{ "Id", "Own" }, null, null, null)
      }));
}

}

	#region Messages
	/// <summary>
	/// Profile message with nine string fields (1–9) and two int32 fields (Gold = 10, AdsCount =
	/// 11).
	/// </summary>
	public sealed class ProfileLocalPB : pb::IMessage<ProfileLocalPB> {
/// <summary>
/// One parser is shared by all callers. Its factory makes an empty instance, and parsing fills that
/// instance through MergeFrom(CodedInputStream).
/// </summary>
private static readonly pb::MessageParser<ProfileLocalPB> _parser = new pb::MessageParser<ProfileLocalPB>(() => new ProfileLocalPB());

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public ProfileLocalPB() {
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public ProfileLocalPB(ProfileLocalPB other) : this() {
  id_ = other.id_;
  hadWeaponId_ = other.hadWeaponId_;
  hadEquipId_ = other.hadEquipId_;
  weaponId_ = other.weaponId_;
  equipId_ = other.equipId_;
  receivedId_ = other.receivedId_;
  mainMissionProgress_ = other.mainMissionProgress_;
  branchMissionProgress_ = other.branchMissionProgress_;
  propertyId_ = other.propertyId_;
  gold_ = other.gold_;
  adsCount_ = other.adsCount_;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<ProfileLocalPB> Parser {
  get { return _parser; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
  // Index 0 is the first type registered in LocalReflection's static constructor.
  get { return global::LocalProto.LocalReflection.Descriptor.MessageTypes[0]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
  get { return Descriptor; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public ProfileLocalPB Clone() {
  return new ProfileLocalPB(this);
}

/// <summary>Field number for the "Id" field.</summary>
public const int IdFieldNumber = 1;
/// <summary>
/// Starts as "" rather than null. Together with the setter's null check, this lets every Length
/// test below run without a null guard.
/// </summary>
private string id_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string Id {
  get { return id_; }
  set {
    // Rejects null with an ArgumentNullException, so clearing a field means assigning "", which is
    // also the value that is left off the wire.
    id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "HadWeaponId" field.</summary>
public const int HadWeaponIdFieldNumber = 2;
private string hadWeaponId_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string HadWeaponId {
  get { return hadWeaponId_; }
  set {
    hadWeaponId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "HadEquipId" field.</summary>
public const int HadEquipIdFieldNumber = 3;
private string hadEquipId_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string HadEquipId {
  get { return hadEquipId_; }
  set {
    hadEquipId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "WeaponId" field.</summary>
public const int WeaponIdFieldNumber = 4;
private string weaponId_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string WeaponId {
  get { return weaponId_; }
  set {
    weaponId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "EquipId" field.</summary>
public const int EquipIdFieldNumber = 5;
private string equipId_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string EquipId {
  get { return equipId_; }
  set {
    equipId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "ReceivedId" field.</summary>
public const int ReceivedIdFieldNumber = 6;
private string receivedId_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string ReceivedId {
  get { return receivedId_; }
  set {
    receivedId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "MainMissionProgress" field.</summary>
public const int MainMissionProgressFieldNumber = 7;
private string mainMissionProgress_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string MainMissionProgress {
  get { return mainMissionProgress_; }
  set {
    mainMissionProgress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "BranchMissionProgress" field.</summary>
public const int BranchMissionProgressFieldNumber = 8;
private string branchMissionProgress_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string BranchMissionProgress {
  get { return branchMissionProgress_; }
  set {
    branchMissionProgress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "PropertyId" field.</summary>
public const int PropertyIdFieldNumber = 9;
private string propertyId_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string PropertyId {
  get { return propertyId_; }
  set {
    propertyId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "Gold" field.</summary>
public const int GoldFieldNumber = 10;
/// <summary>
/// A value of 0 is the proto3 default, so it is never serialized. A profile with Gold = 0 and one
/// with the field absent are the same message.
/// </summary>
private int gold_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int Gold {
  get { return gold_; }
  set {
    gold_ = value;
  }
}

/// <summary>Field number for the "AdsCount" field.</summary>
public const int AdsCountFieldNumber = 11;
private int adsCount_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int AdsCount {
  get { return adsCount_; }
  set {
    adsCount_ = value;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
  return Equals(other as ProfileLocalPB);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(ProfileLocalPB other) {
  if (ReferenceEquals(other, null)) {
    return false;
  }
  if (ReferenceEquals(other, this)) {
    return true;
  }
  if (Id != other.Id) return false;
  if (HadWeaponId != other.HadWeaponId) return false;
  if (HadEquipId != other.HadEquipId) return false;
  if (WeaponId != other.WeaponId) return false;
  if (EquipId != other.EquipId) return false;
  if (ReceivedId != other.ReceivedId) return false;
  if (MainMissionProgress != other.MainMissionProgress) return false;
  if (BranchMissionProgress != other.BranchMissionProgress) return false;
  if (PropertyId != other.PropertyId) return false;
  if (Gold != other.Gold) return false;
  if (AdsCount != other.AdsCount) return false;
  return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
  // Starts at 1 and XORs in the hash of each non-default field. Default-valued fields add nothing,
  // so equal messages always produce equal hashes, which keeps the result consistent with Equals.
  int hash = 1;
  if (Id.Length != 0) hash ^= Id.GetHashCode();
  if (HadWeaponId.Length != 0) hash ^= HadWeaponId.GetHashCode();
  if (HadEquipId.Length != 0) hash ^= HadEquipId.GetHashCode();
  if (WeaponId.Length != 0) hash ^= WeaponId.GetHashCode();
  if (EquipId.Length != 0) hash ^= EquipId.GetHashCode();
  if (ReceivedId.Length != 0) hash ^= ReceivedId.GetHashCode();
  if (MainMissionProgress.Length != 0) hash ^= MainMissionProgress.GetHashCode();
  if (BranchMissionProgress.Length != 0) hash ^= BranchMissionProgress.GetHashCode();
  if (PropertyId.Length != 0) hash ^= PropertyId.GetHashCode();
  if (Gold != 0) hash ^= Gold.GetHashCode();
  if (AdsCount != 0) hash ^= AdsCount.GetHashCode();
  return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
  // Produces JSON through the library's diagnostic formatter, which uses the descriptor registered
  // above.
  return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
  // Each tag is (field number << 3) | wire type. For Id, field 1 with length-delimited type 2
  // gives 8 + 2 = 10. Fields holding "" or 0 are skipped, which is why a round trip cannot tell
  // "unset" from "default".
  if (Id.Length != 0) {
    output.WriteRawTag(10);
    output.WriteString(Id);
  }
  if (HadWeaponId.Length != 0) {
    output.WriteRawTag(18);
    output.WriteString(HadWeaponId);
  }
  if (HadEquipId.Length != 0) {
    output.WriteRawTag(26);
    output.WriteString(HadEquipId);
  }
  if (WeaponId.Length != 0) {
    output.WriteRawTag(34);
    output.WriteString(WeaponId);
  }
  if (EquipId.Length != 0) {
    output.WriteRawTag(42);
    output.WriteString(EquipId);
  }
  if (ReceivedId.Length != 0) {
    output.WriteRawTag(50);
    output.WriteString(ReceivedId);
  }
  if (MainMissionProgress.Length != 0) {
    output.WriteRawTag(58);
    output.WriteString(MainMissionProgress);
  }
  if (BranchMissionProgress.Length != 0) {
    output.WriteRawTag(66);
    output.WriteString(BranchMissionProgress);
  }
  if (PropertyId.Length != 0) {
    output.WriteRawTag(74);
    output.WriteString(PropertyId);
  }
  if (Gold != 0) {
    // Gold is field 10 with varint type 0: 10 << 3 = 80.
    output.WriteRawTag(80);
    output.WriteInt32(Gold);
  }
  if (AdsCount != 0) {
    // AdsCount is field 11: 11 << 3 | 0 = 88.
    output.WriteRawTag(88);
    output.WriteInt32(AdsCount);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
  // Must predict exactly the bytes WriteTo emits. Every tag here is below 128 and takes one varint
  // byte, hence the leading 1. ComputeStringSize counts the length prefix plus the UTF-8 bytes, so
  // Id = "abc" adds 1 + 1 + 3 = 5.
  int size = 0;
  if (Id.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
  }
  if (HadWeaponId.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(HadWeaponId);
  }
  if (HadEquipId.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(HadEquipId);
  }
  if (WeaponId.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(WeaponId);
  }
  if (EquipId.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(EquipId);
  }
  if (ReceivedId.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceivedId);
  }
  if (MainMissionProgress.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(MainMissionProgress);
  }
  if (BranchMissionProgress.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(BranchMissionProgress);
  }
  if (PropertyId.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(PropertyId);
  }
  // A negative int32 is sign-extended to a 64-bit varint, so a Gold of -1 costs 1 + 10 bytes while
  // a Gold of 5 costs 1 + 1.
  if (Gold != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
  }
  if (AdsCount != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(AdsCount);
  }
  return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(ProfileLocalPB other) {
  if (other == null) {
    return;
  }
  if (other.Id.Length != 0) {
    Id = other.Id;
  }
  if (other.HadWeaponId.Length != 0) {
    HadWeaponId = other.HadWeaponId;
  }
  if (other.HadEquipId.Length != 0) {
    HadEquipId = other.HadEquipId;
  }
  if (other.WeaponId.Length != 0) {
    WeaponId = other.WeaponId;
  }
  if (other.EquipId.Length != 0) {
    EquipId = other.EquipId;
  }
  if (other.ReceivedId.Length != 0) {
    ReceivedId = other.ReceivedId;
  }
  if (other.MainMissionProgress.Length != 0) {
    MainMissionProgress = other.MainMissionProgress;
  }
  if (other.BranchMissionProgress.Length != 0) {
    BranchMissionProgress = other.BranchMissionProgress;
  }
  if (other.PropertyId.Length != 0) {
    PropertyId = other.PropertyId;
  }
  if (other.Gold != 0) {
    Gold = other.Gold;
  }
  if (other.AdsCount != 0) {
    AdsCount = other.AdsCount;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(pb::CodedInputStream input) {
  uint tag;
  while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        // Unknown tags are skipped and then discarded; this class keeps no unknown-field set, so
        // re-serializing drops them.
        input.SkipLastField();
        break;
      // Tag 10 is field 1, length-delimited; ReadString decodes UTF-8 and assigns through the
      // setter.
      case 10: {
        Id = input.ReadString();
        break;
      }
      case 18: {
        HadWeaponId = input.ReadString();
        break;
      }
      case 26: {
        HadEquipId = input.ReadString();
        break;
      }
      case 34: {
        WeaponId = input.ReadString();
        break;
      }
      case 42: {
        EquipId = input.ReadString();
        break;
      }
      case 50: {
        ReceivedId = input.ReadString();
        break;
      }
      case 58: {
        MainMissionProgress = input.ReadString();
        break;
      }
      case 66: {
        BranchMissionProgress = input.ReadString();
        break;
      }
      case 74: {
        PropertyId = input.ReadString();
        break;
      }
      // Tag 80 is field 10 read as a varint int32.
      case 80: {
        Gold = input.ReadInt32();
        break;
      }
      case 88: {
        AdsCount = input.ReadInt32();
        break;
      }
    }
  }
}

}

/// <summary>
/// Stage message holding four string fields (1–4) and a bool Clear (field 5).
/// </summary>
public sealed class StageDataLocalPB : pb::IMessage<StageDataLocalPB> {
/// <summary>
/// A shared parser whose factory creates an empty instance for MergeFrom to fill.
/// </summary>
private static readonly pb::MessageParser<StageDataLocalPB> _parser = new pb::MessageParser<StageDataLocalPB>(() => new StageDataLocalPB());

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public StageDataLocalPB() {
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public StageDataLocalPB(StageDataLocalPB other) : this() {
  propertyId1_ = other.propertyId1_;
  propertyId2_ = other.propertyId2_;
  propertyId3_ = other.propertyId3_;
  propertyId4_ = other.propertyId4_;
  clear_ = other.clear_;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<StageDataLocalPB> Parser {
  get { return _parser; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
  // Index 1 matches the second registered type.
  get { return global::LocalProto.LocalReflection.Descriptor.MessageTypes[1]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
  get { return Descriptor; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public StageDataLocalPB Clone() {
  return new StageDataLocalPB(this);
}

/// <summary>Field number for the "PropertyId1" field.</summary>
public const int PropertyId1FieldNumber = 1;
/// <summary>
/// Defaults to "". The setter below rejects null, so the Length checks never meet null.
/// </summary>
private string propertyId1_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string PropertyId1 {
  get { return propertyId1_; }
  set {
    propertyId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "PropertyId2" field.</summary>
public const int PropertyId2FieldNumber = 2;
private string propertyId2_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string PropertyId2 {
  get { return propertyId2_; }
  set {
    propertyId2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "PropertyId3" field.</summary>
public const int PropertyId3FieldNumber = 3;
private string propertyId3_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string PropertyId3 {
  get { return propertyId3_; }
  set {
    propertyId3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "PropertyId4" field.</summary>
public const int PropertyId4FieldNumber = 4;
private string propertyId4_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string PropertyId4 {
  get { return propertyId4_; }
  set {
    propertyId4_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "Clear" field.</summary>
public const int ClearFieldNumber = 5;
/// <summary>
/// Defaults to false, which is the proto3 default and is not written.
/// </summary>
private bool clear_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Clear {
  get { return clear_; }
  set {
    clear_ = value;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
  return Equals(other as StageDataLocalPB);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(StageDataLocalPB other) {
  if (ReferenceEquals(other, null)) {
    return false;
  }
  if (ReferenceEquals(other, this)) {
    return true;
  }
  if (PropertyId1 != other.PropertyId1) return false;
  if (PropertyId2 != other.PropertyId2) return false;
  if (PropertyId3 != other.PropertyId3) return false;
  if (PropertyId4 != other.PropertyId4) return false;
  if (Clear != other.Clear) return false;
  return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
  // XORs in only the non-default fields, starting from 1.
  int hash = 1;
  if (PropertyId1.Length != 0) hash ^= PropertyId1.GetHashCode();
  if (PropertyId2.Length != 0) hash ^= PropertyId2.GetHashCode();
  if (PropertyId3.Length != 0) hash ^= PropertyId3.GetHashCode();
  if (PropertyId4.Length != 0) hash ^= PropertyId4.GetHashCode();
  if (Clear != false) hash ^= Clear.GetHashCode();
  return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
  return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
  // Tags 10, 18, 26 and 34 are fields 1–4 with length-delimited type 2 (for example 4 << 3 | 2 =
  // 34).
  if (PropertyId1.Length != 0) {
    output.WriteRawTag(10);
    output.WriteString(PropertyId1);
  }
  if (PropertyId2.Length != 0) {
    output.WriteRawTag(18);
    output.WriteString(PropertyId2);
  }
  if (PropertyId3.Length != 0) {
    output.WriteRawTag(26);
    output.WriteString(PropertyId3);
  }
  if (PropertyId4.Length != 0) {
    output.WriteRawTag(34);
    output.WriteString(PropertyId4);
  }
  // Clear is field 5 with varint type: 5 << 3 | 0 = 40. It is written only when true.
  if (Clear != false) {
    output.WriteRawTag(40);
    output.WriteBool(Clear);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
  int size = 0;
  if (PropertyId1.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(PropertyId1);
  }
  if (PropertyId2.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(PropertyId2);
  }
  if (PropertyId3.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(PropertyId3);
  }
  if (PropertyId4.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(PropertyId4);
  }
  if (Clear != false) {
    // A true bool is written as one tag byte plus a single varint byte, so it always costs 2.
    size += 1 + 1;
  }
  return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(StageDataLocalPB other) {
  if (other == null) {
    return;
  }
  if (other.PropertyId1.Length != 0) {
    PropertyId1 = other.PropertyId1;
  }
  if (other.PropertyId2.Length != 0) {
    PropertyId2 = other.PropertyId2;
  }
  if (other.PropertyId3.Length != 0) {
    PropertyId3 = other.PropertyId3;
  }
  if (other.PropertyId4.Length != 0) {
    PropertyId4 = other.PropertyId4;
  }
  if (other.Clear != false) {
    Clear = other.Clear;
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
        PropertyId1 = input.ReadString();
        break;
      }
      case 18: {
        PropertyId2 = input.ReadString();
        break;
      }
      case 26: {
        PropertyId3 = input.ReadString();
        break;
      }
      case 34: {
        PropertyId4 = input.ReadString();
        break;
      }
      // Tag 40 is field 5; ReadBool treats any non-zero varint as true.
      case 40: {
        Clear = input.ReadBool();
        break;
      }
    }
  }
}

}

/// <summary>
/// Message with a single bool, Own (field 1).
/// </summary>
public sealed class WeaponDataLocalPB : pb::IMessage<WeaponDataLocalPB> {
/// <summary>
/// A shared parser that builds empty instances for parsing.
/// </summary>
private static readonly pb::MessageParser<WeaponDataLocalPB> _parser = new pb::MessageParser<WeaponDataLocalPB>(() => new WeaponDataLocalPB());

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public WeaponDataLocalPB() {
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public WeaponDataLocalPB(WeaponDataLocalPB other) : this() {
  // Only one value-typed field, so the copy is complete.
  own_ = other.own_;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<WeaponDataLocalPB> Parser {
  get { return _parser; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
  // Index 2 matches the third registered type.
  get { return global::LocalProto.LocalReflection.Descriptor.MessageTypes[2]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
  get { return Descriptor; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public WeaponDataLocalPB Clone() {
  return new WeaponDataLocalPB(this);
}

/// <summary>Field number for the "Own" field.</summary>
public const int OwnFieldNumber = 1;
/// <summary>
/// false is the default and is omitted on write.
/// </summary>
private bool own_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Own {
  get { return own_; }
  set {
    own_ = value;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
  return Equals(other as WeaponDataLocalPB);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(WeaponDataLocalPB other) {
  if (ReferenceEquals(other, null)) {
    return false;
  }
  if (ReferenceEquals(other, this)) {
    return true;
  }
  if (Own != other.Own) return false;
  return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
  // Stays 1 when Own is false and becomes 1 ^ true.GetHashCode() when it is true.
  int hash = 1;
  if (Own != false) hash ^= Own.GetHashCode();
  return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
  return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
  // Tag 8 = 1 << 3 | 0. A message whose Own is false serializes to zero bytes.
  if (Own != false) {
    output.WriteRawTag(8);
    output.WriteBool(Own);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
  int size = 0;
  // The whole message is either 0 bytes or 2 bytes.
  if (Own != false) {
    size += 1 + 1;
  }
  return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(WeaponDataLocalPB other) {
  if (other == null) {
    return;
  }
  if (other.Own != false) {
    Own = other.Own;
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
        Own = input.ReadBool();
        break;
      }
    }
  }
}

}

/// <summary>
/// Item record with a string Id (1), int32 Type (2), string ItemID (3) and int32 Quantity (4).
/// </summary>
public sealed class ItemRecordDataLocalPB : pb::IMessage<ItemRecordDataLocalPB> {
/// <summary>
/// A shared parser that creates an empty instance for MergeFrom to populate.
/// </summary>
private static readonly pb::MessageParser<ItemRecordDataLocalPB> _parser = new pb::MessageParser<ItemRecordDataLocalPB>(() => new ItemRecordDataLocalPB());

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public ItemRecordDataLocalPB() {
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public ItemRecordDataLocalPB(ItemRecordDataLocalPB other) : this() {
  id_ = other.id_;
  type_ = other.type_;
  itemID_ = other.itemID_;
  quantity_ = other.quantity_;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<ItemRecordDataLocalPB> Parser {
  get { return _parser; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
  // Index 3 matches the fourth registered type.
  get { return global::LocalProto.LocalReflection.Descriptor.MessageTypes[3]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
  get { return Descriptor; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public ItemRecordDataLocalPB Clone() {
  return new ItemRecordDataLocalPB(this);
}

/// <summary>Field number for the "Id" field.</summary>
public const int IdFieldNumber = 1;
/// <summary>
/// Defaults to "". The setter's null check keeps it non-null.
/// </summary>
private string id_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string Id {
  get { return id_; }
  set {
    id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "Type" field.</summary>
public const int TypeFieldNumber = 2;
/// <summary>
/// Defaults to 0 and is omitted on write when 0, so Type 0 cannot be told apart from an unset Type.
/// </summary>
private int type_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int Type {
  get { return type_; }
  set {
    type_ = value;
  }
}

/// <summary>Field number for the "ItemID" field.</summary>
public const int ItemIDFieldNumber = 3;
private string itemID_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string ItemID {
  get { return itemID_; }
  set {
    itemID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "Quantity" field.</summary>
public const int QuantityFieldNumber = 4;
/// <summary>
/// A quantity of 0 is not serialized and reads back as 0.
/// </summary>
private int quantity_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int Quantity {
  get { return quantity_; }
  set {
    quantity_ = value;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
  return Equals(other as ItemRecordDataLocalPB);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(ItemRecordDataLocalPB other) {
  if (ReferenceEquals(other, null)) {
    return false;
  }
  if (ReferenceEquals(other, this)) {
    return true;
  }
  if (Id != other.Id) return false;
  if (Type != other.Type) return false;
  if (ItemID != other.ItemID) return false;
  if (Quantity != other.Quantity) return false;
  return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
  // Non-default fields are XORed into a seed of 1.
  int hash = 1;
  if (Id.Length != 0) hash ^= Id.GetHashCode();
  if (Type != 0) hash ^= Type.GetHashCode();
  if (ItemID.Length != 0) hash ^= ItemID.GetHashCode();
  if (Quantity != 0) hash ^= Quantity.GetHashCode();
  return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
  return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
  // Tags: 10 = field 1 string, 16 = field 2 varint, 26 = field 3 string, 32 = field 4 varint.
  if (Id.Length != 0) {
    output.WriteRawTag(10);
    output.WriteString(Id);
  }
  if (Type != 0) {
    output.WriteRawTag(16);
    output.WriteInt32(Type);
  }
  if (ItemID.Length != 0) {
    output.WriteRawTag(26);
    output.WriteString(ItemID);
  }
  if (Quantity != 0) {
    // Quantity is field 4: 4 << 3 | 0 = 32.
    output.WriteRawTag(32);
    output.WriteInt32(Quantity);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
  // Negative Type or Quantity values take 10 varint bytes each, because int32 is sign-extended to
  // 64 bits.
  int size = 0;
  if (Id.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
  }
  if (Type != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
  }
  if (ItemID.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemID);
  }
  if (Quantity != 0) {
    size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quantity);
  }
  return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(ItemRecordDataLocalPB other) {
  if (other == null) {
    return;
  }
  if (other.Id.Length != 0) {
    Id = other.Id;
  }
  if (other.Type != 0) {
    Type = other.Type;
  }
  if (other.ItemID.Length != 0) {
    ItemID = other.ItemID;
  }
  if (other.Quantity != 0) {
    Quantity = other.Quantity;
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
        Id = input.ReadString();
        break;
      }
      case 16: {
        Type = input.ReadInt32();
        break;
      }
      case 26: {
        ItemID = input.ReadString();
        break;
      }
      case 32: {
        Quantity = input.ReadInt32();
        break;
      }
    }
  }
}

}

/// <summary>
/// Equipment message with a string Id (field 1) and a bool Own (field 2).
/// </summary>
public sealed class EquipDataLocalPB : pb::IMessage<EquipDataLocalPB> {
/// <summary>
/// A shared parser whose factory supplies empty instances.
/// </summary>
private static readonly pb::MessageParser<EquipDataLocalPB> _parser = new pb::MessageParser<EquipDataLocalPB>(() => new EquipDataLocalPB());

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public EquipDataLocalPB() {
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public EquipDataLocalPB(EquipDataLocalPB other) : this() {
  id_ = other.id_;
  own_ = other.own_;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pb::MessageParser<EquipDataLocalPB> Parser {
  get { return _parser; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static pbr::MessageDescriptor Descriptor {
  // Index 4 matches the last registered type.
  get { return global::LocalProto.LocalReflection.Descriptor.MessageTypes[4]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
pbr::MessageDescriptor pb::IMessage.Descriptor {
  get { return Descriptor; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public EquipDataLocalPB Clone() {
  return new EquipDataLocalPB(this);
}

/// <summary>Field number for the "Id" field.</summary>
public const int IdFieldNumber = 1;
/// <summary>
/// Defaults to "". The setter rejects null.
/// </summary>
private string id_ = "";
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public string Id {
  get { return id_; }
  set {
    id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
  }
}

/// <summary>Field number for the "Own" field.</summary>
public const int OwnFieldNumber = 2;
/// <summary>
/// false is the default and is omitted on write.
/// </summary>
private bool own_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Own {
  get { return own_; }
  set {
    own_ = value;
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
  return Equals(other as EquipDataLocalPB);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(EquipDataLocalPB other) {
  if (ReferenceEquals(other, null)) {
    return false;
  }
  if (ReferenceEquals(other, this)) {
    return true;
  }
  if (Id != other.Id) return false;
  if (Own != other.Own) return false;
  return true;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
  // XORs in Id's hash when it is non-empty and Own's hash when it is true, starting from 1.
  int hash = 1;
  if (Id.Length != 0) hash ^= Id.GetHashCode();
  if (Own != false) hash ^= Own.GetHashCode();
  return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
  return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(pb::CodedOutputStream output) {
  // Tag 10 is field 1, length-delimited.
  if (Id.Length != 0) {
    output.WriteRawTag(10);
    output.WriteString(Id);
  }
  if (Own != false) {
    // Own is field 2 with varint type: 2 << 3 | 0 = 16.
    output.WriteRawTag(16);
    output.WriteBool(Own);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
  // Id adds its tag, length prefix and UTF-8 bytes; a true Own adds 2.
  int size = 0;
  if (Id.Length != 0) {
    size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
  }
  if (Own != false) {
    size += 1 + 1;
  }
  return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(EquipDataLocalPB other) {
  if (other == null) {
    return;
  }
  if (other.Id.Length != 0) {
    Id = other.Id;
  }
  if (other.Own != false) {
    Own = other.Own;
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
        Id = input.ReadString();
        break;
      }
      case 16: {
        Own = input.ReadBool();
        break;
      }
    }
  }
}

}
	#endregion

}
