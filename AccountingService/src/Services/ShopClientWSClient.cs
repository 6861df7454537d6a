#pragma warning disable 1591

namespace AccountingService.Services {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ShopClientWSClient : System.ServiceModel.ClientBase<AccountingService.Services.IShopClientWS>, AccountingService.Services.IShopClientWS {
        
        public ShopClientWSClient() {
        }
        
        public ShopClientWSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ShopClientWSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShopClientWSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShopClientWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int updateBill(string login, string password, string txn, int status) {
            return base.Channel.updateBill(login, password, txn, status);
        }
        
        public int updateBillExt(string login, string password, string txn, int status, Param[] @params) {
            return base.Channel.updateBillExt(login, password, txn, status, @params);
        }
    }
}
