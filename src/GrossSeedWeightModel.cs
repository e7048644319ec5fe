/*
 * Holds three optional seed weights in kilograms, taken from a scale, a bin measurement and an
 * estimate. Each renders with three decimals in both display and edit mode, so 12.5 shows as
 * 12.500.
 */
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class GrossSeedWeightModel
    {
        [Display(Name = "Scale Weight (kg)")]
        [DisplayFormat(DataFormatString = "{0:0.000}", ApplyFormatInEditMode = true)]
        public double? Scale { get; set; }

        [Display(Name = "Bin Measurement (kg)")]
        [DisplayFormat(DataFormatString = "{0:0.000}", ApplyFormatInEditMode = true)]
        public double? Measurement { get; set; }

        [Display(Name = "Estimate (kg)")]
        [DisplayFormat(DataFormatString = "{0:0.000}", ApplyFormatInEditMode = true)]
        public double? Estimate { get; set; }
    }
}
