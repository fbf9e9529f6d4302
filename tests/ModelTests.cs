/*
 * Checks the two data formats the example reads: a Gerber job's JSON text filled into GerberJob by
 * Json.NET, and Packages messages written to bytes and parsed back.
 */
using CalteRo;
using Google.Protobuf;
using Newtonsoft.Json;
using Xunit;
using static CalteRo.Package.Types;

public class ModelTests
{
    [Fact]
    public void GerberJobIsFilledFromJobText()
    {
        var job = JsonConvert.DeserializeObject<GerberJob>(@"{""Header"": {""GenerationSoftware"": {""Vendor"": ""V"", ""Application"": ""A"", ""Version"": ""9""},
            ""CreationDate"": ""2026-12-01T09:30:00""}, ""GeneralSpecs"": {""Size"": {""X"": 80.5, ""Y"": 50}},
            ""FilesAttributes"": [{""Path"": ""top.gbr"", ""FileFunction"": ""Copper,L1,Top"", ""FilePolarity"": ""Positive""}]}");
        Assert.Equal("A", job.Header.GenerationSoftware.Application);
        Assert.Equal(new System.DateTime(2026, 12, 1, 9, 30, 0), job.Header.CreationDate);
        Assert.Equal(80.5, job.GeneralSpecs.Size.X);
        Assert.Equal("Copper,L1,Top", Assert.Single(job.FilesAttributes).FileFunction);

        // Sections absent from the text stay null rather than empty, which readers of GerberJob
        // must allow for.
        var partial = JsonConvert.DeserializeObject<GerberJob>(@"{""GeneralSpecs"": {""Size"": {""X"": 1, ""Y"": 2}}}");
        Assert.Null(partial.Header);
        Assert.Null(partial.FilesAttributes);
    }

    [Fact]
    public void PackagesRoundTripAndReflect()
    {
        var outline = new Polygon();
        outline.Point.Add(new Point { X = 1, Y = 2 });
        // The first point keeps the default Vertex kind, which is not written, while this one uses
        // a written kind, so both paths are covered.
        outline.Point.Add(new Point { Kind = PointKind.Centercw, X = -1, Y = 2 });
        var package = new Package { Name = "SOIC-8", Units = "mm", Pitch = 1.27, Corners = "round", PadWidthLowFactor = 0.9, PadWidthHighFactor = 1.1, ManufacturerPartNumber = "X-1" };
        package.Outlines.Add(outline);
        package.StencilOutlines.Add(new Polygon());
        package.Pins.Add(new Pin { Name = "1", Outline = outline });
        var packages = new Packages();
        packages.Packages_.Add(package);

        Packages read = Packages.Parser.ParseFrom(packages.ToByteArray());
        Assert.Equal(packages, read);
        Assert.Equal(PointKind.Centercw, read.Packages_[0].Pins[0].Outline.Point[1].Kind);
        Assert.Contains(@"""kind"": ""CENTERCW""", JsonFormatter.Default.Format(read));

        // Tag 10 announces a Package of 5 bytes but only 1 byte follows, so parsing fails on the
        // truncated input.
        Assert.Throws<InvalidProtocolBufferException>(() => Packages.Parser.ParseFrom(new byte[] { 10, 5, 1 }));
    }
}
