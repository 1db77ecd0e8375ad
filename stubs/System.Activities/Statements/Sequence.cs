// Stand-in for WF4's Sequence: declares its Variables, then runs its Activities in order.
namespace System.Activities.Statements
{
    using System.Collections.ObjectModel;
    using System.Windows.Markup;

    [ContentProperty("Activities")]
    public sealed class Sequence : Activity
    {
        private readonly Collection<Activity> activities = new Collection<Activity>();

        private readonly Collection<Variable> variables = new Collection<Variable>();

        public Collection<Activity> Activities
        {
            get { return this.activities; }
        }

        public Collection<Variable> Variables
        {
            get { return this.variables; }
        }

        /// <summary>
        /// Children run by direct, nested calls on the calling thread, where WF4's Sequence
        /// schedules each one through the workflow runtime.
        /// </summary>
        protected internal override void Execute(ActivityContext context)
        {
            ActivityContext scope = new ActivityContext(context);
            foreach (Variable variable in this.variables)
            {
                scope.Declare(variable.Name, Variable.DefaultOf(variable.Type));
            }
            foreach (Activity activity in this.activities)
            {
                activity.Execute(scope);
            }
        }
    }
}
