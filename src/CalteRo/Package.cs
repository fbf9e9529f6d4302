/*
 * Protobuf messages for a package library: Packages holds a list of Package, and each Package
 * holds scalar settings plus Outlines, Pins and StencilOutlines, which are built from Polygon
 * lists of Point. Every class follows one cycle: the static Parser makes an empty instance and
 * feeds it to MergeFrom(CodedInputStream), which switches on wire tags, while WriteTo emits the
 * same tags and CalculateSize must count exactly the bytes that WriteTo writes. Descriptors are
 * looked up by index in PackageReflection, so message and nested-type order must match the
 * registered schema. Scalars at their default value are never written, and merging only overwrites
 * with non-default values and appends lists.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace CalteRo {

  // The message classes of the schema that PackageReflection registers, in protoc's C# layout.
  public sealed partial class Package : pb::IMessage<Package> {
    public static pb::MessageParser<Package> Parser { get; } = new pb::MessageParser<Package>(() => new Package());
    /// <summary>
    /// Package is message 0 of the schema file and Packages is message 1; swapping them would bind
    /// the wrong descriptor for reflection and JSON.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor => PackageReflection.Descriptor.MessageTypes[0];
    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

    /// <summary>
    /// A tag is the field number times 8 plus the wire type: 42 is field 5 with wire type 2
    /// (length-delimited), 50 is field 6 and 82 is field 10. The codec writes this tag before every
    /// element, and the same numbers must appear as cases in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<Types.Polygon> _repeated_outlines_codec = pb::FieldCodec.ForMessage(42, Types.Polygon.Parser);
    private static readonly pb::FieldCodec<Types.Pin> _repeated_pins_codec = pb::FieldCodec.ForMessage(50, Types.Pin.Parser);
    private static readonly pb::FieldCodec<Types.Polygon> _repeated_stencilOutlines_codec = pb::FieldCodec.ForMessage(82, Types.Polygon.Parser);

    /// <summary>
    /// Strings start empty and must stay non-null, because WriteTo, CalculateSize and MergeFrom
    /// read Length directly; an empty string counts as unset.
    /// </summary>
    public string Name { get; set; } = "";
    public string Units { get; set; } = "";
    public double Pitch { get; set; }
    public string Corners { get; set; } = "";
    /// <summary>
    /// Repeated fields are get-only and created once, so they are never null; callers add to them
    /// instead of assigning.
    /// </summary>
    public pbc::RepeatedField<Types.Polygon> Outlines { get; } = new pbc::RepeatedField<Types.Polygon>();
    public pbc::RepeatedField<Types.Pin> Pins { get; } = new pbc::RepeatedField<Types.Pin>();
    public double PadWidthLowFactor { get; set; }
    public double PadWidthHighFactor { get; set; }
    public string ManufacturerPartNumber { get; set; } = "";
    public pbc::RepeatedField<Types.Polygon> StencilOutlines { get; } = new pbc::RepeatedField<Types.Polygon>();

    /// <summary>
    /// RepeatedField.Clone also clones each message element, so the copy shares no Polygon or Pin
    /// with the source.
    /// </summary>
    public Package Clone() {
      var clone = new Package { Name = Name, Units = Units, Pitch = Pitch, Corners = Corners, PadWidthLowFactor = PadWidthLowFactor, PadWidthHighFactor = PadWidthHighFactor, ManufacturerPartNumber = ManufacturerPartNumber };
      clone.Outlines.Add(Outlines.Clone());
      clone.Pins.Add(Pins.Clone());
      clone.StencilOutlines.Add(StencilOutlines.Clone());
      return clone;
    }

    /// <summary>
    /// Doubles are compared with Equals rather than ==, so two NaN pitches count as equal; lists
    /// are equal only when they hold the same elements in the same order.
    /// </summary>
    public bool Equals(Package other) {
      return other != null && Name == other.Name && Units == other.Units && Pitch.Equals(other.Pitch) && Corners == other.Corners
          && Outlines.Equals(other.Outlines) && Pins.Equals(other.Pins) && PadWidthLowFactor.Equals(other.PadWidthLowFactor)
          && PadWidthHighFactor.Equals(other.PadWidthHighFactor) && ManufacturerPartNumber == other.ManufacturerPartNumber
          && StencilOutlines.Equals(other.StencilOutlines);
    }

    /// <summary>
    /// Fields go out in ascending field number, and any field equal to its default is left out, so
    /// a zero Pitch or an empty Name reads back as the same default.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) { output.WriteRawTag(10); output.WriteString(Name); }
      if (Units.Length != 0) { output.WriteRawTag(18); output.WriteString(Units); }
      // Tag 25 is field 3 with wire type 1, a fixed 8-byte double.
      if (Pitch != 0D) { output.WriteRawTag(25); output.WriteDouble(Pitch); }
      if (Corners.Length != 0) { output.WriteRawTag(34); output.WriteString(Corners); }
      Outlines.WriteTo(output, _repeated_outlines_codec);
      Pins.WriteTo(output, _repeated_pins_codec);
      if (PadWidthLowFactor != 0D) { output.WriteRawTag(57); output.WriteDouble(PadWidthLowFactor); }
      if (PadWidthHighFactor != 0D) { output.WriteRawTag(65); output.WriteDouble(PadWidthHighFactor); }
      if (ManufacturerPartNumber.Length != 0) { output.WriteRawTag(74); output.WriteString(ManufacturerPartNumber); }
      StencilOutlines.WriteTo(output, _repeated_stencilOutlines_codec);
    }

    /// <summary>
    /// Each field adds one tag byte, which holds because every field number here is at most 15;
    /// ComputeStringSize adds the length prefix, so Name "SOIC-8" costs 1 + 1 + 6 = 8 bytes. The
    /// conditions must mirror WriteTo exactly, or the length prefix that a parent writes will not
    /// match the bytes that follow.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      if (Units.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Units);
      if (Pitch != 0D) size += 1 + 8;
      if (Corners.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Corners);
      size += Outlines.CalculateSize(_repeated_outlines_codec);
      size += Pins.CalculateSize(_repeated_pins_codec);
      if (PadWidthLowFactor != 0D) size += 1 + 8;
      if (PadWidthHighFactor != 0D) size += 1 + 8;
      if (ManufacturerPartNumber.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(ManufacturerPartNumber);
      size += StencilOutlines.CalculateSize(_repeated_stencilOutlines_codec);
      return size;
    }

    /// <summary>
    /// A scalar is overwritten only when the other value is non-default, so a merge cannot clear a
    /// field: merging Pitch 0 into Pitch 1.27 keeps 1.27. Lists are appended, not replaced.
    /// </summary>
    public void MergeFrom(Package other) {
      if (other == null) return;
      if (other.Name.Length != 0) Name = other.Name;
      if (other.Units.Length != 0) Units = other.Units;
      if (other.Pitch != 0D) Pitch = other.Pitch;
      if (other.Corners.Length != 0) Corners = other.Corners;
      Outlines.Add(other.Outlines);
      Pins.Add(other.Pins);
      if (other.PadWidthLowFactor != 0D) PadWidthLowFactor = other.PadWidthLowFactor;
      if (other.PadWidthHighFactor != 0D) PadWidthHighFactor = other.PadWidthHighFactor;
      if (other.ManufacturerPartNumber.Length != 0) ManufacturerPartNumber = other.ManufacturerPartNumber;
      StencilOutlines.Add(other.StencilOutlines);
    }

    /// <summary>
    /// Reads until ReadTag returns 0, which happens at the end of the input or of the enclosing
    /// length-limited message. A repeated scalar tag keeps the last value read, repeated list tags
    /// keep adding, and any other tag is skipped, so data with unknown fields still parses.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: input.SkipLastField(); break;
          case 10: Name = input.ReadString(); break;
          case 18: Units = input.ReadString(); break;
          case 25: Pitch = input.ReadDouble(); break;
          case 34: Corners = input.ReadString(); break;
          case 42: Outlines.AddEntriesFrom(input, _repeated_outlines_codec); break;
          case 50: Pins.AddEntriesFrom(input, _repeated_pins_codec); break;
          case 57: PadWidthLowFactor = input.ReadDouble(); break;
          case 65: PadWidthHighFactor = input.ReadDouble(); break;
          case 74: ManufacturerPartNumber = input.ReadString(); break;
          case 82: StencilOutlines.AddEntriesFrom(input, _repeated_stencilOutlines_codec); break;
        }
      }
    }

    public static partial class Types {
      /// <summary>
      /// Vertex is 0 and so is the default: a Point of that kind writes no kind field. OriginalName
      /// gives the names that the JSON formatter prints.
      /// </summary>
      public enum PointKind {
        [pbr::OriginalName("VERTEX")] Vertex = 0,
        [pbr::OriginalName("CENTERCCW")] Centerccw = 1,
        [pbr::OriginalName("CENTERCW")] Centercw = 2,
      }

      public sealed partial class Point : pb::IMessage<Point> {
        public static pb::MessageParser<Point> Parser { get; } = new pb::MessageParser<Point>(() => new Point());
        /// <summary>
        /// The nested message order is Point 0, Polygon 1, Pin 2; the enum is not counted among the
        /// nested messages.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor => Package.Descriptor.NestedTypes[0];
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        public PointKind Kind { get; set; }
        public double X { get; set; }
        public double Y { get; set; }

        public Point Clone() { return new Point { Kind = Kind, X = X, Y = Y }; }

        public bool Equals(Point other) {
          return other != null && Kind == other.Kind && X.Equals(other.X) && Y.Equals(other.Y);
        }

        public void WriteTo(pb::CodedOutputStream output) {
          // Tag 8 is field 1 as a varint; Centercw costs 1 tag byte plus 1 value byte.
          if (Kind != PointKind.Vertex) { output.WriteRawTag(8); output.WriteEnum((int) Kind); }
          if (X != 0D) { output.WriteRawTag(17); output.WriteDouble(X); }
          if (Y != 0D) { output.WriteRawTag(25); output.WriteDouble(Y); }
        }

        public int CalculateSize() {
          int size = 0;
          if (Kind != PointKind.Vertex) size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Kind);
          if (X != 0D) size += 1 + 8;
          if (Y != 0D) size += 1 + 8;
          return size;
        }

        public void MergeFrom(Point other) {
          if (other == null) return;
          if (other.Kind != PointKind.Vertex) Kind = other.Kind;
          if (other.X != 0D) X = other.X;
          if (other.Y != 0D) Y = other.Y;
        }

        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
              default: input.SkipLastField(); break;
              // The cast keeps a number outside the listed kinds as it is, rather than failing.
              case 8: Kind = (PointKind) input.ReadEnum(); break;
              case 17: X = input.ReadDouble(); break;
              case 25: Y = input.ReadDouble(); break;
            }
          }
        }
      }

      public sealed partial class Polygon : pb::IMessage<Polygon> {
        public static pb::MessageParser<Polygon> Parser { get; } = new pb::MessageParser<Polygon>(() => new Polygon());
        public static pbr::MessageDescriptor Descriptor => Package.Descriptor.NestedTypes[1];
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        /// <summary>
        /// Tag 10 is field 1, length-delimited: each Point is written as its own nested message.
        /// </summary>
        private static readonly pb::FieldCodec<Point> _repeated_point_codec = pb::FieldCodec.ForMessage(10, Package.Types.Point.Parser);
        public pbc::RepeatedField<Point> Point { get; } = new pbc::RepeatedField<Point>();

        public Polygon Clone() { var clone = new Polygon(); clone.Point.Add(Point.Clone()); return clone; }

        public bool Equals(Polygon other) { return other != null && Point.Equals(other.Point); }
        public void WriteTo(pb::CodedOutputStream output) { Point.WriteTo(output, _repeated_point_codec); }
        public int CalculateSize() { return Point.CalculateSize(_repeated_point_codec); }
        public void MergeFrom(Polygon other) { if (other != null) Point.Add(other.Point); }

        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            if (tag == 10) Point.AddEntriesFrom(input, _repeated_point_codec); else input.SkipLastField();
          }
        }
      }

      public sealed partial class Pin : pb::IMessage<Pin> {
        public static pb::MessageParser<Pin> Parser { get; } = new pb::MessageParser<Pin>(() => new Pin());
        public static pbr::MessageDescriptor Descriptor => Package.Descriptor.NestedTypes[2];
        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        public string Name { get; set; } = "";
        /// <summary>
        /// Null means the outline is absent; an empty Polygon is different, because it is written
        /// as tag 18 with length 0 and read back as an empty Polygon.
        /// </summary>
        public Polygon Outline { get; set; }

        public Pin Clone() { return new Pin { Name = Name, Outline = Outline == null ? null : Outline.Clone() }; }

        public bool Equals(Pin other) {
          return other != null && Name == other.Name
              && (Outline == null ? other.Outline == null : Outline.Equals(other.Outline));
        }

        public void WriteTo(pb::CodedOutputStream output) {
          if (Name.Length != 0) { output.WriteRawTag(10); output.WriteString(Name); }
          if (Outline != null) { output.WriteRawTag(18); output.WriteMessage(Outline); }
        }

        public int CalculateSize() {
          int size = 0;
          if (Name.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          // ComputeMessageSize adds the length prefix to the outline's own CalculateSize.
          if (Outline != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Outline);
          return size;
        }

        /// <summary>
        /// A present outline is merged into the existing one rather than replacing it, so the
        /// points of both end up in one Polygon.
        /// </summary>
        public void MergeFrom(Pin other) {
          if (other == null) return;
          if (other.Name.Length != 0) Name = other.Name;
          if (other.Outline != null) {
            if (Outline == null) Outline = new Polygon();
            Outline.MergeFrom(other.Outline);
          }
        }

        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
              default: input.SkipLastField(); break;
              case 10: Name = input.ReadString(); break;
              case 18:
                // The same rule holds when parsing: a second tag 18 merges into the outline
                // already read.
                if (Outline == null) Outline = new Polygon();
                input.ReadMessage(Outline);
                break;
            }
          }
        }
      }
    }
  }

  public sealed partial class Packages : pb::IMessage<Packages> {
    public static pb::MessageParser<Packages> Parser { get; } = new pb::MessageParser<Packages>(() => new Packages());
    public static pbr::MessageDescriptor Descriptor => PackageReflection.Descriptor.MessageTypes[1];
    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

    private static readonly pb::FieldCodec<Package> _repeated_packages_codec = pb::FieldCodec.ForMessage(10, Package.Parser);
    /// <summary>
    /// The underscore is needed because a C# member cannot share the name Packages with its
    /// enclosing class.
    /// </summary>
    public pbc::RepeatedField<Package> Packages_ { get; } = new pbc::RepeatedField<Package>();

    public Packages Clone() { var clone = new Packages(); clone.Packages_.Add(Packages_.Clone()); return clone; }

    public bool Equals(Packages other) { return other != null && Packages_.Equals(other.Packages_); }
    public void WriteTo(pb::CodedOutputStream output) { Packages_.WriteTo(output, _repeated_packages_codec); }
    public int CalculateSize() { return Packages_.CalculateSize(_repeated_packages_codec); }
    public void MergeFrom(Packages other) { if (other != null) Packages_.Add(other.Packages_); }

    /// <summary>
    /// Only tag 10, field 1, is known; each occurrence adds one Package.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if (tag == 10) Packages_.AddEntriesFrom(input, _repeated_packages_codec); else input.SkipLastField();
      }
    }
  }
}
