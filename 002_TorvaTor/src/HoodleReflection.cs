#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TorvaTor {

  #region Reflection
  /// <summary>Holder for reflection information of the hoodle protocol</summary>
  public static partial class HoodleReflection {

    #region Descriptor
    /// <summary>File descriptor of the hoodle protocol</summary>
    public static pbr::FileDescriptor Descriptor {
      // Read-only view of the schema built in the static constructor. Reading this property is
      // what forces that constructor to run, so the value is never null once this getter returns.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, at the end of the static constructor. No other code in this class
    /// writes it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per app domain, before the first access to Descriptor, and the runtime serializes
    /// this first run across threads. If any step here throws, such as bad Base64 or a type list
    /// that does not match the encoded schema, the exception surfaces as a
    /// TypeInitializationException. Every later use of this class then fails the same way, so a
    /// schema mismatch breaks all message parsing, not just one type.
    /// </summary>
    static HoodleReflection() {
      // The encoded schema is split into many short literals only to keep the lines readable.
      // Concat rejoins them before decoding, so the break points carry no meaning, but every chunk
      // must stay in its current order. A change to any character, or a dropped or reordered
      // chunk, either fails Base64 decoding or yields a different schema that no longer lines up
      // with the type table below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxIb29kbGUucHJvdG8aDENvbmZpZy5wcm90byIoCghQYWdlSW5mbxINCgVz",
            "dGFydBgBIAEoBRINCgVjb3VudBgCIAEoBSI+Cg1QbGF5ZXJOZXRJbmZvEg0K",
            "BXdhbklwGAEgASgJEg0KBWxhbklwGAIgASgJEg8KB3VkcFBvcnQYAyABKAUi",
            "pAEKClBsYXllckluZm8SCgoCaWQYASABKAUSEAoIbmlja05hbWUYAiABKAkS",
            "DgoGYXZhdGFyGAMgASgJEhkKBmdlbmRlchgEIAEoDjIJLkVfR0VOREVSEg0K",
            "BWdyYWRlGAUgASgFEgwKBGdvbGQYBiABKAUSEAoIaW50ZWdyYWwYByABKAUS",
            "DQoFY2hhcm0YCCABKAUSDwoHZGlhbW9uZBgJIAEoBSJ/ChBQbGF5ZXJCYXR0",
            "bGVJbmZvEh0KCGJhc2VJbmZvGAEgASgLMgsuUGxheWVySW5mbxIUCgx0b3Rh",
            "bFdpblJhdGUYAiABKAUSFQoNbGF0ZWx5V2luUmF0ZRgDIAEoBRIfCgduZXRJ",
            "bmZvGAQgASgLMg4uUGxheWVyTmV0SW5mbyJMCg5QbGF5ZXJSYW5rSW5mbxId",
            "CghiYXNlSW5mbxgBIAEoCzILLlBsYXllckluZm8SDQoFdmFsdWUYAiABKAUS",
            "DAoEcmFuaxgDIAEoBSIgCghQb3NpdGlvbhIJCgF4GAEgASgCEgkKAXkYAiAB",
            "KAIiLgoEUHJvcBIKCgJpZBgBIAEoBRIaCgR0eXBlGAIgASgOMgwuRV9QUk9Q",
            "X1RZUEUiIwoHR3JpZFBvcxILCgNyb3cYASABKAUSCwoDY29sGAIgASgFIjoK",
            "BEdyaWQSCgoCaWQYASABKAUSFQoDcG9zGAIgASgLMgguR3JpZFBvcxIPCgdi",
            "bG9ja0lkGAMgASgFIioKBEJhbGwSCgoCaWQYASABKAUSFgoDcG9zGAIgASgL",
            "MgkuUG9zaXRpb24iVgoGUGFkZGxlEigKCW93bmVyVHlwZRgBIAEoDjIVLkVf",
            "QkFUVExFX1BMQVlFUl9UWVBFEgwKBHBvc1gYAiABKAISFAoMcGFkZGxlTGVu",
            "Z3RoGAMgASgCIkAKA01hcBIaCgtjdXJHcmlkTGlzdBgBIAMoCzIFLkdyaWQS",
            "HQoOcmVtYWluR3JpZExpc3QYAiADKAsyBS5HcmlkIo4BCgxDb21wZXRlR3Jv",
            "dXASIwoIYXR0YWNrZXIYASABKAsyES5QbGF5ZXJCYXR0bGVJbmZvEiMKCGRl",
            "ZmVuZGVyGAIgASgLMhEuUGxheWVyQmF0dGxlSW5mbxIZCgthdHRhY2tlck1h",
            "cBgDIAEoCzIELk1hcBIZCgtkZWZlbmRlck1hcBgEIAEoCzIELk1hcCJ3CgxD",
            "b21wZXRlU3RhdGUSEwoLZWxhcHNlZFRpbWUYASABKAESEAoIY3VyU3BlZWQY",
            "AiABKAISHwoXY3VyQXR0YWNrZXJQYWRkbGVMZW5ndGgYAyABKAISHwoXY3Vy",
            "RGVmZW5kZXJQYWRkbGVMZW5ndGgYBCABKAIiTQoMUmVzb3VyY2VEYXRhEiEK",
            "B3Jlc1R5cGUYASABKA4yEC5FX1JFU09VUkNFX1RZUEUSDQoFdmFsdWUYAiAB",
            "KAUSCwoDc3RyGAMgASgJIigKClNlcnZlckluZm8SDAoEaG9zdBgBIAEoCRIM",
            "CgRwb3J0GAIgASgFIqYBCgxDMlNfUmVnaXN0ZXISIAoHY2hhbm5lbBgBIAEo",
            "DjIPLkVfQ0hBTk5FTF9UWVBFEg8KB2FjY291bnQYAiABKAkSDwoHY2FwdGNo",
            "YRgDIAEoCRISCgphdmF0YXJEYXRhGAQgASgMEhEKCWF2YXRhclVybBgFIAEo",
            "CRIQCghuaWNrTmFtZRgGIAEoCRIZCgZnZW5kZXIYByABKA4yCS5FX0dFTkRF",
            "UiJ4CgxTMkNfUmVnaXN0ZXISIAoGcmVzdWx0GAEgASgOMhAuRV9SRUdJU1Rf",
            "UkVTVUxUEhMKC3Jlc291cmNlVXJsGAIgASgJEhAKCHBhc3N3b3JkGAMgASgJ",
            "Eh8KCnBsYXllckluZm8YBCABKAsyCy5QbGF5ZXJJbmZvIm8KCUMyU19Mb2dp",
            "bhIgCgdjaGFubmVsGAEgASgOMg8uRV9DSEFOTkVMX1RZUEUSDwoHYWNjb3Vu",
            "dBgCIAEoCRIQCghwYXNzd29yZBgDIAEoCRINCgVsYW5JcBgEIAEoCRIOCgZu",
            "b3JtYWwYBSABKAgitQEKCVMyQ19Mb2dpbhIfCgZyZXN1bHQYASABKA4yDy5F",
            "X0xvZ2luX1JFU1VMVBIgCgdjaGFubmVsGAIgASgOMg8uRV9DSEFOTkVMX1RZ",
            "UEUSEwoLcmVzb3VyY2VVcmwYAyABKAkSEAoIcGFzc3dvcmQYBCABKAkSHwoK",
            "cGxheWVySW5mbxgFIAEoCzILLlBsYXllckluZm8SEAoIbG9ja1RpbWUYBiAB",
            "KAUSCwoDa2V5GAcgASgJIlQKDkMyU19TdXBlckxvZ2luEiIKCWxvZ2luVHlw",
            "ZRgBIAEoDjIPLkVfQ0hBTk5FTF9UWVBFEg8KB2FjY291bnQYAiABKAkSDQoF",
            "bGFuSXAYBCABKAkifQoOUzJDX1N1cGVyTG9naW4SIwoGcmVzdWx0GAEgASgO",
            "MhMuRV9VTklWRVJTQUxfUkVTVUxUEhMKC3Jlc291cmNlVXJsGAIgASgJEhAK",
            "CHBhc3N3b3JkGAMgASgJEh8KCnBsYXllckluZm8YBCABKAsyCy5QbGF5ZXJJ",
            "bmZvIh8KC0MyU19VRFBJbml0EhAKCHBsYXllcklkGAEgASgFIg0KC1MyQ19V",
            "RFBJbml0IhgKCEMyU19QaW5nEgwKBHRpbWUYASABKAMiGAoIUzJDX1BpbmcS",
            "DAoEdGltZRgBIAEoAyIfCg5DMlNfR2V0Q2FwdGNoYRINCgVwaG9uZRgBIAEo",
            "CSJSCg5TMkNfR2V0Q2FwdGNoYRIgCgZyZXN1bHQYASABKA4yEC5FX1JFR0lT",
            "VF9SRVNVTFQSDQoFcGhvbmUYAiABKAkSDwoHY2FwdGNoYRgDIAEoCSIRCg9D",
            "MlNfTm90aWZ5QWxlcnQiMwoPUzJDX05vdGlmeUFsZXJ0EiAKBnJlc3VsdBgB",
            "IAEoDjIQLkVfTk9USUZZX1JFU1VMVCIMCgpDMlNfTG9nb3V0IjEKClMyQ19M",
            "b2dvdXQSIwoGcmVzdWx0GAEgASgOMhMuRV9VTklWRVJTQUxfUkVTVUxUIkgK",
            "EEMyU19DcmVhdGVCYXR0bGUSEAoIcGxheWVySWQYASABKAUSIgoKYmF0dGxl",
            "VHlwZRgCIAEoDjIOLkVfQkFUVExFX1RZUEUirgEKEFMyQ19DcmVhdGVCYXR0",
            "bGUSIAoGcmVzdWx0GAEgASgOMhAuRV9QTEFZRVJfU1RBVFVTEiIKCmJhdHRs",
            "ZVR5cGUYAiABKA4yDi5FX0JBVFRMRV9UWVBFEiIKC2NvbXBldGVQYWlyGAMg",
            "ASgLMg0uQ29tcGV0ZUdyb3VwEhAKCGJhdHRsZUlkGAQgASgDEh4KCXVkcFNl",
            "cnZlchgFIAEoCzILLlNlcnZlckluZm8iFQoTQzJTX0JhdHRsZVRpbWVTdGFy",
            "dCI6ChNTMkNfQmF0dGxlVGltZVN0YXJ0EiMKBnJlc3VsdBgBIAEoDjITLkVf",
            "VU5JVkVSU0FMX1JFU1VMVCLGAQoUUzJDX1N5bkNvbXBldGVSZXN1bHQSIAoG",
            "cmVzdWx0GAEgASgOMhAuRV9CQVRUTEVfUkVTVUxUEgwKBHN0YXIYAiABKAUS",
            "DAoEZ29sZBgDIAEoBRIQCghpbnRlZ3JhbBgEIAEoBRIUCgxpbnRlZ3JhbFJh",
            "bmsYBSABKAUSEgoKZnJpZW5kUmFuaxgGIAEoBRIaChJpbnRlZ3JhbFJhbmtD",
            "aGFuZ2UYByABKAUSGAoQZnJpZW5kUmFua0NoYW5nZRgIIAEoBSI4Cg9DMlNf",
            "U3luY0JhbGxQb3MSEAoIcGxheWVySWQYASABKAUSEwoEYmFsbBgCIAMoCzIF",
            "LkJhbGwiOAoPUzJDX1N5bmNCYWxsUG9zEhAKCHBsYXllcklkGAEgASgFEhMK",
            "BGJhbGwYAiADKAsyBS5CYWxsIjMKE0MyU19TeW5Db21wZXRlU3RhdGUSHAoF",
            "c3RhdGUYASABKAsyDS5Db21wZXRlU3RhdGUiMwoTUzJDX1N5bkNvbXBldGVT",
            "dGF0ZRIcCgVzdGF0ZRgBIAEoCzINLkNvbXBldGVTdGF0ZSImCgtDMlNfVXNl",
            "UHJvcBIXCgh1c2VkUHJvcBgBIAEoCzIFLlByb3AiegoLUzJDX1VzZVByb3AS",
            "JwoGdGFyZ2V0GAEgASgOMhcuRV9VTklWRVJTQUxfTVNHX1RBUkdFVBIjCgZy",
            "ZXN1bHQYAiABKA4yEy5FX1VOSVZFUlNBTF9SRVNVTFQSHQoOc2VuZGVyVXNl",
            "ZFByb3AYAyABKAsyBS5Qcm9wIo8BCg5DMlNfS2lsbFRhcmdldBIQCghpc1Bs",
            "YXllchgBIAEoCBIkCgVvd25lchgCIAEoDjIVLkVfQkFUVExFX1BMQVlFUl9U",
            "WVBFEiIKE2Rlc3RvcnllZFRhcmdldExpc3QYAyADKAsyBS5HcmlkEiEKEmZp",
            "bGxlZEludGFyZ2V0TGlzdBgEIAMoCzIFLkdyaWQiuAEKDlMyQ19LaWxsVGFy",
            "Z2V0EicKBnRhcmdldBgBIAEoDjIXLkVfVU5JVkVSU0FMX01TR19UQVJHRVQS",
            "EAoIaXNQbGF5ZXIYAiABKAgSJAoFb3duZXIYAyABKA4yFS5FX0JBVFRMRV9Q",
            "TEFZRVJfVFlQRRIiChNkZXN0b3J5ZWRUYXJnZXRMaXN0GAQgAygLMgUuR3Jp",
            "ZBIhChJmaWxsZWRJbnRhcmdldExpc3QYBSADKAsyBS5HcmlkIlwKDVMyQ19F",
            "ZmZlY3RFbmQSKQoKcGxheWVyVHlwZRgBIAEoDjIVLkVfQkFUVExFX1BMQVlF",
            "Ul9UWVBFEiAKCmVmZmVjdFR5cGUYAiADKA4yDC5FX1BST1BfVFlQRSI9ChBD",
            "MlNfU3luUGFkZGxlUG9zEhAKCHBsYXllcklkGAEgASgFEhcKBnBhZGRsZRgC",
            "IAEoCzIHLlBhZGRsZSI9ChBTMkNfU3luUGFkZGxlUG9zEhAKCHBsYXllcklk",
            "GAEgASgFEhcKBnBhZGRsZRgCIAEoCzIHLlBhZGRsZSIOCgxDMlNfU3luUm91",
            "bmQiHQoMUzJDX1N5blJvdW5kEg0KBXJvdW5kGAEgASgFIi4KDkMyU19TeW5I",
            "aXRJbmZvEhwKB2hpdFR5cGUYASABKA4yCy5FX0hJVF9UWVBFInwKDlMyQ19T",
            "eW5IaXRJbmZvEicKBnRhcmdldBgBIAEoDjIXLkVfVU5JVkVSU0FMX01TR19U",
            "QVJHRVQSIwoGcmVzdWx0GAIgASgOMhMuRV9VTklWRVJTQUxfUkVTVUxUEhwK",
            "B2hpdFR5cGUYAyABKA4yCy5FX0hJVF9UWVBFIhoKDEMyU19HYWluUHJvcBIK",
            "CgJpZBgBIAEoBSJ9CgxTMkNfR2FpblByb3ASJwoGdGFyZ2V0GAEgASgOMhcu",
            "RV9VTklWRVJTQUxfTVNHX1RBUkdFVBIjCgZyZXN1bHQYAiABKA4yEy5FX1VO",
            "SVZFUlNBTF9SRVNVTFQSHwoQc2VuZGVyR2FpbmVkUHJvcBgDIAEoCzIFLlBy",
            "b3AiEwoRQzJTX0dldFBsYXllckluZm8iEwoRUzJDX0dldFBsYXllckluZm8i",
            "DwoNQzJTX0ZsdXNoRGF0YSIwCg1TMkNfRmx1c2hEYXRhEh8KCHJlc291cmNl",
            "GAEgAygLMg0uUmVzb3VyY2VEYXRhIiQKE0MyU19NYXRjaENvbXBldGl0b3IS",
            "DQoFbGFuSXAYASABKAkifgoTUzJDX01hdGNoQ29tcGV0aXRvchIjCgZyZXN1",
            "bHQYASABKA4yEy5FX1VOSVZFUlNBTF9SRVNVTFQSIgoLY29tcGV0ZVBhaXIY",
            "AiABKAsyDS5Db21wZXRlR3JvdXASDAoEYWlJZBgDIAEoBRIQCghiYXR0bGVJ",
            "ZBgEIAEoAyIRCg9DMlNfQ2FuY2VsTWF0Y2giEQoPUzJDX0NhbmNlbE1hdGNo",
            "IiYKEkMyU19SZXF1ZXN0UmV2ZW5nZRIQCghwbGF5ZXJJZBgBIAEoBSKBAQoS",
            "UzJDX1JlcXVlc3RSZXZlbmdlEicKBnRhcmdldBgBIAEoDjIXLkVfVU5JVkVS",
            "U0FMX01TR19UQVJHRVQSIQoGcmVzdWx0GAIgASgOMhEuRV9SRVZFTkdFX1JF",
            "U1VMVBIfCgpwbGF5ZXJJbmZvGAMgASgLMgsuUGxheWVySW5mbyITChFDMlNf",
            "Q2FuY2VsUmV2ZW5nZSJ8ChFTMkNfQ2FuY2VsUmV2ZW5nZRInCgZ0YXJnZXQY",
            "ASABKA4yFy5FX1VOSVZFUlNBTF9NU0dfVEFSR0VUEiEKBnJlc3VsdBgCIAEo",
            "DjIRLkVfUkVWRU5HRV9SRVNVTFQSGwoGcGxheWVyGAMgASgLMgsuUGxheWVy",
            "SW5mbyJOChBDMlNfUmVwbHlSZXZlbmdlEhAKCHBsYXllcklkGAEgASgFEigK",
            "DXByb2Nlc3NSZXN1bHQYAiABKA4yES5FX1BST0NFU1NfUkVTVUxUIqkBChBT",
            "MkNfUmVwbHlSZXZlbmdlEicKBnRhcmdldBgBIAEoDjIXLkVfVU5JVkVSU0FM",
            "X01TR19UQVJHRVQSIQoGcmVzdWx0GAIgASgOMhEuRV9SRVZFTkdFX1JFU1VM",
            "VBIoCg1wcm9jZXNzUmVzdWx0GAMgASgOMhEuRV9QUk9DRVNTX1JFU1VMVBIf",
            "CgpwbGF5ZXJJbmZvGAQgASgLMgsuUGxheWVySW5mbyIeCgtDMlNfRmVkYmFj",
            "axIPCgdjb250ZW50GAEgASgJIjIKC1MyQ19GZWRiYWNrEiMKBnJlc3VsdBgB",
            "IAEoDjITLkVfVU5JVkVSU0FMX1JFU1VMVCJLCgxDMlNfUmFua0RhdGESHgoI",
            "cmFua1R5cGUYASABKA4yDC5FX1JBTktfVFlQRRIbCghwYWdlSW5mbxgCIAEo",
            "CzIJLlBhZ2VJbmZvIpUBCgxTMkNfUmFua0RhdGESIwoGcmVzdWx0GAEgASgO",
            "MhMuRV9VTklWRVJTQUxfUkVTVUxUEh4KCHJhbmtUeXBlGAIgASgOMgwuRV9S",
            "QU5LX1RZUEUSGwoIcGFnZUluZm8YAyABKAsyCS5QYWdlSW5mbxIjCgpwbGF5",
            "ZXJJbmZvGAQgAygLMg8uUGxheWVyUmFua0luZm8iDAoKQzJTX05vdGljZSId",
            "CgpTMkNfTm90aWNlEg8KB2NvbnRlbnQYASABKAkqcgoKRV9NU0dfVFlQRRIS",
            "Cg5Nc2dUeXBlX1Vua25vdxAAEhIKDU1zZ1R5cGVfQ2xvc2UQj04SEwoOTXNn",
            "VHlwZV9CYXR0bGUQyAESEwoOTXNnVHlwZV9QbGF5ZXIQrAISEgoNTXNnVHlw",
            "ZV9Xb3JsZBCQAyrXBgoIRV9NU0dfSUQSEgoOTXNnSURfTmV2ZXJVc2UQABIS",
            "Cg5Nc2dJRF9SZWdpc3RlchBlEg8KC01zZ0lEX0xvZ2luEGYSEQoNTXNnSURf",
            "VURQSW5pdBBnEg4KCk1zZ0lEX1BpbmcQaBIUChBNc2dJRF9HZXRDYXB0Y2hh",
            "EGkSFQoRTXNnSURfTm90aWZ5QWxlcnQQahIQCgxNc2dJRF9Mb2dvdXQQaxIV",
            "ChBNc2dJRF9TdXBlckxvZ2luEMcBEhgKE01zZ0lEX0JhdHRsZV9DcmVhdGUQ",
            "yQESGwoWTXNnSURfQmF0dGxlX1RpbWVTdGFydBDKARIiCh1Nc2dJRF9CYXR0",
            "bGVfU3luQ29tcGV0ZVJlc3VsdBDLARIdChhNc2dJRF9CYXR0bGVfU3luY0Jh",
            "bGxQb3MQzAESIQocTXNnSURfQmF0dGxlX1N5bkNvbXBldGVTdGF0ZRDNARIZ",
            "ChRNc2dJRF9CYXR0bGVfVXNlUHJvcBDOARIcChdNc2dJRF9CYXR0bGVfS2ls",
            "bFRhcmdldBDPARIbChZNc2dJRF9CYXR0bGVfRWZmZWN0RW5kENABEh4KGU1z",
            "Z0lEX0JhdHRsZV9TeW5QYWRkbGVQb3MQ0QESGgoVTXNnSURfQmF0dGxlX1N5",
            "blJvdW5kENIBEhwKF01zZ0lEX0JhdHRsZV9TeW5IaXRJbmZvENMBEhoKFU1z",
            "Z0lEX0JhdHRsZV9HYWluUHJvcBDUARIfChpNc2dJRF9QbGF5ZXJfR2V0UGxh",
            "eWVySW5mbxCtAhIbChZNc2dJRF9QbGF5ZXJfRmx1c2hEYXRhEK4CEiEKHE1z",
            "Z0lEX1BsYXllcl9NYXRjaENvbXBldGl0b3IQrwISHQoYTXNnSURfUGxheWVy",
            "X0NhbmNlbE1hdGNoELACEiAKG01zZ0lEX1BsYXllcl9SZXF1ZXN0UmV2ZW5n",
            "ZRCxAhIfChpNc2dJRF9QbGF5ZXJfQ2FuY2VsUmV2ZW5nZRCyAhIeChlNc2dJ",
            "RF9QbGF5ZXJfUmVwbHlSZXZlbmdlELMCEhkKFE1zZ0lEX1BsYXllcl9GZWRi",
            "YWNrELQCEhkKFE1zZ0lEX1dvcmxkX1JhbmtEYXRhEJEDEhcKEk1zZ0lEX1dv",
            "cmxkX05vdGljZRCSA0IxChdjb20uZG91cXUuZ2FtZS5wcm90b2J1ZkIOSG9v",
            "ZGxlUHJvdG9CdWaqAgVVQmFzZWIGcHJvdG8z"));
      // FromGeneratedCode binds the decoded schema to the C# types purely by position. The two
      // enum types must appear in the same order as the enums are declared in the schema. The
      // message entries must follow the exact order in which the messages are declared, each with
      // a property-name array that names that message's fields in field order. Inserting, removing
      // or reordering one entry shifts every later type onto the wrong schema entry. A null name
      // array marks a message with no fields, such as S2C_UDPInit and C2S_Logout. Each trailing
      // null stands for a part these messages do not have here: oneofs, nested enums and nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TorvaTor.ConfigReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TorvaTor.E_MSG_TYPE), typeof(global::TorvaTor.E_MSG_ID), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.PageInfo), global::TorvaTor.PageInfo.Parser, new[]{ "Start", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.PlayerNetInfo), global::TorvaTor.PlayerNetInfo.Parser, new[]{ "WanIp", "LanIp", "UdpPort" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.PlayerInfo), global::TorvaTor.PlayerInfo.Parser, new[]{ "Id", "NickName", "Avatar", "Gender", "Grade", "Gold", "Integral", "Charm", "Diamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.PlayerBattleInfo), global::TorvaTor.PlayerBattleInfo.Parser, new[]{ "BaseInfo", "TotalWinRate", "LatelyWinRate", "NetInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.PlayerRankInfo), global::TorvaTor.PlayerRankInfo.Parser, new[]{ "BaseInfo", "Value", "Rank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.Position), global::TorvaTor.Position.Parser, new[]{ "X", "Y" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.Prop), global::TorvaTor.Prop.Parser, new[]{ "Id", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.GridPos), global::TorvaTor.GridPos.Parser, new[]{ "Row", "Col" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.Grid), global::TorvaTor.Grid.Parser, new[]{ "Id", "Pos", "BlockId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.Ball), global::TorvaTor.Ball.Parser, new[]{ "Id", "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.Paddle), global::TorvaTor.Paddle.Parser, new[]{ "OwnerType", "PosX", "PaddleLength" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.Map), global::TorvaTor.Map.Parser, new[]{ "CurGridList", "RemainGridList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.CompeteGroup), global::TorvaTor.CompeteGroup.Parser, new[]{ "Attacker", "Defender", "AttackerMap", "DefenderMap" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.CompeteState), global::TorvaTor.CompeteState.Parser, new[]{ "ElapsedTime", "CurSpeed", "CurAttackerPaddleLength", "CurDefenderPaddleLength" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.ResourceData), global::TorvaTor.ResourceData.Parser, new[]{ "ResType", "Value", "Str" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.ServerInfo), global::TorvaTor.ServerInfo.Parser, new[]{ "Host", "Port" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_Register), global::TorvaTor.C2S_Register.Parser, new[]{ "Channel", "Account", "Captcha", "AvatarData", "AvatarUrl", "NickName", "Gender" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_Register), global::TorvaTor.S2C_Register.Parser, new[]{ "Result", "ResourceUrl", "Password", "PlayerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_Login), global::TorvaTor.C2S_Login.Parser, new[]{ "Channel", "Account", "Password", "LanIp", "Normal" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_Login), global::TorvaTor.S2C_Login.Parser, new[]{ "Result", "Channel", "ResourceUrl", "Password", "PlayerInfo", "LockTime", "Key" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_SuperLogin), global::TorvaTor.C2S_SuperLogin.Parser, new[]{ "LoginType", "Account", "LanIp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_SuperLogin), global::TorvaTor.S2C_SuperLogin.Parser, new[]{ "Result", "ResourceUrl", "Password", "PlayerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_UDPInit), global::TorvaTor.C2S_UDPInit.Parser, new[]{ "PlayerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_UDPInit), global::TorvaTor.S2C_UDPInit.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_Ping), global::TorvaTor.C2S_Ping.Parser, new[]{ "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_Ping), global::TorvaTor.S2C_Ping.Parser, new[]{ "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_GetCaptcha), global::TorvaTor.C2S_GetCaptcha.Parser, new[]{ "Phone" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_GetCaptcha), global::TorvaTor.S2C_GetCaptcha.Parser, new[]{ "Result", "Phone", "Captcha" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_NotifyAlert), global::TorvaTor.C2S_NotifyAlert.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_NotifyAlert), global::TorvaTor.S2C_NotifyAlert.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_Logout), global::TorvaTor.C2S_Logout.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_Logout), global::TorvaTor.S2C_Logout.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_CreateBattle), global::TorvaTor.C2S_CreateBattle.Parser, new[]{ "PlayerId", "BattleType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_CreateBattle), global::TorvaTor.S2C_CreateBattle.Parser, new[]{ "Result", "BattleType", "CompetePair", "BattleId", "UdpServer" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_BattleTimeStart), global::TorvaTor.C2S_BattleTimeStart.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_BattleTimeStart), global::TorvaTor.S2C_BattleTimeStart.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_SynCompeteResult), global::TorvaTor.S2C_SynCompeteResult.Parser, new[]{ "Result", "Star", "Gold", "Integral", "IntegralRank", "FriendRank", "IntegralRankChange", "FriendRankChange" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_SyncBallPos), global::TorvaTor.C2S_SyncBallPos.Parser, new[]{ "PlayerId", "Ball" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_SyncBallPos), global::TorvaTor.S2C_SyncBallPos.Parser, new[]{ "PlayerId", "Ball" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_SynCompeteState), global::TorvaTor.C2S_SynCompeteState.Parser, new[]{ "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_SynCompeteState), global::TorvaTor.S2C_SynCompeteState.Parser, new[]{ "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_UseProp), global::TorvaTor.C2S_UseProp.Parser, new[]{ "UsedProp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_UseProp), global::TorvaTor.S2C_UseProp.Parser, new[]{ "Target", "Result", "SenderUsedProp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_KillTarget), global::TorvaTor.C2S_KillTarget.Parser, new[]{ "IsPlayer", "Owner", "DestoryedTargetList", "FilledIntargetList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_KillTarget), global::TorvaTor.S2C_KillTarget.Parser, new[]{ "Target", "IsPlayer", "Owner", "DestoryedTargetList", "FilledIntargetList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_EffectEnd), global::TorvaTor.S2C_EffectEnd.Parser, new[]{ "PlayerType", "EffectType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_SynPaddlePos), global::TorvaTor.C2S_SynPaddlePos.Parser, new[]{ "PlayerId", "Paddle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_SynPaddlePos), global::TorvaTor.S2C_SynPaddlePos.Parser, new[]{ "PlayerId", "Paddle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_SynRound), global::TorvaTor.C2S_SynRound.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_SynRound), global::TorvaTor.S2C_SynRound.Parser, new[]{ "Round" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_SynHitInfo), global::TorvaTor.C2S_SynHitInfo.Parser, new[]{ "HitType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_SynHitInfo), global::TorvaTor.S2C_SynHitInfo.Parser, new[]{ "Target", "Result", "HitType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_GainProp), global::TorvaTor.C2S_GainProp.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_GainProp), global::TorvaTor.S2C_GainProp.Parser, new[]{ "Target", "Result", "SenderGainedProp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_GetPlayerInfo), global::TorvaTor.C2S_GetPlayerInfo.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_GetPlayerInfo), global::TorvaTor.S2C_GetPlayerInfo.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_FlushData), global::TorvaTor.C2S_FlushData.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_FlushData), global::TorvaTor.S2C_FlushData.Parser, new[]{ "Resource" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_MatchCompetitor), global::TorvaTor.C2S_MatchCompetitor.Parser, new[]{ "LanIp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_MatchCompetitor), global::TorvaTor.S2C_MatchCompetitor.Parser, new[]{ "Result", "CompetePair", "AiId", "BattleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_CancelMatch), global::TorvaTor.C2S_CancelMatch.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_CancelMatch), global::TorvaTor.S2C_CancelMatch.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_RequestRevenge), global::TorvaTor.C2S_RequestRevenge.Parser, new[]{ "PlayerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_RequestRevenge), global::TorvaTor.S2C_RequestRevenge.Parser, new[]{ "Target", "Result", "PlayerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_CancelRevenge), global::TorvaTor.C2S_CancelRevenge.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_CancelRevenge), global::TorvaTor.S2C_CancelRevenge.Parser, new[]{ "Target", "Result", "Player" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_ReplyRevenge), global::TorvaTor.C2S_ReplyRevenge.Parser, new[]{ "PlayerId", "ProcessResult" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_ReplyRevenge), global::TorvaTor.S2C_ReplyRevenge.Parser, new[]{ "Target", "Result", "ProcessResult", "PlayerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_Fedback), global::TorvaTor.C2S_Fedback.Parser, new[]{ "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_Fedback), global::TorvaTor.S2C_Fedback.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_RankData), global::TorvaTor.C2S_RankData.Parser, new[]{ "RankType", "PageInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_RankData), global::TorvaTor.S2C_RankData.Parser, new[]{ "Result", "RankType", "PageInfo", "PlayerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.C2S_Notice), global::TorvaTor.C2S_Notice.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TorvaTor.S2C_Notice), global::TorvaTor.S2C_Notice.Parser, new[]{ "Content" }, null, null, null)
          }));
    }
    #endregion

  }
  #endregion

}

#endregion Designer generated code
