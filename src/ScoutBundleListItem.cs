/*
 * Describes a named group of scouts for forms. Only Name is required, and the scouts are kept as
 * plain strings.
 */
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class ScoutBundleListItem
    {
        public int Id { get; set; }

        [Required]
        [Display(Name = "Bundle Name")]
        public string Name { get; set; }

        public string ScoutIds { get; set; }

        public string Scouts { get; set; }

        public ScoutBundleListItem()
        {
        }
    }
}
