/*
 * Tests each service-call activity of both workflow assemblies on its own, with one in-argument,
 * against the replacement services. The services collection opens one ServiceHost for all test
 * classes in the collection and closes it once they finish. Tests here and in CreateFacilityTests
 * therefore share that host, and xUnit does not run them in parallel.
 */
namespace Workflows.Tests
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Xunit;

    /// <summary>
    /// Hosts the replacement services of stubs/ReplacementServices for the tests that call them,
    /// at the base address and client endpoints of this project's App.config.
    /// </summary>
    public sealed class ReplacementServicesFixture : IDisposable
    {
        /// <summary>
        /// Opening the host in the field initializer means it is listening before any test of the
        /// collection runs; a failure to open fails the collection's tests.
        /// </summary>
        private readonly ServiceHost host = ReplacementServices.Program.Open();

        public void Dispose()
        {
            this.host.Close();
        }
    }

    /// <summary>
    /// The name must match the Collection attribute of each test class that needs the services.
    /// </summary>
    [CollectionDefinition("services")]
    public class ServicesCollection : ICollectionFixture<ReplacementServicesFixture>
    {
    }

    /// <summary>
    /// Each service-call activity returns the value that stubs/ReplacementServices/services.txt
    /// holds for its input.
    /// </summary>
    [Collection("services")]
    public class ServiceCallTests
    {
        [Fact]
        public void CoreGetFacilityValidationAmountReturnsTheAmountOfTheFacilityType()
        {
            Assert.Equal(250000.00m, Invoke(new CoreWorkflows.FacilityValidation.Activities.GetFacilityValidationAmountForFaciliytType(), "value", "Loan")["GetFacilityValidationAmountForFaciliytTypeResult"]);
        }

        [Fact]
        public void Tenant2GetFacilityValidationAmountReturnsTheAmountOfTheFacilityType()
        {
            Assert.Equal(400000.00m, Invoke(new WorkflowTenant2.FacilityValidation.Activities.GetFacilityValidationAmountForFaciliytType(), "value", "Mortgage")["GetFacilityValidationAmountForFaciliytTypeResult"]);
        }

        [Fact]
        public void CoreGetClientSalaryReturnsTheClientsSalary()
        {
            Assert.Equal(5200.50m, Invoke(new CoreWorkflows.SalaryDetails.Activities.GetClientSalary(), "clientId", 1)["GetClientSalaryResult"]);
        }

        [Fact]
        public void Tenant2GetClientSalaryReturnsTheClientsSalary()
        {
            Assert.Equal(3100.00m, Invoke(new WorkflowTenant2.SalaryDetails.Activities.GetClientSalary(), "clientId", 2)["GetClientSalaryResult"]);
        }

        [Fact]
        public void VerifyTaxReturnsTheClientsVerificationText()
        {
            Assert.Equal("Verified: returns filed up to 2025", Invoke(new CoreWorkflows.IncomeTax.Activities.VerifyTax(), "clientId", 1)["VerifyTaxResult"]);
        }

        [Fact]
        public void AnUnknownClientIdSurfacesAsTheServicesFault()
        {
            // Client 99 has no salary entry, so the service raises a fault whose reason becomes
            // the exception message.
            FaultException fault = Assert.Throws<FaultException>(() => Invoke(new CoreWorkflows.SalaryDetails.Activities.GetClientSalary(), "clientId", 99));
            Assert.Equal("Unknown client id: 99", fault.Message);
        }

        [Fact]
        public void TheEndpointThatTheCallerNamesIsTheOneCalled()
        {
            // NotConfigured names no client endpoint, so Send's lookup throws before sending; an
            // error quoting that name shows that the caller's setting reached the inner Send.
            var activity = new CoreWorkflows.IncomeTax.Activities.VerifyTax { EndpointConfigurationName = "NotConfigured" };
            InvalidOperationException error = Assert.Throws<InvalidOperationException>(() => Invoke(activity, "clientId", 1));
            Assert.Contains("'NotConfigured'", error.Message);
        }

        /// <summary>
        /// Runs a single activity as a workflow with one named in-argument and returns its
        /// out-arguments, keyed by their property names.
        /// </summary>
        private static IDictionary<string, object> Invoke(Activity activity, string input, object value)
        {
            return WorkflowInvoker.Invoke(activity, new Dictionary<string, object> { { input, value } });
        }
    }
}
