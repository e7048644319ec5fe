/*
 * Collects the input for creating a sublot under an existing seed lot: the seed lot name and id,
 * and the new sublot number. Both names are required and limited to 256 characters, with the same
 * error message for each.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class RecordCreateSublotModel
    {
        [Required]
        [Display(Name = "Seedlot Number")]
        [StringLength(256, ErrorMessage = "Seedlot name cannot be longer than 256 characters")]
        public string SeedLot { get; set; }

        [Required]
        [Display(Name = "New Sublot Number")]
        [StringLength(256, ErrorMessage = "Seedlot name cannot be longer than 256 characters")]
        public string SubLot { get; set; }

        [Required]
        public Guid SeedLotId { get; set; }
    }
}
