/*
 * Holds one parent line trim: the date, the percent of bays trimmed and the trim intensity. It
 * also carries a flag for whether the viewer is a client.
 */
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class ParentLineTrimModel
    {
        [Display(Name = "Date Trimmed")]
        public string Date { get; set; }
        [Display(Name = "Percent of Bays Trimmed")]
        public double BaysPercent { get; set; }
        [Display(Name = "Intensity of Trim")]
        public string Intensity { get; set; }

        public bool IsClient { get; set; }
    }
}
