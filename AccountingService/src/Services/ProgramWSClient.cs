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

        // Mono: a call made on a window's thread sometimes waits, until its timeout, for that thread's
        // synchronization context, which the call itself blocks; the call is made without it.
        static int Call(System.Func<int> call)
        {
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try { return call(); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(context); }
        }

        public int activate(programInfo request)
        {
            return Call(() => this.Channel.activate(request));
        }

        public int error(errorInfo request)
        {
            return Call(() => this.Channel.error(request));
        }

        public int import(taskInfo request, ref string id)
        {
            string sent = id;
            int result = Call(() => this.Channel.import(request, ref sent));
            id = sent;
            return result;
        }

        public int remove(string id, string app)
        {
            return Call(() => this.Channel.remove(id, app));
        }
    }
}
