/*
 * Runs both CreateFacility workflows end to end against the replacement services shared through
 * the services collection fixture. The tests check the filled FacilityResponse and that a service
 * fault reaches the caller unchanged.
 */
namespace Workflows.Tests
{
    using System.Activities;
    using System.Collections.Generic;
    using System.ServiceModel;
    using DataContractLibrary;
    using Xunit;

    /// <summary>
    /// Both CreateFacility workflows fill the FacilityResponse from the replacement services'
    /// services.txt.
    /// </summary>
    [Collection("services")]
    public class CreateFacilityTests
    {
        [Fact]
        public void CoreCreateFacilityFillsAmountSalaryAndTaxVerification()
        {
            // Client 1 with a Loan: the expected values are those services.txt holds for amount
            // Loan, salary 1 and tax 1.
            IDictionary<string, object> outputs = WorkflowInvoker.Invoke(new CoreWorkflows.CreateFacility(), Inputs("facilityRequest", "Loan", 1));
            FacilityResponse response = (FacilityResponse)outputs["faciliytResponse"];
            Assert.Equal(250000.00m, response.FacilityValidationAmount);
            Assert.Equal(5200.50m, response.ClientSalary);
            Assert.Equal("Verified: returns filed up to 2025", response.TaxVerification);
        }

        [Fact]
        public void Tenant2CreateFacilityFillsAmountAndSalaryWithoutTaxVerification()
        {
            IDictionary<string, object> outputs = WorkflowInvoker.Invoke(new WorkflowTenant2.CreateFacility(), Inputs("workflowInput", "Overdraft", 2));
            FacilityResponse response = (FacilityResponse)outputs["workflowOutput"];
            Assert.Equal(5000.00m, response.FacilityValidationAmount);
            Assert.Equal(3100.00m, response.ClientSalary);
            // Tenant2's workflow is expected to leave TaxVerification unset, so it stays null.
            Assert.Null(response.TaxVerification);
        }

        [Fact]
        public void AnUnknownFacilityTypeFailsCoreCreateFacilityWithTheServicesFault()
        {
            // Yacht has no amount entry, so the service's FaultException propagates out of
            // WorkflowInvoker with the service's reason as its message.
            FaultException fault = Assert.Throws<FaultException>(() => WorkflowInvoker.Invoke(new CoreWorkflows.CreateFacility(), Inputs("facilityRequest", "Yacht", 1)));
            Assert.Equal("Unknown facility type: Yacht", fault.Message);
        }

        /// <summary>
        /// Wraps the request under the workflow's in-argument name, which differs between the core
        /// and tenant2 workflows.
        /// </summary>
        private static IDictionary<string, object> Inputs(string name, string facilityType, int clientId)
        {
            return new Dictionary<string, object> { { name, new FacilityRequest { FacilityType = facilityType, ClientId = clientId } } };
        }
    }
}
