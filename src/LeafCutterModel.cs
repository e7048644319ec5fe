/*
 * Holds a placement date, kept as a string, and the total number of shelters placed.
 */
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class LeafCutterModel
    {
        [Display(Name = "Date of Placement")]
        public string Date { get; set; }
        [Display(Name = "Total Number of Shelters Placed")]
        public int Total { get; set; }
    }
}
