// Stand-in for WF4's expression support in XAML: an expression is written as a member path in
// brackets, [facilityRequest.ClientId], and nothing more.
namespace System.Activities.XamlIntegration
{
    using System.Activities.Validation;

    public static class ExpressionText
    {
        public static string[] Parse(string text)
        {
            string trimmed = text == null ? string.Empty : text.Trim();
            if (trimmed.Length < 3 || trimmed[0] != '[' || trimmed[trimmed.Length - 1] != ']')
            {
                throw new ValidationException("'" + text + "' is not a member path in brackets.");
            }
            string[] path = trimmed.Substring(1, trimmed.Length - 2).Split('.');
            for (int i = 0; i < path.Length; i++)
            {
                path[i] = path[i].Trim();
            }
            return path;
        }
    }
}
