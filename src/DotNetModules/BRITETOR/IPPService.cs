namespace DotNetModules.BRITETOR {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BRITETOR.IPPService")]
    public interface IPPService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPPService/NumBoardsPerPanel", ReplyAction="http://tempuri.org/IPPService/NumBoardsPerPanelResponse")]
        string NumBoardsPerPanel(double Width, double Height, double ToolingMargin, double BoardSpacing);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPPService/BoardPrice", ReplyAction="http://tempuri.org/IPPService/BoardPriceResponse")]
        string BoardPrice(double Width, double Height, int NumberOfLayers, int Quantity, int MaxLeadTime, string PassWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPPService/BoardPriceTotalCost", ReplyAction="http://tempuri.org/IPPService/BoardPriceTotalCostResponse")]
        string BoardPriceTotalCost(double Width, double Height, int NumberOfLayers, int Quantity, int MaxLeadTime, string PassWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPPService/BoardPriceTotalCostOneLead", ReplyAction="http://tempuri.org/IPPService/BoardPriceTotalCostOneLeadResponse")]
        string BoardPriceTotalCostOneLead(double Width, double Height, int NumberOfLayers, int Quantity, int LeadTime, string PassWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPPService/BoardPriceMarkup", ReplyAction="http://tempuri.org/IPPService/BoardPriceMarkupResponse")]
        string BoardPriceMarkup(double Width, double Height, int NumberOfLayers, int Quantity, int MaxLeadTime, double MarkupUs, double MarkupOther, string PassWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPPService/InstaQuote", ReplyAction="http://tempuri.org/IPPService/InstaQuoteResponse")]
        double InstaQuote(double Width, double Height, int NumberOfLayers, string PassWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPPService/Test", ReplyAction="http://tempuri.org/IPPService/TestResponse")]
        string Test();
    }
}
