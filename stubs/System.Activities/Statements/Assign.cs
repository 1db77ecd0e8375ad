// Stand-in for WF4's Assign: writes the value of one expression through another.
namespace System.Activities.Statements
{
    public sealed class Assign : Activity
    {
        public string To { get; set; }

        public string Value { get; set; }

        protected internal override void Execute(ActivityContext context)
        {
            context.SetValue(this.To, context.GetValue(this.Value));
        }
    }
}
