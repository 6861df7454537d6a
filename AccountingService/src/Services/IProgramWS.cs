namespace AccountingService.Services
{
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.program-registry.example/", ConfigurationName="Services.IProgramWS")]
    public interface IProgramWS
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.program-registry.example/IProgramWS/activate", ReplyAction="http://www.program-registry.example/IProgramWS/activateResponse")]
        int activate(programInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.program-registry.example/IProgramWS/error", ReplyAction="http://www.program-registry.example/IProgramWS/errorResponse")]
        int error(errorInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.program-registry.example/IProgramWS/import", ReplyAction="http://www.program-registry.example/IProgramWS/importResponse")]
        int import(taskInfo request, ref string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.program-registry.example/IProgramWS/remove", ReplyAction="http://www.program-registry.example/IProgramWS/removeResponse")]
        int remove(string id, string app);
    }
}
