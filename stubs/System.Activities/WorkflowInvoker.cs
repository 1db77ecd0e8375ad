// Stand-in for WF4's WorkflowInvoker: runs a workflow to completion on the calling thread.
namespace System.Activities
{
    using System.Collections.Generic;

    public static class WorkflowInvoker
    {
        public static IDictionary<string, object> Invoke(Activity workflow)
        {
            return Invoke(workflow, new Dictionary<string, object>());
        }

        /// <summary>
        /// Runs the workflow with its in-arguments taken from inputs by name, and returns its
        /// out-arguments by name.
        /// </summary>
        public static IDictionary<string, object> Invoke(Activity workflow, IDictionary<string, object> inputs)
        {
            return workflow.Run(inputs);
        }
    }
}
