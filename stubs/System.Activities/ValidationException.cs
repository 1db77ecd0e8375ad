// Stand-in for WF4's validation errors: raised when an expression cannot be resolved.
namespace System.Activities.Validation
{
    public class ValidationException : Exception
    {
        public ValidationException(string message)
            : base(message)
        {
        }
    }
}
