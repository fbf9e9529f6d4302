namespace DotNetModules.BRITETOR {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PPServiceClient : System.ServiceModel.ClientBase<IPPService>, IPPService {
        
        public PPServiceClient() {
        }
        
        public PPServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PPServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PPServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PPServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string NumBoardsPerPanel(double Width, double Height, double ToolingMargin, double BoardSpacing) {
            return base.Channel.NumBoardsPerPanel(Width, Height, ToolingMargin, BoardSpacing);
        }
        
        public string BoardPrice(double Width, double Height, int NumberOfLayers, int Quantity, int MaxLeadTime, string PassWord) {
            return base.Channel.BoardPrice(Width, Height, NumberOfLayers, Quantity, MaxLeadTime, PassWord);
        }
        
        public string BoardPriceTotalCost(double Width, double Height, int NumberOfLayers, int Quantity, int MaxLeadTime, string PassWord) {
            return base.Channel.BoardPriceTotalCost(Width, Height, NumberOfLayers, Quantity, MaxLeadTime, PassWord);
        }
        
        public string BoardPriceTotalCostOneLead(double Width, double Height, int NumberOfLayers, int Quantity, int LeadTime, string PassWord) {
            return base.Channel.BoardPriceTotalCostOneLead(Width, Height, NumberOfLayers, Quantity, LeadTime, PassWord);
        }
        
        public string BoardPriceMarkup(double Width, double Height, int NumberOfLayers, int Quantity, int MaxLeadTime, double MarkupUs, double MarkupOther, string PassWord) {
            return base.Channel.BoardPriceMarkup(Width, Height, NumberOfLayers, Quantity, MaxLeadTime, MarkupUs, MarkupOther, PassWord);
        }
        
        public double InstaQuote(double Width, double Height, int NumberOfLayers, string PassWord) {
            return base.Channel.InstaQuote(Width, Height, NumberOfLayers, PassWord);
        }
        
        public string Test() {
            return base.Channel.Test();
        }
    }
}
