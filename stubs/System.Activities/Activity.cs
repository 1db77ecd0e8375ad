// Stand-in for WF4's System.Activities.Activity (Mono has no System.Activities): running an
// activity runs its Implementation in a scope of its own arguments and other public properties.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities")]
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities.Statements")]
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities.Expressions")]

namespace System.Activities
{
    using System.Collections.Generic;
    using System.Reflection;

    public class Activity
    {
        public string DisplayName { get; set; }

        /// <summary>
        /// The body that the activity's .g.xaml sets. The setter is public because Mono's XAML
        /// writer sets no other.
        /// </summary>
        public Activity Implementation { get; set; }

        /// <summary>
        /// Runs this activity inside another one: its in-arguments are read through the caller's
        /// expressions before, its out-arguments written back through them after.
        /// </summary>
        protected internal virtual void Execute(ActivityContext caller)
        {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            foreach (PropertyInfo property in this.Arguments(typeof(InArgument<>)))
            {
                Argument argument = (Argument)property.GetValue(this);
                if (argument != null)
                {
                    inputs[property.Name] = caller.GetValue(argument.Expression);
                }
            }
            IDictionary<string, object> outputs = this.Run(inputs);
            foreach (PropertyInfo property in this.Arguments(typeof(OutArgument<>)))
            {
                Argument argument = (Argument)property.GetValue(this);
                if (argument != null)
                {
                    caller.SetValue(argument.Expression, outputs[property.Name]);
                }
            }
        }

        /// <summary>
        /// Runs the Implementation with the given in-arguments and returns the out-arguments by name.
        /// </summary>
        internal IDictionary<string, object> Run(IDictionary<string, object> inputs)
        {
            ActivityContext scope = new ActivityContext(null);
            foreach (PropertyInfo property in this.GetType().GetProperties())
            {
                if (property.DeclaringType == typeof(Activity))
                {
                    continue;
                }
                object value;
                if (!typeof(Argument).IsAssignableFrom(property.PropertyType))
                {
                    value = property.GetValue(this);
                }
                else if (!inputs.TryGetValue(property.Name, out value))
                {
                    value = Variable.DefaultOf(property.PropertyType.GetGenericArguments()[0]);
                }
                scope.Declare(property.Name, value);
            }
            if (this.Implementation != null)
            {
                this.Implementation.Execute(scope);
            }
            Dictionary<string, object> outputs = new Dictionary<string, object>();
            foreach (PropertyInfo property in this.Arguments(typeof(OutArgument<>)))
            {
                outputs[property.Name] = scope.GetValue("[" + property.Name + "]");
            }
            return outputs;
        }

        private IEnumerable<PropertyInfo> Arguments(Type kind)
        {
            foreach (PropertyInfo property in this.GetType().GetProperties())
            {
                if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == kind)
                {
                    yield return property;
                }
            }
        }
    }
}
