/*
 * Holds one isolation tent as a plain row of settable properties tied to a seed lot, with the
 * female and male line codes, lot numbers and crop stages side by side.
 */
using System;

namespace ca.PriveRen.HyCropScout.DataAccess
{
    /// <summary>
    /// Database row of one isolation tent; dates are stored as text.
    /// </summary>
    public class Tent
    {
        public Guid Id { get; set; }

        public Guid SeedLotId { get; set; }

        public DateTime HistoryDate { get; set; }

        public string Variety { get; set; }

        public string Coordinates { get; set; }

        public string LotNumber { get; set; }

        public string FemaleLineCode { get; set; }

        public string MaleLineCode { get; set; }

        public string FemaleLotNumber { get; set; }

        public string MaleLotNumber { get; set; }

        public string CropStageFemale { get; set; }

        public string CropStageMale { get; set; }

        /// <summary>
        /// The only number on the row, and nullable, so a missing harvest weight stays null.
        /// </summary>
        public double? GrossHarvestWeight { get; set; }

        /// <summary>
        /// Erection, removal, swathing and harvest dates are text, so nothing on the row parses or
        /// checks them.
        /// </summary>
        public string TentErectionDate { get; set; }

        public string TentRemovalDate { get; set; }

        public string SwathingDate { get; set; }

        public string HarvestDate { get; set; }

        public string Comments { get; set; }
    }
}
