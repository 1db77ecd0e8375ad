// Stand-in for WF4's ActivityContext: the names an activity sees (its arguments and properties,
// then the variables of enclosing Sequences), read and written through expressions.
namespace System.Activities
{
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Collections.Generic;
    using System.Reflection;

    public sealed class ActivityContext
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        private readonly ActivityContext parent;

        internal ActivityContext(ActivityContext parent)
        {
            this.parent = parent;
        }

        internal void Declare(string name, object value)
        {
            this.values[name] = value;
        }

        /// <summary>
        /// Reads an expression such as [facilityRequest.ClientId]: a name, then properties or
        /// public fields.
        /// </summary>
        public object GetValue(string expression)
        {
            string[] path = ExpressionText.Parse(expression);
            return this.Walk(path, path.Length);
        }

        /// <summary>
        /// Writes through an expression: to the name itself, or to the last member of the path.
        /// </summary>
        public void SetValue(string expression, object value)
        {
            string[] path = ExpressionText.Parse(expression);
            if (path.Length == 1)
            {
                this.Find(path[0]).values[path[0]] = value;
                return;
            }
            object target = this.Walk(path, path.Length - 1);
            string name = path[path.Length - 1];
            PropertyInfo property = target.GetType().GetProperty(name);
            if (property != null)
            {
                property.SetValue(target, value);
            }
            else
            {
                Field(target, name).SetValue(target, value);
            }
        }

        private object Walk(string[] path, int count)
        {
            object value = this.Find(path[0]).values[path[0]];
            for (int i = 1; i < count; i++)
            {
                PropertyInfo property = value.GetType().GetProperty(path[i]);
                value = property != null ? property.GetValue(value) : Field(value, path[i]).GetValue(value);
            }
            return value;
        }

        private static FieldInfo Field(object target, string name)
        {
            FieldInfo field = target.GetType().GetField(name);
            if (field == null)
            {
                throw new ValidationException("'" + name + "' is not a member of " + target.GetType().FullName + ".");
            }
            return field;
        }

        private ActivityContext Find(string name)
        {
            for (ActivityContext scope = this; scope != null; scope = scope.parent)
            {
                if (scope.values.ContainsKey(name))
                {
                    return scope;
                }
            }
            throw new ValidationException("'" + name + "' is not declared.");
        }
    }
}
