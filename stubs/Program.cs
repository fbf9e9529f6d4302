// Stand-in for two programs that can't be had here: the board house's pricing web service that
// PPServiceClient calls, with prices from a simple rule of its own, and the companion program whose
// ti.txt and ts.txt SystemInfo.NumProcesses reads.
using System;
using System.IO;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using DotNetModules.BRITETOR;

namespace Stubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class PricingService : IPPService
    {
        // An 18 x 24 inch production panel, in the board's millimetres.
        public const double PanelWidth = 457.2, PanelHeight = 609.6;
        const double SetupCost = 50;
        const int InstaQuoteQuantity = 10, InstaQuoteLeadTime = 10;
        const string Refusal = "Refused: wrong password";

        readonly string password;

        public PricingService(string password) { this.password = password; }

        public static ServiceHost Start(string password, int port)
        {
            var host = new ServiceHost(new PricingService(password), new Uri("http://localhost:" + port + "/PPService"));
            host.AddServiceEndpoint(typeof(IPPService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        static int Fit(double panel, double board, double spacing) => (int)Math.Floor((panel + spacing) / (board + spacing));

        public string NumBoardsPerPanel(double Width, double Height, double ToolingMargin, double BoardSpacing) =>
            (Fit(PanelWidth - 2 * ToolingMargin, Width, BoardSpacing) * Fit(PanelHeight - 2 * ToolingMargin, Height, BoardSpacing)).ToString();

        // The one rule: a board costs by area and layers, more when it is wanted sooner; an order adds a setup cost.
        static double Order(double width, double height, int layers, int quantity, int leadTime) =>
            quantity * (width * height / 100 * 0.02 * layers + 1) * (1 + 5.0 / (leadTime + 1)) + SetupCost;

        string Quote(string passWord, double price) => passWord == password ? price.ToString("F2") : Refusal;

        public string BoardPrice(double Width, double Height, int NumberOfLayers, int Quantity, int MaxLeadTime, string PassWord) =>
            Quote(PassWord, Order(Width, Height, NumberOfLayers, Quantity, MaxLeadTime) / Quantity);

        public string BoardPriceTotalCost(double Width, double Height, int NumberOfLayers, int Quantity, int MaxLeadTime, string PassWord) =>
            Quote(PassWord, Order(Width, Height, NumberOfLayers, Quantity, MaxLeadTime));

        public string BoardPriceTotalCostOneLead(double Width, double Height, int NumberOfLayers, int Quantity, int LeadTime, string PassWord) =>
            Quote(PassWord, Order(Width, Height, NumberOfLayers, Quantity, LeadTime));

        public string BoardPriceMarkup(double Width, double Height, int NumberOfLayers, int Quantity, int MaxLeadTime, double MarkupUs, double MarkupOther, string PassWord)
        {
            double total = Order(Width, Height, NumberOfLayers, Quantity, MaxLeadTime);
            return PassWord != password ? Refusal : (total * (1 + MarkupUs / 100)).ToString("F2") + " US, " + (total * (1 + MarkupOther / 100)).ToString("F2") + " other";
        }

        public double InstaQuote(double Width, double Height, int NumberOfLayers, string PassWord) =>
            PassWord == password ? Order(Width, Height, NumberOfLayers, InstaQuoteQuantity, InstaQuoteLeadTime) : -1;

        public string Test() => "Service is up";
    }

    public static class Companion
    {
        // Writes a file where SystemInfo.DecryptFile reads it, encrypted the way it decrypts.
        public static void Write(string fileName, string text)
        {
            string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"TeldeVan\COM\Connect\" + fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            var key = new Rfc2898DeriveBytes("PASSPHRASE_PLACEHOLDER", new byte[8]);
            using (var alg = new RijndaelManaged())
            {
                alg.Key = key.GetBytes(alg.LegalKeySizes[0].MinSize / 8);
                alg.IV = key.GetBytes(alg.LegalBlockSizes[0].MinSize / 8);
                byte[] plain = Encoding.UTF8.GetBytes(text);
                File.WriteAllBytes(filePath, alg.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        static void Main(string[] args)
        {
            using (PricingService.Start(args[0], args.Length > 1 ? int.Parse(args[1]) : 8733))
            {
                Write("ti.txt", args.Length > 2 ? args[2] : "0");
                Console.WriteLine("Pricing service up; writing ts.txt every 5 seconds. Ctrl+C stops.");
                while (true)
                {
                    Write("ts.txt", DateTime.Now.Ticks.ToString());
                    Thread.Sleep(5000);
                }
            }
        }
    }
}
