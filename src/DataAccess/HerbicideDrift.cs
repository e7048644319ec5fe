/*
 * Holds one herbicide drift entry as a plain row of settable properties, tied to a seed lot by
 * SeedLotId and stamped with a HistoryDate.
 */
using System;

namespace ca.PriveRen.HyCropScout.DataAccess
{
    /// <summary>
    /// Database row of a record's herbicide drift entry.
    /// </summary>
    public class HerbicideDrift
    {
        public Guid Id { get; set; }

        public Guid SeedLotId { get; set; }

        public DateTime HistoryDate { get; set; }

        /// <summary>
        /// Dates entered for the drift stay as text, unlike HistoryDate.
        /// </summary>
        public string ApplicationDate { get; set; }

        public string HerbicideName { get; set; }

        public string MaleAffected { get; set; }

        public string FemaleAffected { get; set; }

        public double? TotalBaysAffected { get; set; }

        public double? MoralityAffectedAreas { get; set; }
    }
}
