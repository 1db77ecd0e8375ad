/*
 * Checks that the CreateSecurity and UpdateSecurityStatus workflows run to completion and yield an
 * empty dictionary of out-arguments.
 */
namespace Workflows.Tests
{
    using System.Activities;
    using Xunit;

    public class SecurityWorkflowTests
    {
        [Fact]
        public void CreateSecurityAndUpdateSecurityStatusLoadTheirBodiesAndRunToCompletion()
        {
            Assert.Empty(WorkflowInvoker.Invoke(new CoreWorkflows.CreateSecurity()));
            Assert.Empty(WorkflowInvoker.Invoke(new CoreWorkflows.UpdateSecurityStatus()));
        }
    }
}
