/*
 * Plain data classes that Json.NET fills from, or writes to, a job description: a header with the
 * generating software and creation date, the overall board size, and one attribute entry per file.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

public class GerberJob
{
    [JsonProperty]
    public Header Header { get; set; }

    [JsonProperty]
    public GeneralSpecs GeneralSpecs { get; set; }

    /// <summary>
    /// There is no initializer, so this stays null when the JSON has no such key.
    /// </summary>
    [JsonProperty]
    public List<FileAttribute> FilesAttributes { get; set; }
}

public class Header
{
    [JsonProperty]
    public GenerationSoftware GenerationSoftware { get; set; }

    [JsonProperty]
    public DateTime CreationDate { get; set; }
}

public class GenerationSoftware
{
    [JsonProperty]
    public string Vendor { get; set; }

    [JsonProperty]
    public string Application { get; set; }

    [JsonProperty]
    public string Version { get; set; }
}

public class GeneralSpecs
{
    [JsonProperty]
    public Size Size { get; set; }
}

public class Size
{
    [JsonProperty]
    public double X { get; set; }

    [JsonProperty]
    public double Y { get; set; }
}

/// <summary>
/// The function and polarity values are kept as raw strings and are not parsed here.
/// </summary>
public class FileAttribute
{
    [JsonProperty]
    public string Path { get; set; }

    [JsonProperty]
    public string FileFunction { get; set; }

    [JsonProperty]
    public string FilePolarity { get; set; }
}
