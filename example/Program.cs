// Starts the workflows the way a host does: creates the workflow classes and runs them through
// WorkflowInvoker, with the client endpoints of App.config.
namespace Example
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ServiceModel;
    using DataContractLibrary;

    /// <summary>
    /// Exit codes: 0 when the chosen workflow completes, 1 when a service answers with a fault, 2
    /// for arguments that match no form.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no arguments the name is empty, which matches no branch and leads to the usage
            // message.
            string workflow = args.Length > 0 ? args[0] : string.Empty;
            try
            {
                // CreateFacility needs exactly four arguments, e.g. CreateFacility core Loan 1;
                // any other count, or a target other than core or tenant2, falls through to usage.
                if (workflow == "CreateFacility" && args.Length == 4 && (args[1] == "core" || args[1] == "tenant2"))
                {
                    FacilityRequest request = new FacilityRequest { FacilityType = args[2], ClientId = int.Parse(args[3]) };
                    // The two workflows name their arguments differently: core takes
                    // facilityRequest and returns faciliytResponse, tenant2 takes workflowInput
                    // and returns workflowOutput; these keys must match the workflows' argument
                    // properties exactly.
                    FacilityResponse response = args[1] == "core"
                        ? (FacilityResponse)WorkflowInvoker.Invoke(new CoreWorkflows.CreateFacility(), new Dictionary<string, object> { { "facilityRequest", request } })["faciliytResponse"]
                        : (FacilityResponse)WorkflowInvoker.Invoke(new WorkflowTenant2.CreateFacility(), new Dictionary<string, object> { { "workflowInput", request } })["workflowOutput"];
                    Console.WriteLine("FacilityValidationAmount: " + response.FacilityValidationAmount);
                    Console.WriteLine("ClientSalary: " + response.ClientSalary);
                    Console.WriteLine("TaxVerification: " + response.TaxVerification);
                }
                else if (workflow == "CreateSecurity")
                {
                    WorkflowInvoker.Invoke(new CoreWorkflows.CreateSecurity());
                    Console.WriteLine("CreateSecurity completed.");
                }
                else if (workflow == "UpdateSecurityStatus")
                {
                    WorkflowInvoker.Invoke(new CoreWorkflows.UpdateSecurityStatus());
                    Console.WriteLine("UpdateSecurityStatus completed.");
                }
                else
                {
                    Console.Error.WriteLine("usage: CreateFacility core|tenant2 <facilityType> <clientId> | CreateSecurity | UpdateSecurityStatus");
                    return 2;
                }
            }
            catch (FaultException fault)
            {
                // Faults raised by a called service, such as one for an unknown facility type, end
                // here with exit code 1.
                Console.Error.WriteLine("Service fault: " + fault.Message);
                return 1;
            }
            return 0;
        }
    }
}
