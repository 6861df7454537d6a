namespace AccountingService.Services
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProgramWSClient : System.ServiceModel.ClientBase<AccountingService.Services.IProgramWS>, AccountingService.Services.IProgramWS
    {
        public ProgramWSClient()
        {
        }

        public ProgramWSClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public ProgramWSClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ProgramWSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ProgramWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public int activate(programInfo request)
        {
            return this.Channel.activate(request);
        }

        public int error(errorInfo request)
        {
            return this.Channel.error(request);
        }

        public int import(taskInfo request, ref string id)
        {
            return this.Channel.import(request, ref id);
        }

        public int remove(string id, string app)
        {
            return this.Channel.remove(id, app);
        }
    }
}
