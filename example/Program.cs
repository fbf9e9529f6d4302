// The library's example: dotnet run --project example -- JOB.gbrjob PACKAGES.bin PROCESS-FRAGMENT PASSWORD
using System;
using System.IO;
using System.ServiceModel;
using CalteRo;
using DotNetModules;
using DotNetModules.BRITETOR;
using Google.Protobuf;
using Newtonsoft.Json;

class Program
{
    /// <summary>
    /// Order values are fixed for every quote, so the printed prices change only with the board
    /// width and height read from the job file.
    /// </summary>
    const int Layers = 4, Quantity = 100, LeadTime = 10;
    const double ToolingMargin = 10, BoardSpacing = 2, MarkupUs = 20, MarkupOther = 35;

    static void Main(string[] args)
    {
        // Arguments are positional: job file, packages file, process-name fragment, pricing
        // password. The job text must hold Header and GeneralSpecs, since Json.NET leaves a
        // missing section null and the next lines read through both.
        var job = JsonConvert.DeserializeObject<GerberJob>(File.ReadAllText(args[0]));
        double w = job.GeneralSpecs.Size.X, h = job.GeneralSpecs.Size.Y;
        Console.WriteLine($"Board {w} x {h}, from {job.Header.GenerationSoftware.Application} on {job.Header.CreationDate}");
        foreach (FileAttribute file in job.FilesAttributes)
            Console.WriteLine($"  {file.Path}: {file.FileFunction} {file.FilePolarity}");

        // The packages file is one serialized Packages message; each Package is printed through
        // the protobuf JSON formatter.
        foreach (Package package in Packages.Parser.ParseFrom(File.ReadAllBytes(args[1])).Packages_)
            Console.WriteLine(JsonFormatter.Default.Format(package));

        Console.WriteLine($"ProcessIsRunning(\"{args[2]}\"): {SystemInfo.ProcessIsRunning(args[2])}");
        Console.WriteLine($"NumProcesses(): {SystemInfo.NumProcesses()}");

        var client = new PPServiceClient();
        try
        {
            Console.WriteLine("Test: " + client.Test());
            Console.WriteLine("NumBoardsPerPanel: " + client.NumBoardsPerPanel(w, h, ToolingMargin, BoardSpacing));
            // args[3] is passed as the password to every priced call; Test and NumBoardsPerPanel
            // take none.
            Console.WriteLine("BoardPrice: " + client.BoardPrice(w, h, Layers, Quantity, LeadTime, args[3]));
            Console.WriteLine("BoardPriceTotalCost: " + client.BoardPriceTotalCost(w, h, Layers, Quantity, LeadTime, args[3]));
            Console.WriteLine("BoardPriceTotalCostOneLead: " + client.BoardPriceTotalCostOneLead(w, h, Layers, Quantity, LeadTime, args[3]));
            Console.WriteLine("BoardPriceMarkup: " + client.BoardPriceMarkup(w, h, Layers, Quantity, LeadTime, MarkupUs, MarkupOther, args[3]));
            Console.WriteLine("InstaQuote: " + client.InstaQuote(w, h, Layers, args[3]));
        }
        catch (CommunicationException e)
        {
            // Only WCF communication failures are reported here; the file and process output above
            // has already been printed.
            Console.WriteLine("Pricing service: " + e.Message);
        }
    }
}
