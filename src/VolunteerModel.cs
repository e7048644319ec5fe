/*
 * Holds one volunteer count: the number counted over a walked distance in whole metres, on a date
 * kept as text.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Script.Serialization;

namespace ca.PriveRen.HyCropScout.Common
{
    public class VolunteerModel
    {
        public string Date { get; set; }

        [Display(Name = "Distance Walked (m)")]
        public int Distance { get; set; }

        public int NumberCounted { get; set; }
    }
}
