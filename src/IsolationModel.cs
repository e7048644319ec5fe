/*
 * Holds one isolation entry for a record and seed lot. It records whether the entry was confirmed,
 * the production type, crop type and trait, and an optional field size in hectares and distance in
 * metres.
 */
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class IsolationModel
    {
        public bool Confirmed { get; set; }
        public string ProductionType { get; set; }
        public string CropType { get; set; }

        [Display(Name = "Field Size (ha)")]
        public int? FieldSize { get; set; }
        public string Trait { get; set; }

        [Display(Name = "Distance (m)")]
        public double? Distance { get; set; }


        public int Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }
    }
}
