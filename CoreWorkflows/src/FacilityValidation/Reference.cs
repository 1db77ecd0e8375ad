namespace CoreWorkflows.FacilityValidation {
   
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFacilityValidationAmountForFaciliytType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetFacilityValidationAmountForFaciliytTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string value;
        
        public GetFacilityValidationAmountForFaciliytTypeRequest() {
        }
        
        public GetFacilityValidationAmountForFaciliytTypeRequest(string value) {
            this.value = value;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFacilityValidationAmountForFaciliytTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetFacilityValidationAmountForFaciliytTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public decimal GetFacilityValidationAmountForFaciliytTypeResult;

        public GetFacilityValidationAmountForFaciliytTypeResponse() {
        }

        public GetFacilityValidationAmountForFaciliytTypeResponse(decimal GetFacilityValidationAmountForFaciliytTypeResult) {
            this.GetFacilityValidationAmountForFaciliytTypeResult = GetFacilityValidationAmountForFaciliytTypeResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FacilityValidation.IFacilityValidation")]
    public interface IFacilityValidation {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFacilityValidation/GetFacilityValidationAmountForFaciliytType", ReplyAction="http://tempuri.org/IFacilityValidation/GetFacilityValidationAmountForFaciliytTypeResponse")]
        GetFacilityValidationAmountForFaciliytTypeResponse GetFacilityValidationAmountForFaciliytType(GetFacilityValidationAmountForFaciliytTypeRequest request);
    }
}
