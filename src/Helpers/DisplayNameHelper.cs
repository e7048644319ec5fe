using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;

namespace ca.PriveRen.HyCropScout.Common.Helpers
{
    /// <summary>
    /// Looks up the label of a model property from a property expression such as
    /// m => m.LastCanolaCrop.Year.
    /// </summary>
    public static class DisplayNameHelper
    {
        /// <summary>
        /// Returns the [Display(Name)] of the last property in the expression, or else its name
        /// split into words before each capital that starts a word ("LastCanolaCrop" gives "Last
        /// Canola Crop", "RogueingOTList" gives "Rogueing OT List"). The expression is only read,
        /// never run, so nested objects along the path may be null.
        /// </summary>
        public static string GetDisplayName<TModel, TProperty>(this TModel model, Expression<Func<TModel, TProperty>> expression)
        {
            MemberInfo member = ((MemberExpression)expression.Body).Member;
            DisplayAttribute display = member.GetCustomAttribute<DisplayAttribute>();
            if (display != null && display.Name != null)
            {
                return display.GetName();
            }
            return Regex.Replace(member.Name, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }
    }
}
