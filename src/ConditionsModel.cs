/*
 * Holds a condition type, shown under an empty display label, and free-text comments.
 */
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public partial class ConditionsModel
    {
        [Display(Name = "")]
        public string Type { get; set; }

        public string Comments { get; set; }
    }
}
