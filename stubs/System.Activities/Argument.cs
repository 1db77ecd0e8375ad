// Stand-in for WF4's argument types: an argument holds an expression, a member path in brackets
// such as [facilityRequest.ClientId], written as the element's content in a .g.xaml.
namespace System.Activities
{
    using System.Windows.Markup;

    [ContentProperty("Expression")]
    public abstract class Argument
    {
        public string Expression { get; set; }
    }

    [ContentProperty("Expression")]
    public sealed class InArgument<T> : Argument
    {
    }

    [ContentProperty("Expression")]
    public sealed class OutArgument<T> : Argument
    {
    }
}
