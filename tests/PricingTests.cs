/*
 * Runs the stub pricing service in-process on port 8734 and checks through PPServiceClient that
 * the answers move the right way with size, quantity and password, without fixing exact prices.
 */
using System.ServiceModel;
using DotNetModules.BRITETOR;
using Stubs;
using Xunit;

public class PricingTests
{
    const string Password = "secret";

    [Fact]
    public void ClientAnswersFollowTheInputs()
    {
        // Disposing the host at the end of the block closes it and frees the port for later runs.
        using (PricingService.Start(Password, 8734))
        {
            var client = new PPServiceClient(new BasicHttpBinding(), new EndpointAddress("http://localhost:8734/PPService"));
            Assert.Equal("Service is up", client.Test());
            Assert.True(int.Parse(client.NumBoardsPerPanel(100, 80, 10, 2)) < int.Parse(client.NumBoardsPerPanel(50, 40, 10, 2)));
            Assert.True(double.Parse(client.BoardPrice(100, 80, 4, 10, 5, Password)) > double.Parse(client.BoardPrice(50, 40, 4, 10, 5, Password)));
            Assert.True(double.Parse(client.BoardPriceTotalCost(50, 40, 4, 100, 5, Password)) > double.Parse(client.BoardPriceTotalCost(50, 40, 4, 10, 5, Password)));
            Assert.True(double.Parse(client.BoardPriceTotalCostOneLead(50, 40, 4, 100, 5, Password)) > double.Parse(client.BoardPriceTotalCostOneLead(50, 40, 4, 10, 5, Password)));
            Assert.Contains(" US, ", client.BoardPriceMarkup(50, 40, 4, 10, 5, 20, 35, Password));
            Assert.True(client.InstaQuote(100, 80, 4, Password) > client.InstaQuote(50, 40, 4, Password));
            // A wrong password gives a text refusal from the string methods and a negative number
            // from InstaQuote.
            Assert.StartsWith("Refused", client.BoardPrice(50, 40, 4, 10, 5, "wrong"));
            Assert.True(client.InstaQuote(50, 40, 4, "wrong") < 0);
        }
    }
}
