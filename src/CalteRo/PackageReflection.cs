/*
 * Builds the protobuf schema descriptor once per process from an embedded serialized schema. It
 * binds that schema to the CLR types Package and Packages, to Package's nested Point, Polygon and
 * Pin messages, and to its PointKind enum. The result is exposed through Descriptor so protobuf
 * reflection can resolve these messages' fields by name.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace CalteRo {

  public static class PackageReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before any static member is
    /// first accessed, so readers of Descriptor never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The empty FileDescriptor array means the schema imports no other proto files. Each string
    /// array lists property names that pair, in order, with the fields of the matching message, so
    /// reordering them would attach fields to the wrong properties.
    /// </summary>
    static PackageReflection() {
      // Package declares one enum, PointKind, and three nested messages in the order Point,
      // Polygon, Pin. Packages is the second top-level message. The null arguments mean none of
      // these messages declare oneofs.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          global::System.Convert.FromBase64String(
              string.Concat(
                "Cg1QYWNrYWdlLnByb3RvEghQTFhQcm90byKXBAoHUGFja2FnZRIMCgRuYW1l",
                "GAEgASgJEg0KBXVuaXRzGAIgASgJEg0KBXBpdGNoGAMgASgBEg8KB2Nvcm5l",
                "cnMYBCABKAkSKwoIb3V0bGluZXMYBSADKAsyGS5QTFhQcm90by5QYWNrYWdl",
                "LlBvbHlnb24SIwoEcGlucxgGIAMoCzIVLlBMWFByb3RvLlBhY2thZ2UuUGlu",
                "EhkKEXBhZFdpZHRoTG93RmFjdG9yGAcgASgBEhoKEnBhZFdpZHRoSGlnaEZh",
                "Y3RvchgIIAEoARIeChZtYW51ZmFjdHVyZXJQYXJ0TnVtYmVyGAkgASgJEjIK",
                "D3N0ZW5jaWxPdXRsaW5lcxgKIAMoCzIZLlBMWFByb3RvLlBhY2thZ2UuUG9s",
                "eWdvbhpICgVQb2ludBIpCgRraW5kGAEgASgOMhsuUExYUHJvdG8uUGFja2Fn",
                "ZS5Qb2ludEtpbmQSCQoBeBgCIAEoARIJCgF5GAMgASgBGjEKB1BvbHlnb24S",
                "JgoFcG9pbnQYASADKAsyFy5QTFhQcm90by5QYWNrYWdlLlBvaW50Gj8KA1Bp",
                "bhIMCgRuYW1lGAEgASgJEioKB291dGxpbmUYAiABKAsyGS5QTFhQcm90by5Q",
                "YWNrYWdlLlBvbHlnb24iNAoJUG9pbnRLaW5kEgoKBlZFUlRFWBAAEg0KCUNF",
                "TlRFUkNDVxABEgwKCENFTlRFUkNXEAIiLwoIUGFja2FnZXMSIwoIcGFja2Fn",
                "ZXMYASADKAsyES5QTFhQcm90by5QYWNrYWdlYgZwcm90bzM=")),
          new pbr::FileDescriptor[] {  },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CalteRo.Package), global::CalteRo.Package.Parser, new[]{ "Name", "Units", "Pitch", "Corners", "Outlines", "Pins", "PadWidthLowFactor", "PadWidthHighFactor", "ManufacturerPartNumber", "StencilOutlines" }, null, new[]{ typeof(global::CalteRo.Package.Types.PointKind) }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::CalteRo.Package.Types.Point), global::CalteRo.Package.Types.Point.Parser, new[]{ "Kind", "X", "Y" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CalteRo.Package.Types.Polygon), global::CalteRo.Package.Types.Polygon.Parser, new[]{ "Point" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::CalteRo.Package.Types.Pin), global::CalteRo.Package.Types.Pin.Parser, new[]{ "Name", "Outline" }, null, null, null, null)}),
          new pbr::GeneratedClrTypeInfo(typeof(global::CalteRo.Packages), global::CalteRo.Packages.Parser, new[]{ "Packages_" }, null, null, null, null)
        }));
    }
    #endregion
  }
}
