/*
 * Holds per-hectare nutrient amounts for a titled soil entry, plus an OtherModel value. Each
 * nutrient is nullable, so an amount that was never entered stays distinct from zero, and the
 * Display names give the units.
 */
namespace ca.PriveRen.HyCropScout.Common
{
    using System.ComponentModel.DataAnnotations;

    public class SoilModel
    {
        public string Title { get; set; }

        [Display(Name = "Nitrogen (kg's actual/ha)")]
        public double? Nitrogen { get; set; }

        [Display(Name = "Phosphorus (kg's actual/ha)")]
        public double? Phosphorus { get; set; }

        [Display(Name = "Potassium (kg's actual/ha)")]
        public double? Potassium { get; set; }

        [Display(Name = "Sulphur (kg's actual/ha)")]
        public double? Sulphur { get; set; }

        [Display(Name = "Boron (kg's actual/ha)")]
        public double? Boron { get; set; }

        [Display(Name = "Other")]
        public OtherModel Other { get; set; }
    }
}
