// Stand-in for WF4's New: creates an object of Type and writes it through the Result expression.
namespace System.Activities.Expressions
{
    public sealed class New : Activity
    {
        public Type Type { get; set; }

        public string Result { get; set; }

        protected internal override void Execute(ActivityContext context)
        {
            context.SetValue(this.Result, Activator.CreateInstance(this.Type));
        }
    }
}
