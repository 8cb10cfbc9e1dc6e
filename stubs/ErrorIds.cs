// Stand-in for ExtensionClient.ErrorIds, another library of this code's maker that no registry
// serves: only the members that ExtensionUtility calls.
using System;
using System.Reflection;

namespace ExtensionClient.ErrorIds
{
    /// <summary>
    /// Names the facility under which an enum's error codes are published.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class ErrorCodeDeclarationAttribute : Attribute
    {
        public string FacilityName { get; set; }
    }

    public static class ErrorIdUtils
    {
        /// <summary>
        /// Returns "&lt;facility&gt;.&lt;enum name&gt;"; an enum type without an ErrorCodeDeclaration
        /// uses its own type name as the facility.
        /// </summary>
        public static string ToErrorString(Enum errorCode)
        {
            var type = errorCode.GetType();
            var declaration = type.GetCustomAttribute<ErrorCodeDeclarationAttribute>();
            return (declaration != null ? declaration.FacilityName : type.Name) + "." + errorCode;
        }
    }
}
