/*
 * Holds one disease observation for a record and seed lot, with clubroot and Sclerotinia answers.
 * It also derives the percentage of Sclerotinia-affected plants from a comma-separated list of
 * counts.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class DiseaseModel
    {
        public string Type { get; set; }
        public string Frequency { get; set; }
        public string Counts { get; set; }

        [Display(Name = "% Sclerotinia Affected Plants")]
        public double? PercentSclerotiniaAffected 
        {
            get
            {
                double total = 0.0d;
                int count = 0;

                // A null Counts gives no iterations. Blank entries between commas are skipped, so
                // "4,,6" yields two counts.
                foreach (var c in (Counts != null) ? Counts.Split(',') : new string[] { })
                {
                    if (!String.IsNullOrEmpty(c))
                    {
                        total = total + Convert.ToDouble(c); //Count of diseased plants
                        count++;
                    }
                }

                // With no usable counts there is no percentage, and the result is null rather than
                // zero.
                if (count == 0)
                {
                    return null;
                }

                // Each count is taken out of 50 plants. For counts "4,6": total 10, count 2, 10 /
                // (2 * 50) * 100 = 10.0, rounded to one decimal.
                return Math.Round((total / (count * 50)) * 100.0d, 1);
            }
        }

        [Display(Name = "Date Checked")]
        public string DateChecked { get; set; }

        [Display(Name = "Evidence of clubroot in low-lying/drainage areas?")]
        public string LowDrainage { get; set; }

        [Display(Name = "Areas where machinery is known to enter field?")]
        public string MachineryArea { get; set; }

        [Display(Name = "Evidence of clubroot from male bays walked?")]
        public string MaleBaysWalked { get; set; }

        [Display(Name = "Clubroot is observed")]
        public string Observed { get; set; }

        public string Within30Entrance { get; set; }

        [Display(Name = "Is Sclerotinia observed in the canopy when walking in the field?")]
        public string ObservedInCanopyInField { get; set; }

        [Display(Name = "Is Sclerotinia observed in the canopy outside of the field?")]
        public string ObservedInCanopyOutside { get; set; }

        public string OverThreshold { get; set; }


        public int Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }
    }
}
