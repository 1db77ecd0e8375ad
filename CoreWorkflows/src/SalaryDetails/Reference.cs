namespace CoreWorkflows.SalaryDetails {
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientSalary", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetClientSalaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int clientId;
        
        public GetClientSalaryRequest() {
        }
        
        public GetClientSalaryRequest(int clientId) {
            this.clientId = clientId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientSalaryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetClientSalaryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public decimal GetClientSalaryResult;

        public GetClientSalaryResponse() {
        }

        public GetClientSalaryResponse(decimal GetClientSalaryResult) {
            this.GetClientSalaryResult = GetClientSalaryResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SalaryDetails.ISalaryDetails")]
    public interface ISalaryDetails {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalaryDetails/GetClientSalary", ReplyAction="http://tempuri.org/ISalaryDetails/GetClientSalaryResponse")]
        GetClientSalaryResponse GetClientSalary(GetClientSalaryRequest request);
    }
}
