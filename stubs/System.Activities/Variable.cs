// Stand-in for WF4's Variable, non-generic because Mono's XAML resolves a generic element only
// as the declared type of the property it sets: Type names the variable's type.
namespace System.Activities
{
    public sealed class Variable
    {
        public string Name { get; set; }

        public Type Type { get; set; }

        internal static object DefaultOf(Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}
