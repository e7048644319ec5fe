/*
 * Holds three placement dates kept as strings and the total hive count. The count is a
 * non-nullable int, so it reads zero when unset.
 */
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class HoneyModel
    {
        [Display(Name = "Date of First")]
        public string FirstDate { get; set; }
        [Display(Name = "Date of Second")]
        public string SecondDate { get; set; }
        [Display(Name = "Date of Third")]
        public string ThirdDate { get; set; }
        [Display(Name = "Total Number of Hives Placed")]
        public int Total { get; set; }
    }
}
