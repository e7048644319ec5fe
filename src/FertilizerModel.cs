/*
 * Holds one fertilizer application for a record and seed lot: its date and method, and the
 * nutrient blend labelled N-P-K-S-B on forms.
 */
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class FertilizerModel
    {
        public string ApplicationDate { get; set; }
        public string Method { get; set; }

        [Display(Name = "Fertilizer Application (N-P-K-S-B)")]
        public string NPKSB { get; set; }


        public int Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }
    }
}
